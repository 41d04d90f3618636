/*
 * Boots the web host with the ABP module tree rooted at the HTTP API module, header-based sign-in
 * and named permission policies, and initializes ABP before controllers are mapped.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using QuaviNia.XTime.Hospital;
using StandInSignIn;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = builder.Services.AddApplication<HospitalHttpApiModule>();
builder.Services.AddAuthentication("HeaderSignIn")
    .AddScheme<AuthenticationSchemeOptions, HeaderSignInHandler>("HeaderSignIn", null);
builder.Services.AddSingleton<IAuthorizationPolicyProvider, PermissionPolicyProvider>();

var app = builder.Build();
abpApplication.Initialize(app.Services);
app.MapControllers();
app.Run();
