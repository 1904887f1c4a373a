namespace PasswortSafe.Shared;

/// <summary>
/// Upload body for a Secure Sharing entry.
/// </summary>
public record CreateSecureSendRequest(
    string Salt,
    int Iterations,
    bool HasPassword,
    string Verifier,
    string WrappedKey,
    string EncryptedMeta,
    string Payload,
    int MaxViews,
    int? ExpiresInHours,
    long PayloadSize);
