using System.Security.Claims;

namespace Groceries.Server.Services;

public abstract class ProviderIdentityService
{
    public string? CurrentIdentifier
    {
        get
        {
            var ci = GetBaseInfo();
            // The standard name-identifier claim wins; the "sub" claim is the fallback, and the
            // result is null when neither is present.
            var p = ci?.FindFirst(ClaimTypes.NameIdentifier)?.Value
                    ?? ci?.FindFirst("sub")?.Value;
            return p;
        }
    }
    
    public abstract ClaimsIdentity GetBaseInfo();
    public abstract Task<ClaimsIdentity> GetUserInfo(CancellationToken cancellationToken = default);
}
