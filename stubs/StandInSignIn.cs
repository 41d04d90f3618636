// Stand-in for the sign-in server and its permission store, not rebuilt: X-User signs a request in,
// X-Permission lists its permissions, held as roles; a policy named after one requires it.
using System.Security.Principal;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;

namespace StandInSignIn;

public class HeaderSignInHandler(
    IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder)
    : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var user = Request.Headers["X-User"].ToString();
        var permissions = Request.Headers["X-Permission"]
            .SelectMany(value => value!.Split(',', StringSplitOptions.TrimEntries)).ToArray();
        var principal = new GenericPrincipal(new GenericIdentity(user, Scheme.Name), permissions);
        return Task.FromResult(user.Length == 0
            ? AuthenticateResult.NoResult()
            : AuthenticateResult.Success(new AuthenticationTicket(principal, Scheme.Name)));
    }
}

public class PermissionPolicyProvider(IOptions<AuthorizationOptions> options)
    : DefaultAuthorizationPolicyProvider(options)
{
    public override async Task<AuthorizationPolicy?> GetPolicyAsync(string policyName)
    {
        return await base.GetPolicyAsync(policyName)
            ?? new AuthorizationPolicyBuilder().RequireRole(policyName).Build();
    }
}
