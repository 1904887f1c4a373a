namespace PasswortSafe.Shared;

/// <summary>Minimal meta for a send link: existence + password-gate parameters.</summary>
public record SecureSendMetaDto(
    bool Exists,
    bool Gone,
    bool HasPassword,
    string Salt,
    int Iterations,
    string Verifier,
    DateTimeOffset? ExpiresAt,
    int? RemainingViews);
