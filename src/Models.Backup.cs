/*
 * Immutable positional records for saving backup settings and for listing backup files by name,
 * size and creation time.
 */
using System;

namespace PasswortSafe.Shared;

public record SaveBackupSettingsRequest(string Path, string Schedule, string Time, int Weekday, int Retention);

public record BackupFileDto(string Name, long Size, DateTimeOffset Created);
