/*
 * Records listing department members with key, membership and write flags, and requests to add
 * members or change write access.
 */
namespace PasswortSafe.Shared;

public record DepartmentMemberDto(Guid UserId, string Email, string Name, bool HasKey, bool IsMember, bool CanWrite);
public record AddMemberRequest(Guid UserId, string EncryptedDepartmentKey, bool CanWrite);
public record SetMemberRoleRequest(bool CanWrite);
