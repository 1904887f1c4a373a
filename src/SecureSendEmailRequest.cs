namespace PasswortSafe.Shared;

/// <summary>Server-side mail draft request for a send link.</summary>
public record SecureSendEmailRequest(Guid Id, string To, string Url, string? Message);
