namespace PasswortSafe.Shared;

/// <summary>Admin-Stats.</summary>
public record AdminStatsDto(int UserCount, int AdminCount, int ItemCount, string DatabaseProvider, string ServerVersion);

/// <summary>Admin User-Listing.</summary>
public record AdminUserDto(Guid Id, string Email, string Name, bool Enabled, bool IsAdmin, int ItemCount,
                           DateTimeOffset CreatedAt, bool TwoFactorEnabled, bool IsApproved, bool AdAuth = false);

/// <summary>2FA-Status.</summary>
public record TwoFactorStatusDto(bool Enabled);

/// <summary>2FA-Setup-Response.</summary>
public record TwoFactorSetupDto(string Secret, string OtpauthUri, string QrSvg);

/// <summary>2FA-Code-Request (Enable/Disable).</summary>
public record TwoFactorCodeRequest(string Code);

/// <summary>Master-PW-Change.</summary>
public record ChangePasswordRequest(
    string CurrentMasterPasswordHash,
    string NewMasterPasswordHash,
    string NewProtectedSymmetricKey,
    int NewKdfIterations);

/// <summary>
/// MaxUsers defaults to 0 and ValidUntil to null when the caller omits them.
/// </summary>
public record LicenseStatusDto(string Edition, bool IsTrialBuild, int DaysRemaining, bool Expired, string Licensee, int MaxUsers = 0, DateTimeOffset? ValidUntil = null);
public record ActivateLicenseRequest(string Key);
/// <summary>
/// Error and Licensee may be null.
/// </summary>
public record ActivateLicenseResponse(bool Ok, string? Error, string? Licensee);
/// <summary>
/// Admin-vergebene Department-Mitgliedschaft beim Anlegen eines
/// Users.
/// </summary>
public record AdminCreateUserMembership(Guid DepartmentId, string EncryptedDepartmentKey, bool CanWrite);
/// <summary>
/// Keys and each membership's department key arrive already in protected or encrypted form;
/// RecoveryKey is optional and defaults to null.
/// </summary>
public record AdminCreateUserRequest(
    string Email, string Name,
    int KdfIterations, string MasterPasswordHash,
    string ProtectedSymmetricKey,
    string PublicKey, string ProtectedPrivateKey,
    AdminCreateUserMembership[] Memberships,
    string? RecoveryKey = null);

public record SetKeysRequest(string PublicKey, string ProtectedPrivateKey);
