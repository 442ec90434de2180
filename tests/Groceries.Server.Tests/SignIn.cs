/*
 * Shared test fixture. It starts the OIDC provider built by OidcStandIn once per test class, and
 * builds servers from Program configured to trust it. It also issues tokens and bearer clients.
 * InitializeAsync must run before any member that reads Authority.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace Groceries.Server.Tests;

/// <summary>
/// The sign-in stand-in on a loopback port, and servers built by Program that trust it, each on
/// a temporary SQLite file.
/// </summary>
public sealed class SignIn : IAsyncLifetime
{
    public WebApplication StandIn { get; private set; }

    /// <summary>
    /// With port 0 the bound address is known only after StartAsync, and exactly one is expected.
    /// </summary>
    public string Authority => StandIn.Urls.Single();

    public async Task InitializeAsync()
    {
        // Port 0 lets the system pick a free port, so parallel test classes do not collide.
        StandIn = OidcStandIn.Build(["--urls", "http://127.0.0.1:0"]);
        await StandIn.StartAsync();
    }

    public async Task DisposeAsync() => await StandIn.DisposeAsync();

    /// <summary>
    /// Each call makes a new factory with its own empty temp file as database. Given settings
    /// overwrite the defaults key by key, and a null value removes a default.
    /// </summary>
    public WebApplicationFactory<Program> StartServer(params (string Key, string Value)[] settings) =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            var values = new Dictionary<string, string>
            {
                ["ConnectionStrings:DataBase"] = $"Filename={Path.GetTempFileName()}",
                ["Authentication:Oidc:Authority"] = Authority,
                ["UpdaterManifestUri"] = "",
            };
            foreach (var (key, value) in settings) values[key] = value;
            builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(values));
        });

    /// <summary>
    /// Posts the username and client_id as a form. With any client other than "groceries", the
    /// server refuses the token, as ApiTests checks.
    /// </summary>
    public async Task<string> TokenFor(string username, string clientId = "groceries")
    {
        using var http = new HttpClient();
        var response = await http.PostAsync($"{Authority}/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = username, ["client_id"] = clientId }));
        // The status is not checked; a failed response shows up as a missing access_token
        // property.
        return (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("access_token").GetString();
    }

    public async Task<HttpClient> ClientFor(WebApplicationFactory<Program> server, string username)
    {
        var client = server.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await TokenFor(username));
        return client;
    }
}
