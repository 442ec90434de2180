// Stand-in for the OIDC sign-in provider, which is not rebuilt: a discovery document whose
// issuer is its own base address, a JWKS with an RSA key made at start, and a token endpoint
// that signs an access token for the username posted (sub and name; audience from client_id),
// with no password check. Its userinfo endpoint answers the claims of a bearer token signed with
// that key (sub and name), or 401.
using System.Security.Claims;
using System.Security.Cryptography;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

public static class OidcStandIn
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var rsa = RSA.Create(2048);
        var key = new RsaSecurityKey(rsa) { KeyId = Guid.NewGuid().ToString("N") };
        var tokenHandler = new JsonWebTokenHandler();
        string Issuer(HttpRequest request) => $"{request.Scheme}://{request.Host}";

        app.MapGet("/.well-known/openid-configuration", (HttpRequest request) => Results.Json(new Dictionary<string, object>
        {
            ["issuer"] = Issuer(request),
            ["jwks_uri"] = $"{Issuer(request)}/jwks",
            ["token_endpoint"] = $"{Issuer(request)}/token",
            ["userinfo_endpoint"] = $"{Issuer(request)}/userinfo",
            ["grant_types_supported"] = new[] { "password" },
            ["id_token_signing_alg_values_supported"] = new[] { SecurityAlgorithms.RsaSha256 },
        }));

        app.MapGet("/jwks", () =>
        {
            var parameters = rsa.ExportParameters(false);
            return Results.Json(new
            {
                keys = new[]
                {
                    new { kty = "RSA", use = "sig", alg = SecurityAlgorithms.RsaSha256, kid = key.KeyId, n = Base64UrlEncoder.Encode(parameters.Modulus), e = Base64UrlEncoder.Encode(parameters.Exponent) }
                }
            });
        });

        app.MapPost("/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            string username = form["username"];
            var accessToken = tokenHandler.CreateToken(new SecurityTokenDescriptor
            {
                Issuer = Issuer(request),
                Audience = form["client_id"],
                Subject = new ClaimsIdentity([new Claim("sub", username), new Claim("name", username)]),
                Expires = DateTime.UtcNow.AddHours(1),
                SigningCredentials = new SigningCredentials(key, SecurityAlgorithms.RsaSha256),
            });
            return Results.Json(new { access_token = accessToken, token_type = "Bearer", expires_in = 3600 });
        });

        app.MapGet("/userinfo", async (HttpRequest request) =>
        {
            var validation = await tokenHandler.ValidateTokenAsync(request.Headers.Authorization.ToString().Replace("Bearer ", ""), new TokenValidationParameters
            {
                ValidIssuer = Issuer(request),
                ValidateAudience = false,
                IssuerSigningKey = key,
            });
            return validation.IsValid ? Results.Json(new { sub = validation.Claims["sub"], name = validation.Claims["name"] }) : Results.Unauthorized();
        });

        return app;
    }
}
