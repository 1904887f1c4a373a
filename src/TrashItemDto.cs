namespace PasswortSafe.Shared;

/// <summary>A row in the trash list.</summary>
public record TrashItemDto(Guid Id, VaultItemType Type, string Name, string? FolderId,
    string? Reason, DateTimeOffset DeletedAt, DateTimeOffset PurgeAt, string? DeletedByName = null);
