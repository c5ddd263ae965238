/*
 * Hosts the Production Weixin web module with cookie authentication and a sign-in endpoint. The
 * module is registered before Build, and its initialization runs only after Build because it needs
 * the built service provider.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Zalvotia.Ics.Production.Web;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<ProductionWebWeixinModule>();
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie();
var app = builder.Build();
application.Initialize(app.Services);
app.MapRazorPages();

// Stand-in for WeChat sign-in: signs the named user in, with no check.
app.MapGet("/Account/Login", async (HttpContext http, string userName, string returnUrl) =>
{
    // SignInAsync names no scheme, so it uses the cookie default set above. LocalRedirect throws
    // if returnUrl points off-site.
    await http.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.Name, userName)], "WeChat")));
    return Results.LocalRedirect(returnUrl);
});
app.Run();
