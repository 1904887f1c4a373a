/*
 * A single record describing client update availability, with version, file name, byte size and
 * notes.
 */
namespace PasswortSafe.Shared;

public record ClientUpdateDto(
    bool Available,
    string Version,
    string FileName,
    long SizeBytes,
    string Notes);
