namespace PasswortSafe.Shared;

/// <summary>Owner listing row: cleartext state only, nothing sensitive.</summary>
public record SecureSendListItemDto(
    Guid Id,
    bool HasPassword,
    int MaxViews,
    int ViewCount,
    DateTimeOffset? ExpiresAt,
    long PayloadSize,
    DateTimeOffset CreatedAt);
