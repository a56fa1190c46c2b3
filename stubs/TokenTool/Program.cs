// Sign-in stand-in: the sign-in service (issuing tokens, keeping users) is another service and is not rebuilt here.
// This command prints a token for a login name and an email, signed with AppSettings:Secret from src/appsettings.json,
// as that service would issue it, for trying the protected endpoints (Swagger's Authorize button or curl).
//
//   dotnet run --project stubs/TokenTool -- <loginName> [email] [settings file, default src/appsettings.json]
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.Tokens;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: TokenTool <loginName> [email] [settings file]");
    return 1;
}

var settingsFile = args.Length > 2 ? args[2] : Path.Combine("src", "appsettings.json");
using var settings = JsonDocument.Parse(File.ReadAllText(settingsFile));
var secret = settings.RootElement.GetProperty("AppSettings").GetProperty("Secret").GetString();

var claims = new List<Claim> { new(JwtRegisteredClaimNames.UniqueName, args[0]) };
if (args.Length > 1 && args[1].Length > 0)
    claims.Add(new Claim(JwtRegisteredClaimNames.Email, args[1]));

var token = new JwtSecurityToken(claims: claims, expires: DateTime.UtcNow.AddHours(8),
    signingCredentials: new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(secret)), SecurityAlgorithms.HmacSha256));
Console.WriteLine(new JwtSecurityTokenHandler().WriteToken(token));
return 0;
