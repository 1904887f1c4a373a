namespace PasswortSafe.Shared;

/// <summary>Server caps for the Send UI (limits + whether the server-side mail draft is available).</summary>
public record SecureSendConfigDto(
    bool Enabled,
    int MaxSizeMb,
    int MaxExpiryDays,
    bool MailEnabled);
