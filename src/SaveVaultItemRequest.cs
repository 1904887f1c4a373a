namespace PasswortSafe.Shared;

/// <summary>
/// Save body for the unified vault.
/// </summary>
public record SaveVaultItemRequest(
    VaultItemType Type,
    string Name,
    string Data,
    string? FolderId,
    bool Favorite);
