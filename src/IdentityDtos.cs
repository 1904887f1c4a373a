/*
 * Immutable records for invitations, department key membership, Active Directory settings and
 * directory login.
 */
namespace PasswortSafe.Shared;

public record InvitationDto(string Email, string Name, int DepartmentCount);
public record PendingMembershipDto(Guid DepartmentId, Guid UserId, string PublicKey);
public record FinalizeMemberKeyRequest(string EncryptedDepartmentKey);

/// <summary>
/// Exposes only HasPassword, never the bind password; AuthUsers defaults to "invite" when omitted.
/// </summary>
public record AdConfigDto(
    bool Enabled,
    string Host,
    int Port,
    bool UseSsl,
    string BaseDn,
    string AuthMode,
    string BindUser,
    bool HasPassword,
    string[] SelectedOuDns,
    string AuthUsers = "invite");

/// <summary>
/// Unlike the read shape, carries a nullable NewPassword in place of HasPassword.
/// </summary>
public record SaveAdConfigRequest(
    bool Enabled,
    string Host,
    int Port,
    bool UseSsl,
    string BaseDn,
    string AuthMode,
    string BindUser,
    string? NewPassword,
    string[] SelectedOuDns,
    string AuthUsers = "invite");

public record AdLoginRequest(string Email, string Password, int? RememberHours = null);
