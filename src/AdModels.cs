/*
 * Records that carry Active Directory data: a connection test outcome, organizational-unit tree
 * nodes, user previews, a sync run request and its per-category counts, and the login reply with
 * token and key fields.
 */
using System.Collections.Generic;

namespace PasswortSafe.Shared
{
    /// <summary>Результат теста AD подключения.</summary>
    public record AdTestResultDto(bool Ok, string Error, int UserSample, string? BaseDn = null);
    public record AdOuDto(string Dn, string Name, string ParentDn, int Depth);

    /// <summary>Превью пользователя AD для списка/выбора.</summary>
    public record AdUserPreviewDto(
        string Email, string Name, string SamAccountName,
        bool EnabledInAd, string Status, bool Selectable = false);

    /// <summary>Результат синка.</summary>
    public record AdSyncResultDto(
        int Invited, int Updated, int Disabled, int Skipped,
        string? Error, List<AdUserPreviewDto> Details);

    /// <summary>
    /// Organizational units are passed as distinguished names, and SelectedEmails defaults to null
    /// when a caller leaves it out.
    /// </summary>
    public record AdSyncRunRequest(
        string[] OuDns,
        string[]? SelectedEmails = null);

    public record AdLoginResponse(
        string Token, int ExpiresInSeconds,
        bool IsAdmin, string? Name, string? Email, string? SymKey, string? PrivateKey, string? PublicKey);
}
