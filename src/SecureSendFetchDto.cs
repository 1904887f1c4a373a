namespace PasswortSafe.Shared;

/// <summary>Public fetch response: opaque blobs; payload is the encrypted send entry.</summary>
public record SecureSendFetchDto(
    string WrappedKey,
    string EncryptedMeta,
    string Payload);
