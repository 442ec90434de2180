using Groceries.Server.Services;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Groceries.Server.Tests;

public class UserInfoTests(SignIn signIn) : IClassFixture<SignIn>
{
    [Fact]
    public async Task GetUserInfoReadsTheProfileCachesItAndFailsOnARefusedToken()
    {
        using var server = signIn.StartServer();

        var context = RequestScope(server.Services, await signIn.TokenFor("bob"));
        context.User = (await context.AuthenticateAsync()).Principal;
        var identity = context.RequestServices.GetRequiredService<ProviderIdentityService>();
        var userInfo = await identity.GetUserInfo();
        Assert.Equal(("bob", "bob"), (userInfo.FindFirst("sub").Value, userInfo.FindFirst("name").Value));

        // A token from the stand-in's last run: the server still trusts the key it read then,
        // while the restarted stand-in, with a new key, refuses it.
        var earlierToken = await signIn.TokenFor("carol");
        await signIn.StandIn.StopAsync();
        Assert.Equal("bob", (await identity.GetUserInfo()).FindFirst("sub").Value);

        await using var restarted = OidcStandIn.Build(["--urls", signIn.Authority]);
        await restarted.StartAsync();
        var refused = RequestScope(server.Services, earlierToken);
        refused.User = (await refused.AuthenticateAsync()).Principal;
        var failure = await Assert.ThrowsAsync<InvalidOperationException>(() => refused.RequestServices.GetRequiredService<ProviderIdentityService>().GetUserInfo());
        Assert.Equal("OIDC UserInfo failed: Unauthorized", failure.Message);
    }

    // Set outside an async method, so the accessor's HttpContext flows back to the test.
    private static DefaultHttpContext RequestScope(IServiceProvider services, string token)
    {
        var context = new DefaultHttpContext { RequestServices = services.CreateScope().ServiceProvider };
        context.Request.Headers.Authorization = $"Bearer {token}";
        context.RequestServices.GetRequiredService<IHttpContextAccessor>().HttpContext = context;
        return context;
    }
}
