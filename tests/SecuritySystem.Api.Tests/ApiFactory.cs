/*
 * Hosts the real program in memory for the tests and signs tokens for them. ConfigureWebHost
 * points the content root and both SQLite connection strings at a temporary folder made per
 * factory instance, and sets the signing secret. Token, with its default secret, signs tokens
 * against the key the host was given. SignedIn builds a client that sends such a token. Dispose
 * removes the folder after the host shuts down. HttpExtensions parse reply bodies as JSON and
 * assert the expected status.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;

namespace SecuritySystem.Api.Tests;

/// <summary>
/// The real program, in-process, on fresh SQLite files of its own in a temporary folder.
/// </summary>
public class ApiFactory : WebApplicationFactory<Program>
{
    public const string Secret = "tests-signing-key-0123456789-0123456789-abcdef";

    /// <summary>
    /// Each factory gets its own new folder. Because xUnit shares one class fixture across a test
    /// class, the database persists between that class's tests, but it is not shared with other
    /// classes.
    /// </summary>
    public string Folder { get; } = Directory.CreateTempSubdirectory("securitysystem-tests-").FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseContentRoot(Folder);
        // The provider setting selects the SQLite contexts; api.db is the file the SQLite API
        // context opens through SqliteApiConnection.
        builder.UseSetting("DatabaseProvider", "Sqlite");
        builder.UseSetting("ConnectionStrings:SqliteConnection", $"Data Source={Path.Combine(Folder, "bluesky.db")}");
        builder.UseSetting("ConnectionStrings:SqliteApiConnection", $"Data Source={Path.Combine(Folder, "api.db")}");
        // Overrides the key from appsettings, so a Token call that keeps the default Secret
        // produces tokens this host accepts.
        builder.UseSetting("AppSettings:Secret", Secret);
    }

    /// <summary>A token as the sign-in service would issue it.</summary>
    public static string Token(string loginName, string email, string secret = Secret, DateTime? expires = null)
    {
        // A null loginName or email leaves that claim out, and the expiry defaults to one hour
        // from now.
        var claims = new List<Claim>();
        if (loginName != null) claims.Add(new Claim(JwtRegisteredClaimNames.UniqueName, loginName));
        if (email != null) claims.Add(new Claim(JwtRegisteredClaimNames.Email, email));
        var token = new JwtSecurityToken(claims: claims, expires: expires ?? DateTime.UtcNow.AddHours(1),
            signingCredentials: new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(secret)), SecurityAlgorithms.HmacSha256));
        return new JwtSecurityTokenHandler().WriteToken(token);
    }

    /// <summary>A client signed in as "tester".</summary>
    public HttpClient SignedIn(string loginName = "tester", string email = "tester@example.com")
    {
        var client = CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token(loginName, email));
        return client;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // The folder is removed only after base.Dispose has stopped the host. An IOException is
        // swallowed so that teardown does not fail, and the folder is then left behind.
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}

public static class HttpExtensions
{
    public static async Task<JObject> Json(this HttpResponseMessage response)
        => JObject.Parse(await response.Content.ReadAsStringAsync());

    /// <summary>POSTs a JSON body and returns the reply's JSON, asserting the status.</summary>
    public static async Task<JObject> PostOk(this HttpClient client, string url, object body = null, System.Net.HttpStatusCode status = System.Net.HttpStatusCode.OK)
    {
        // A null body is sent as an empty JSON object, which lets delete routes be called without
        // a payload.
        var response = await client.PostAsJsonAsync(url, body ?? new { });
        var text = await response.Content.ReadAsStringAsync();
        // The exact status must match, and the failure message carries the URL, the numeric code
        // and the raw reply.
        Xunit.Assert.True(response.StatusCode == status, $"{url}: {(int)response.StatusCode} {text}");
        return JObject.Parse(text);
    }

    public static async Task<JObject> GetOk(this HttpClient client, string url)
    {
        var response = await client.GetAsync(url);
        var text = await response.Content.ReadAsStringAsync();
        // Unlike PostOk, any 2xx status passes here.
        Xunit.Assert.True(response.IsSuccessStatusCode, $"{url}: {(int)response.StatusCode} {text}");
        return JObject.Parse(text);
    }
}
