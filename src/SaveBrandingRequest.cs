namespace PasswortSafe.Shared;

/// <summary>
/// White-label branding representation shared with the frontend SPAs.
/// </summary>
public record SaveBrandingRequest(
    string FooterText,
    string PrivacyUrl,
    string HomepageUrl,
    string? AccentColor = null,
    string? LogoDataUri = null,
    string? CustomerName = null);
