/*
 * Describes a server update check result, with nullable latest version, download URL, timestamp
 * and error.
 */
namespace PasswortSafe.Shared;

public record ServerUpdateStatusDto(
    string CurrentVersion,
    string? LatestVersion,
    bool UpdateAvailable,
    bool Security,
    string? DownloadUrl,
    DateTimeOffset? CheckedAt,
    string? Error,
    ChangelogItem[] Changelog
);
