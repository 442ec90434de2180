/*
 * End-to-end HTTP tests. Each test starts its own server on a fresh SQLite file and signs in
 * through the fixture's provider. The tests cover unauthenticated system routes and full create,
 * update and delete cycles for departments and products. They also check that bad tokens, unknown
 * ids and invalid bodies are refused with the right status.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Groceries.Server.Database.Entities;

namespace Groceries.Server.Tests;

public class ApiTests(SignIn signIn) : IClassFixture<SignIn>
{
    [Fact]
    public async Task VersionAndHeartbeatAnswerWithoutToken()
    {
        // The "Version" setting is echoed verbatim as plain text.
        using var server = signIn.StartServer(("Version", "2.5"));
        var client = server.CreateClient();

        var version = await client.GetAsync("/api/system/version");
        Assert.Equal("text/plain", version.Content.Headers.ContentType.MediaType);
        Assert.Equal("2.5", await version.Content.ReadAsStringAsync());
        // The heartbeat answers 204 with no body and no token.
        Assert.Equal(HttpStatusCode.NoContent, (await client.GetAsync("/api/system/heartbeat")).StatusCode);
    }

    [Fact]
    public async Task DepartmentsAreListedCreatedUpdatedAndDeleted()
    {
        using var server = signIn.StartServer();
        var client = await signIn.ClientFor(server, "alice");

        // A fresh database is expected to hold 14 departments.
        Assert.Equal(14, (await client.GetFromJsonAsync<List<Department>>("/api/departments")).Count);
        Assert.Equal("Pasta", (await client.GetFromJsonAsync<Department>("/api/departments/Zxc932JHCvWx0sgxcMImL")).Name);

        var created = await ReadAsync<Department>(await client.PostAsJsonAsync("/api/departments", new { name = "Enoteca" }));
        // Both audit ids come from the token's sub, which the provider sets to the posted
        // username.
        Assert.Equal(("alice", "alice"), (created.CreatedById, created.UpdatedById));

        // The body's id "elsewhere" is ignored: the route id wins, as the next assertion checks.
        var updated = await ReadAsync<Department>(await client.PutAsJsonAsync($"/api/departments/{created.Id}", new { id = "elsewhere", name = "Vini" }));
        Assert.Equal(created.Id, updated.Id);
        Assert.Equal("Vini", (await client.GetFromJsonAsync<Department>($"/api/departments/{created.Id}")).Name);

        (await client.DeleteAsync($"/api/departments/{created.Id}")).EnsureSuccessStatusCode();
        // After the soft delete, the single read gives 404 and the list below no longer contains
        // the row.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/api/departments/{created.Id}")).StatusCode);
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<Department>>("/api/departments"), o => o.Id == created.Id);
    }

    [Fact]
    public async Task ProductsAreListedWithDepartmentsCreatedUpdatedAndDeleted()
    {
        using var server = signIn.StartServer();
        var client = await signIn.ClientFor(server, "alice");

        var seeded = await client.GetFromJsonAsync<List<Product>>("/api/products");
        Assert.Equal(147, seeded.Count);
        // Every product with a DepartmentId arrives with its Department loaded, and the two ids
        // must agree.
        Assert.All(seeded.Where(o => o.DepartmentId != null), o => Assert.Equal(o.DepartmentId, o.Department.Id));
        Assert.Equal("Acciughe", (await client.GetFromJsonAsync<Product>("/api/products/gFxpEl9kGiGk5NGqe0mua")).Name);

        var created = await ReadAsync<Product>(await client.PostAsJsonAsync("/api/products", new { name = "Orzo", departmentId = "Zxc932JHCvWx0sgxcMImL" }));
        Assert.Equal(("alice", "Zxc932JHCvWx0sgxcMImL"), (created.CreatedById, created.DepartmentId));
        var withoutDepartment = await client.PostAsJsonAsync("/api/products", new { name = "Sale" });
        // A product without a department is accepted.
        Assert.Equal(HttpStatusCode.OK, withoutDepartment.StatusCode);

        var updated = await ReadAsync<Product>(await client.PutAsJsonAsync($"/api/products/{created.Id}", new { id = "elsewhere", name = "Orzo perlato", departmentId = "Zxc932JHCvWx0sgxcMImL" }));
        Assert.Equal(created.Id, updated.Id);
        Assert.Equal("Orzo perlato", (await client.GetFromJsonAsync<Product>($"/api/products/{created.Id}")).Name);

        // Creating and updating with an unknown department both give 400 with the message as body.
        foreach (var response in new[] { await client.PostAsJsonAsync("/api/products", new { name = "Farro", departmentId = "missing" }), await client.PutAsJsonAsync($"/api/products/{created.Id}", new { name = "Orzo", departmentId = "missing" }) })
        {
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Equal("Department 'missing' does not exist.", await response.Content.ReadAsStringAsync());
        }

        (await client.DeleteAsync($"/api/products/{created.Id}")).EnsureSuccessStatusCode();
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/api/products/{created.Id}")).StatusCode);
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<Product>>("/api/products"), o => o.Id == created.Id);
    }

    [Fact]
    public async Task RoutesRefuseMissingOrForeignTokensUnknownIdsAndNamelessDepartments()
    {
        using var server = signIn.StartServer();
        // There are three refused cases: no header, a string that is no token, and a properly
        // signed token issued for another client_id. Each of them must get 401 on both lists.
        foreach (var token in new[] { null, "forged", await signIn.TokenFor("alice", "another-client") })
        {
            var client = server.CreateClient();
            if (token != null) client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/departments")).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/products")).StatusCode);
        }

        var user = await signIn.ClientFor(server, "alice");
        var deleted = await ReadAsync<Department>(await user.PostAsJsonAsync("/api/departments", new { name = "Enoteca" }));
        (await user.DeleteAsync($"/api/departments/{deleted.Id}")).EnsureSuccessStatusCode();
        // An id that never existed and one that was soft-deleted must behave the same on read,
        // update and delete.
        foreach (var id in new[] { "unknown", deleted.Id })
        {
            Assert.Equal(HttpStatusCode.NotFound, (await user.GetAsync($"/api/departments/{id}")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await user.PutAsJsonAsync($"/api/departments/{id}", new { name = "Vini" })).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await user.DeleteAsync($"/api/departments/{id}")).StatusCode);
        }
        // A department posted with no name is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await user.PostAsJsonAsync("/api/departments", new { })).StatusCode);
    }

    /// <summary>
    /// This fails the test on an error status before deserialising, so an error body is never read
    /// as an entity.
    /// </summary>
    private static async Task<T> ReadAsync<T>(HttpResponseMessage response)
    {
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<T>();
    }
}
