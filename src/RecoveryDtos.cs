/*
 * Four records for recovery key status and transfer; only SetRecoveryKeyRequest's key is
 * non-nullable.
 */
namespace PasswortSafe.Shared;

public record RecoveryStatusDto(bool Enabled, string? PublicKey);

public record RecoveryPubkeyResponse(string? PublicKey);

public record SetRecoveryKeyRequest(string RecoveryKey);

public record RecoveryKeyDto(string? RecoveryKey);
