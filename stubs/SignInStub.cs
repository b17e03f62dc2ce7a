/*
 * Stand-in for the sign-in service, which this program does not hold. It prints a bearer token
 * that the program accepts: HS256-signed with Keys:MyKey from appsettings.json, carrying the
 * UserId, UserName and Role claims that Common reads, and valid for one hour.
 * Usage: dotnet run --project stubs -- USER_ID USER_NAME ROLE_ID   (from the project's root)
 */
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

public static class SignInStub
{
    public static string Mint(string signingKey, string userId, string userName, string roleId)
    {
        var descriptor = new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(new[] { new Claim("UserId", userId), new Claim("UserName", userName), new Claim("Role", roleId) }),
            Expires = DateTime.UtcNow.AddHours(1),
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(signingKey)), SecurityAlgorithms.HmacSha256)
        };
        return new JsonWebTokenHandler().CreateToken(descriptor);
    }

    public static void Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: SignInStub USER_ID USER_NAME ROLE_ID");
            Environment.Exit(2);
        }
        using var settings = JsonDocument.Parse(File.ReadAllText("appsettings.json"));
        string key = settings.RootElement.GetProperty("Keys").GetProperty("MyKey").GetString();
        Console.WriteLine(Mint(key, args[0], args[1], args[2]));
    }
}
