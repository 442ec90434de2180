/*
 * Resolves the current user's identity for OIDC-authenticated requests. GetBaseInfo returns the
 * identity already on the request's principal. GetUserInfo instead asks the provider's UserInfo
 * endpoint, using the request's stored access token, and builds a fresh identity from the returned
 * claims. Responses are cached in memory for five minutes per CurrentIdentifier.
 */
using Duende.IdentityModel.Client;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Caching.Memory;
using System.Security.Claims;

namespace Groceries.Server.Services
{
    public class OidcIdentityService : ProviderIdentityService
    {
        private IHttpContextAccessor _httpContextAccessor;
        private IConfiguration _configuration;
        private IMemoryCache _memoryCache;

        public OidcIdentityService(
            IHttpContextAccessor _httpContextAccessor,
            IConfiguration _configuration,
            IMemoryCache _memoryCache)
        {
            this._httpContextAccessor = _httpContextAccessor;
            this._configuration = _configuration;
            this._memoryCache = _memoryCache;
        }

        public override ClaimsIdentity? GetBaseInfo()
        {
            // Yields null outside an HTTP request, or when the identity is not a ClaimsIdentity.
            return _httpContextAccessor?.HttpContext?.User?.Identity as ClaimsIdentity;
        }

        public override async Task<ClaimsIdentity?> GetUserInfo(CancellationToken cancellationToken = default)
        {
            // The key embeds CurrentIdentifier, so each identifier gets its own cached UserInfo
            // response.
            string getUserInfoCacheKey = $"GetUserInfoAsync({CurrentIdentifier})";
            if (!_memoryCache.TryGetValue(getUserInfoCacheKey, out UserInfoResponse? userInfo))
            {
                // Reads the token saved in the authentication properties at sign-in; a null token
                // still reaches the UserInfo call.
                string? accessToken = await _httpContextAccessor.HttpContext.GetTokenAsync("access_token");
                IConfigurationSection authenticationSection = _configuration.GetSection("Authentication:Oidc");
                string? authority = authenticationSection["Authority"];

                using HttpClient httpClient = new HttpClient();
                // Discovery is repeated on every cache miss and rejects non-HTTPS authorities.
                DiscoveryDocumentResponse discoveryResponse = await httpClient.GetDiscoveryDocumentAsync(
                    new DiscoveryDocumentRequest
                    {
                        Address = authority,
                        Policy = new DiscoveryPolicy { RequireHttps = true }
                    }, cancellationToken);

                if (discoveryResponse.IsError)
                {
                    throw new InvalidOperationException($"OIDC discovery failed: {discoveryResponse.Error}");
                }

                if (string.IsNullOrWhiteSpace(discoveryResponse.UserInfoEndpoint))
                {
                    throw new InvalidOperationException("The OIDC provider does not expose a UserInfo endpoint.");
                }

                userInfo = await httpClient.GetUserInfoAsync(new UserInfoRequest
                {
                    Address = discoveryResponse.UserInfoEndpoint,
                    Token = accessToken
                }, cancellationToken);

                if (userInfo.IsError)
                {
                    throw new InvalidOperationException($"OIDC UserInfo failed: {userInfo.Error}");
                }

                // Uses a five-minute absolute expiry. Each error path throws before this point, so
                // failed lookups are not cached and are retried on the next call.
                _memoryCache.Set(getUserInfoCacheKey, userInfo, DateTimeOffset.UtcNow.AddMinutes(5));
            }

            // Claims come from the UserInfo response rather than from the sign-in principal.
            if (userInfo is not null)
                return new ClaimsIdentity(userInfo.Claims);

            throw new InvalidOperationException("OIDC UserInfo failed");
        }
    }
}
