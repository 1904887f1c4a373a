/*
 * Immutable records for department summaries with counts, a department's key string with its write
 * flag, and create and rename requests.
 */
namespace PasswortSafe.Shared;

public record DepartmentDto(Guid Id, string Name, int MemberCount, int ItemCount);
public record MyDepartmentDto(Guid Id, string Name, string EncryptedDepartmentKey, bool CanWrite);
public record CreateDepartmentRequest(string Name, string EncryptedDepartmentKey);
public record RenameDepartmentRequest(string Name);
