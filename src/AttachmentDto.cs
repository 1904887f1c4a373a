namespace PasswortSafe.Shared;

/// <summary>
/// Metadata for an attachment.
/// </summary>
public record AttachmentDto(Guid Id, string Name, string ContentType, long Size, DateTimeOffset CreatedAt);
