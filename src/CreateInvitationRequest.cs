namespace PasswortSafe.Shared;

/// <summary>Erstellt eine Einladung. DepartmentIds: Abteilungen, denen das Mitglied beitreten soll.</summary>
public record CreateInvitationRequest(string Email, string Name, Guid[] DepartmentIds);
