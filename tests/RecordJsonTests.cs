/*
 * Checks that the shared request and response records read from and write to JSON as the server
 * and clients exchange them. Every test parses a literal body through Read, asserts the resulting
 * member values, then serializes the record through Write and inspects the produced JSON element.
 * Both helpers share one options instance, so parsing and writing follow the same naming rules.
 * The tests cover optional members that take defaults when omitted, nullable members that stay
 * present as JSON null, enum numbering, 64-bit sizes, and the absence of password members in
 * output.
 */
using System.Text.Json;
using Xunit;

namespace PasswortSafe.Shared.Tests;

// Each body is read as the other side sends it, with the web defaults the server and clients use.
public class RecordJsonTests
{
    /// <summary>
    /// Web defaults use camelCase property names and case-insensitive matching, which is why the
    /// bodies use names like "masterPasswordHash".
    /// </summary>
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// The null-forgiving operator assumes no test passes the JSON literal null, which would make
    /// Deserialize return null.
    /// </summary>
    private static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, Web)!;

    /// <summary>
    /// Serializing to a JsonElement lets a test look up single properties and their value kinds
    /// instead of comparing whole strings.
    /// </summary>
    private static JsonElement Write<T>(T value) => JsonSerializer.SerializeToElement(value, Web);

    [Fact]
    public void SignIn_LoginOptionalMembersDefaultWhenOmitted()
    {
        var request = Read<LoginRequest>("""{"email":"a@b.de","masterPasswordHash":"h"}""");
        // The body names only two members, so the remaining two must come back as null.
        Assert.Equal(new LoginRequest("a@b.de", "h", null, null), request);

        var response = Read<LoginResponse>("""
            {"token":"t","tokenType":"Bearer","expiresInSeconds":3600,"kdfIterations":600000,
             "protectedSymmetricKey":"s","protectedPrivateKey":"p","publicKey":"k","isAdmin":true}
            """);
        // The omitted recovery members fall back to null and false.
        Assert.Null(response.RecoveryPublicKey);
        Assert.False(response.RecoveryEnrolled);
        Assert.Null(response.Name);
        var json = Write(response);
        Assert.Equal("Bearer", json.GetProperty("tokenType").GetString());
        // GetProperty throws if a property is absent, so this asserts that an omitted name is
        // still written out as an explicit null.
        Assert.Equal(JsonValueKind.Null, json.GetProperty("name").ValueKind);
    }

    [Fact]
    public void AccountSecurity_DeviceRefreshResponseRoundTrips()
    {
        var body = """{"token":"t","expiresInSeconds":900,"isAdmin":false,"name":"Ann","email":"a@b.de"}""";
        var response = Read<DeviceRefreshResponse>(body);
        Assert.Equal(new DeviceRefreshResponse("t", 900, false, "Ann", "a@b.de"), response);
        Assert.Equal(900, Write(response).GetProperty("expiresInSeconds").GetInt32());
    }

    [Fact]
    public void Vault_TrashItemKeepsTypeNumberAndDefaultsDeletedBy()
    {
        var item = Read<TrashItemDto>("""
            {"id":"5f0c2b1e-8d7a-4c3b-9e2f-1a2b3c4d5e6f","type":3,"name":"Visa","folderId":null,
             "reason":null,"deletedAt":"2026-12-01T10:00:00+00:00","purgeAt":"2027-03-01T10:00:00+00:00"}
            """);
        // Without a string enum converter, the numeric 3 binds to Card, and it is written back as
        // the number 3 below.
        Assert.Equal(VaultItemType.Card, item.Type);
        Assert.Null(item.DeletedByName);
        var json = Write(item);
        Assert.Equal(3, json.GetProperty("type").GetInt32());
        Assert.Equal(JsonValueKind.Null, json.GetProperty("deletedByName").ValueKind);
    }

    [Fact]
    public void Departments_MemberKeepsHasKeyAndIsMemberApart()
    {
        var member = Read<DepartmentMemberDto>("""
            {"userId":"5f0c2b1e-8d7a-4c3b-9e2f-1a2b3c4d5e6f","email":"a@b.de","name":"Ann",
             "hasKey":true,"isMember":false,"canWrite":false}
            """);
        // Opposite values are chosen so the test fails if one flag is mapped onto the other.
        Assert.True(member.HasKey);
        Assert.False(member.IsMember);
        var json = Write(member);
        Assert.True(json.GetProperty("hasKey").GetBoolean());
        Assert.False(json.GetProperty("isMember").GetBoolean());
    }

    [Fact]
    public void SecureSend_CreateRequestAcceptsNoExpiry()
    {
        var request = Read<CreateSecureSendRequest>("""
            {"salt":"s","iterations":100000,"hasPassword":true,"verifier":"v","wrappedKey":"w",
             "encryptedMeta":"m","payload":"p","maxViews":1,"expiresInHours":null,"payloadSize":4096}
            """);
        // A null expiry must be accepted rather than rejected or replaced.
        Assert.Null(request.ExpiresInHours);
        Assert.Equal(4096, request.PayloadSize);
    }

    [Fact]
    public void Directory_AuthUsersDefaultsToInvite()
    {
        var save = Read<SaveAdConfigRequest>("""
            {"enabled":true,"host":"dc.local","port":636,"useSsl":true,"baseDn":"DC=x","authMode":"bind",
             "bindUser":"svc","newPassword":"pw","selectedOuDns":["OU=A,DC=x"]}
            """);
        // authUsers is absent from the body and takes the default "invite".
        Assert.Equal("invite", save.AuthUsers);

        var config = Read<AdConfigDto>("""
            {"enabled":true,"host":"dc.local","port":636,"useSsl":true,"baseDn":"DC=x","authMode":"bind",
             "bindUser":"svc","hasPassword":true,"selectedOuDns":[]}
            """);
        // The config record writes the same "invite" default when the body omits it.
        Assert.Equal("invite", Write(config).GetProperty("authUsers").GetString());
    }

    [Fact]
    public void Administration_SettingsDefaultsAndLargeBackups()
    {
        var settings = Read<AdminSettingsDto>("""{"allowOpenRegistration":true}""");
        // Only the first member is given; the other six come from defaults in constructor order:
        // 8, true, 10, 30, 90, false.
        Assert.Equal(new AdminSettingsDto(true, 8, true, 10, 30, 90, false), settings);
        Assert.Equal(90, Write(settings).GetProperty("trashRetentionDays").GetInt32());

        // 5,000,000,000 exceeds the Int32 maximum of 2,147,483,647, so Size must be a 64-bit value
        // to round-trip.
        var backup = Read<BackupFileDto>("""{"name":"b.zip","size":5000000000,"created":"2026-12-01T02:00:00+00:00"}""");
        Assert.Equal(5_000_000_000L, backup.Size);
        Assert.Equal(5_000_000_000L, Write(backup).GetProperty("size").GetInt64());
    }

    [Fact]
    public void Licence_StatusDefaultsWhenOmitted()
    {
        var status = Read<LicenseStatusDto>("""
            {"edition":"Trial","isTrialBuild":true,"daysRemaining":12,"expired":false,"licensee":"Acme"}
            """);
        // An omitted user limit reads as 0, and an omitted end date reads as null.
        Assert.Equal(0, status.MaxUsers);
        Assert.Null(status.ValidUntil);
        var json = Write(status);
        Assert.Equal(0, json.GetProperty("maxUsers").GetInt32());
        Assert.Equal(JsonValueKind.Null, json.GetProperty("validUntil").ValueKind);
    }

    [Fact]
    public void Recovery_StatusMayCarryNoKey()
    {
        var status = Read<RecoveryStatusDto>("""{"enabled":false,"publicKey":null}""");
        Assert.Equal(new RecoveryStatusDto(false, null), status);
        Assert.False(Write(status).GetProperty("enabled").GetBoolean());
    }

    [Fact]
    public void Errors_DetailDefaultsToNull()
    {
        var error = Read<ApiError>("""{"message":"Not found"}""");
        Assert.Equal(new ApiError("Not found", null), error);
        Assert.Equal(JsonValueKind.Null, Write(error).GetProperty("detail").ValueKind);
    }

    [Fact]
    public void Rules_ItemTypeNumberingAndPasswordsNeverSentBack()
    {
        // Each bare number from 1 to 5 must parse to a defined item type.
        for (var n = 1; n <= 5; n++)
            Assert.True(Enum.IsDefined(Read<VaultItemType>(n.ToString())));
        // Zero is left undefined, so an unset item type never counts as valid.
        Assert.False(Enum.IsDefined(default(VaultItemType)));

        // Both records report a stored password only through a boolean, so serialized output must
        // carry no other member whose name contains "password", compared case-insensitively.
        var mail = Write(new MailSettingsDto(true, "smtp.local", 587, true, "u", "a@b.de", "Safe", true));
        var ad = Write(new AdConfigDto(true, "dc.local", 636, true, "DC=x", "bind", "svc", true, []));
        foreach (var json in new[] { mail, ad })
        {
            Assert.True(json.GetProperty("hasPassword").GetBoolean());
            Assert.DoesNotContain(json.EnumerateObject(),
                p => p.Name.Contains("password", StringComparison.OrdinalIgnoreCase) && p.Name != "hasPassword");
        }
    }
}
