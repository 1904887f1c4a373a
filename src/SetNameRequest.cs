/*
 * Request record carrying a single non-nullable name string.
 */
namespace PasswortSafe.Shared;

public record SetNameRequest(string Name);
