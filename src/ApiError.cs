namespace PasswortSafe.Shared;

/// <summary>Error body returned by the REST API.</summary>
public record ApiError(string Message, string? Detail = null);
