/*
 * Checks audit fields across users and a startup failure. The first test lets alice create and bob
 * update, then reads the row back to see which fields moved. The second removes the connection
 * string and expects the host start to throw with a specific message.
 */
using System.Net.Http.Json;
using Groceries.Server.Database.Entities;

namespace Groceries.Server.Tests;

public class GroceriesDbContextTests(SignIn signIn) : IClassFixture<SignIn>
{
    [Fact]
    public async Task AnUpdateKeepsTheCreatorAndCreationTime()
    {
        using var server = signIn.StartServer();
        var alice = await signIn.ClientFor(server, "alice");
        var bob = await signIn.ClientFor(server, "bob");

        var created = await (await alice.PostAsJsonAsync("/api/departments", new { name = "Enoteca" })).Content.ReadFromJsonAsync<Department>();
        (await bob.PutAsJsonAsync($"/api/departments/{created.Id}", new { name = "Vini" })).EnsureSuccessStatusCode();

        var stored = await bob.GetFromJsonAsync<Department>($"/api/departments/{created.Id}");
        // The creator and creation time survive bob's update, while the updater becomes bob.
        Assert.Equal(("alice", created.CreatedAt, "bob"), (stored.CreatedById, stored.CreatedAt, stored.UpdatedById));
    }

    [Fact]
    public void AStartWithoutDataBaseConnectionStringFailsWithItsMessage()
    {
        // A null value overrides the default temp-file connection string, leaving none.
        using var server = signIn.StartServer(("ConnectionStrings:DataBase", null));

        // The factory builds the host lazily, so the startup error surfaces on this first access
        // to Services.
        var failure = Assert.Throws<InvalidOperationException>(() => server.Services);
        Assert.Equal("Groceries' server only supports SQLite ('Filename=...' connection strings).", failure.Message);
    }
}
