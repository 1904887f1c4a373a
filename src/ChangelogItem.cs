/*
 * Pairs a version string with its notes as one changelog entry.
 */
namespace PasswortSafe.Shared;

public record ChangelogItem(string Version, string Notes);
