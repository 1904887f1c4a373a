/*
 * A single record giving the database provider, the storage paths and the server version, all as
 * strings.
 */
namespace PasswortSafe.Shared;

public record SystemInfoDto(string DatabaseProvider, string DatabasePath, string DataDirectory, string ServerVersion);
