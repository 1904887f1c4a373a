namespace PasswortSafe.Shared
{
    /// <summary>Schritt 1 des zweistufigen Logins: KDF-Parameter für die clientseitige Ableitung.</summary>
    public record PreloginRequest(
        string Email);

    /// <summary>
    /// Answer to PreloginRequest, carrying the iteration count the client uses for its own key
    /// derivation before it sends a LoginRequest. It is the counterpart of the KdfIterations sent
    /// in RegisterRequest.
    /// </summary>
    public record PreloginResponse(int KdfIterations);

    /// <summary>Registrierung eines neuen Kontos mit den clientseitig geschützten Schlüsseln.</summary>
    public record RegisterRequest(
        string Email,
        string Name,
        int KdfIterations,
        string MasterPasswordHash,
        string ProtectedSymmetricKey,
        string? PublicKey = null,
        string? ProtectedPrivateKey = null,
        string? RecoveryKey = null);

    /// <summary>
    /// Anmeldung mit E-Mail und Hash des Master-Passworts.
    /// </summary>
    /// <param name="Email">Anmelde-E-Mail.</param>
    /// <param name="MasterPasswordHash">Hash des Master-Passworts.</param>
    /// <param name="TwoFactorCode">Optionaler Zwei-Faktor-Code.</param>
    /// <param name="RememberHours">Optional: gewünschte Sitzungsdauer in Stunden.</param>
    public record LoginRequest(
        string Email,
        string MasterPasswordHash,
        string? TwoFactorCode = null,
        int? RememberHours = null);

    /// <summary>
    /// Message accompanies the Approved flag.
    /// </summary>
    public record RegisterResponse(bool Approved, string Message);

    /// <summary>
    /// The optional members default to 0 and false when omitted, so responses that leave them out
    /// read as no maximum session hours and directory login disabled.
    /// </summary>
    public record RegistrationStatusResponse(
        bool AllowOpenRegistration,
        int RememberMaxHours = 0,
        bool AdLoginEnabled = false);

    /// <summary>
    /// Version is the only member that cannot be null.
    /// </summary>
    public record BrandingDto(
        string? FooterText,
        string? PrivacyUrl,
        string? HomepageUrl,
        string Version,
        string? AccentColor = null,
        string? LogoDataUri = null,
        string? CustomerName = null);
}
