namespace PasswortSafe.Shared;

/// <summary>Admin-Stats (UC-A04).</summary>
public record AdminStatsDto(int UserCount, int AdminCount, int ItemCount, string DatabaseProvider, string ServerVersion);

/// <summary>Admin User-Listing.</summary>
public record AdminUserDto(Guid Id, string Email, string Name, bool Enabled, bool IsAdmin, int ItemCount,
                           DateTimeOffset CreatedAt, bool TwoFactorEnabled, bool IsApproved, bool AdAuth = false);

/// <summary>2FA-Status (UC-A03).</summary>
public record TwoFactorStatusDto(bool Enabled);

/// <summary>2FA-Setup-Response (UC-A03).</summary>
public record TwoFactorSetupDto(string Secret, string OtpauthUri, string QrSvg);

/// <summary>2FA-Code-Request (Enable/Disable).</summary>
public record TwoFactorCodeRequest(string Code);

/// <summary>Master-PW-Change (UC-A05).</summary>
public record ChangePasswordRequest(
    string CurrentMasterPasswordHash,
    string NewMasterPasswordHash,
    string NewProtectedSymmetricKey,
    int NewKdfIterations);
