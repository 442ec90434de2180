/*
 * Reads the current user's identifier from an identity that a subclass supplies, trying the
 * NameIdentifier claim first and then "sub".
 */
using System.Security.Claims;

namespace Groceries.Server.Services;

public abstract class ProviderIdentityService
{
    public string? CurrentIdentifier
    {
        get
        {
            var identity = GetBaseInfo();
            // Yields null when the identity or both claims are missing.
            return identity?.FindFirst(ClaimTypes.NameIdentifier)?.Value
                   ?? identity?.FindFirst("sub")?.Value;
        }
    }
    
    public abstract ClaimsIdentity GetBaseInfo();
    public abstract Task<ClaimsIdentity> GetUserInfo(CancellationToken cancellationToken = default);
}
