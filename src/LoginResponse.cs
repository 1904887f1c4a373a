namespace PasswortSafe.Shared;

/// <summary>
/// Response returned by every successful login. Contains the JWT plus the
/// cryptographic material the client needs to unlock its vault keys.
/// </summary>
public record LoginResponse(
    string Token,
    string TokenType,
    int ExpiresInSeconds,
    int KdfIterations,
    string ProtectedSymmetricKey,
    string ProtectedPrivateKey,
    string PublicKey,
    bool IsAdmin,
    /// <summary>TenantUser.PublicKey — RSA DER as base64. Null until first login under the TenantUser-key system. Lets a writer encrypt zero-knowledge secrets (sensitive attachments) to this user.</summary>
    string? RecoveryPublicKey = null,
    /// <summary>True once the user registered a master (recovery) key with an authorized root key.</summary>
    bool RecoveryEnrolled = false,
    /// <summary>The user's own name (from the login tenant row; the SPA pre-fills it on first login).</summary>
    string? Name = null);
