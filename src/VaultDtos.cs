namespace PasswortSafe.Shared;

/// <summary>
/// One vault entry as it crosses the wire. Sensitive fields (passwords,
/// notes, attachment payloads) are opaque ciphertext from the server's
/// perspective — the browser handles encryption with the symmetric vault
/// key it unwraps locally.
/// </summary>
public record VaultItemDto(
    Guid Id,
    VaultItemType Type,
    string Name,
    string Data,
    string FolderId,
    bool Favorite,
    DateTimeOffset CreatedAt,
    DateTimeOffset UpdatedAt);

/// <summary>
/// Ids lists the vault entries to move to trash; Reason is optional and may be null.
/// </summary>
public record TrashRequest(Guid[] Ids, string? Reason);
/// <summary>
/// Carries only the ids of the vault entries a bulk action applies to.
/// </summary>
public record IdsRequest(Guid[] Ids);
