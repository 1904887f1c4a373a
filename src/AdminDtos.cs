/*
 * Immutable records for admin requests and settings covering mail, test mail, user flags, backups
 * and master password reset.
 */
namespace PasswortSafe.Shared;

// Mail (SMTP) settings.
public record MailSettingsDto(bool Enabled, string Host, int Port, bool UseSsl, string User,
    string FromAddress, string FromName, bool HasPassword);

/// <summary>
/// Unlike MailSettingsDto, which only reports HasPassword, this request can carry the password
/// itself, and it may be null.
/// </summary>
public record SaveMailSettingsRequest(bool Enabled, string Host, int Port, bool UseSsl, string User,
    string? Password, string FromAddress, string FromName);

public record TestEmailRequest(string To);

// Set a user's boolean flag.
public record SetUserFlagRequest(bool Value);

public record BackupSettingsDto(string Path, string EffectivePath, string Schedule,
    string Time, int Weekday, int Retention, string LastRun);

/// <summary>
/// Carries a hash and a protected key rather than a plain password, plus the KDF iteration count.
/// </summary>
public record AdminResetPasswordRequest(string NewMasterPasswordHash, string NewProtectedSymmetricKey,
    int NewKdfIterations);
