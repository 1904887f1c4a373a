/*
 * Immutable positional record of admin settings; only AllowOpenRegistration is required, and the
 * other six fall back to defaults.
 */
namespace PasswortSafe.Shared;

public record AdminSettingsDto(
    bool AllowOpenRegistration,
    int RememberMaxHours = 8,
    bool SecureSendEnabled = true,
    int SecureSendMaxSizeMb = 10,
    int SecureSendMaxExpiryDays = 30,
    int TrashRetentionDays = 90,
    bool UpdateAutoCheck = false
);
