/*
 * Records that carry a device token: enrollment returns one, refresh sends it back, and the
 * refresh response adds expiry seconds and user fields.
 */
namespace PasswortSafe.Shared;

public record DeviceEnrollResponse(string DeviceToken);

public record DeviceRefreshRequest(string DeviceToken);

public record DeviceRefreshResponse(string Token, int ExpiresInSeconds, bool IsAdmin, string Name, string Email);
