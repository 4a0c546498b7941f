// Start: does the store host's part with the real ASP.NET Core.
#:sdk Microsoft.NET.Sdk.Web
#:project ../src/Nop.Plugin.Misc.SimpleLMS.csproj
#:property PublishAot=false
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Nop.Plugin.Misc.SimpleLMS.Areas.Admin.Factories;
using Nop.Plugin.Misc.SimpleLMS.Infrastructure;
using Nop.Plugin.Misc.SimpleLMS.Services;

// Builds a service container the way the store host would: MVC with views, plus the plug-in's
// startup and dependency registrar. It then prints the concrete types resolved for the course
// service and the model factory. Finally it asks the Razor view engine for a view and prints every
// path searched. The first argument is the controller, the second is the view name and an optional
// third is the area.
var builder = WebApplication.CreateBuilder();
builder.Services.AddControllersWithViews();
new PluginNopStartup().ConfigureServices(builder.Services, builder.Configuration);
new DependencyRegistrar().Register(builder.Services, null!, null!);
// Services are resolved from a scope so that scoped registrations, such as the course service, can
// be resolved.
using var scope = builder.Build().Services.CreateScope();
var services = scope.ServiceProvider;
Console.WriteLine(services.GetRequiredService<ICourseService>().GetType());
Console.WriteLine(services.GetRequiredService<ICourseModelFactory>().GetType());
var routeData = new RouteData();
// The first two arguments are required; leaving one out throws an index error.
routeData.Values["controller"] = args[0];
if (args.Length > 2)
    routeData.Values["area"] = args[2];
var context = new ActionContext(new DefaultHttpContext { RequestServices = services }, routeData, new());
foreach (var location in services.GetRequiredService<IRazorViewEngine>().FindView(context, args[1], true).SearchedLocations)
    Console.WriteLine(location);
