/*
 * Checks the plug-in's wiring without a running host. The registrar must give one course service
 * per DI scope. The startup must add exactly one Razor view location expander whose path comes
 * before the host's. A new course view model must start with non-null product and course members.
 */
#:package xunit.v3.mtp-off@4.0.3
#:project ../src/Nop.Plugin.Misc.SimpleLMS.csproj
#:property PublishAot=false
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Nop.Plugin.Misc.SimpleLMS.Infrastructure;
using Nop.Plugin.Misc.SimpleLMS.Models;
using Nop.Plugin.Misc.SimpleLMS.Services;
using Xunit;

public class PluginTests
{
    [Fact]
    public void CourseServiceIsScoped()
    {
        var services = new ServiceCollection();
        // Null type finder and settings are passed, as the host example does.
        new DependencyRegistrar().Register(services, null!, null!);
        using var provider = services.BuildServiceProvider();
        using var first = provider.CreateScope();
        using var second = provider.CreateScope();
        var service = first.ServiceProvider.GetRequiredService<ICourseService>();
        // The same instance within one scope and a different one in a second scope is what the
        // scoped lifetime gives; a singleton fails the second check and a transient fails the
        // first.
        Assert.Same(service, first.ServiceProvider.GetRequiredService<ICourseService>());
        Assert.NotSame(service, second.ServiceProvider.GetRequiredService<ICourseService>());
    }

    [Theory]
    [InlineData("Admin", "/Plugins/Misc.SimpleLMS/Areas/Admin/Views/{1}/{0}.cshtml")]
    [InlineData(null, "/Plugins/Misc.SimpleLMS/Views/{1}/{0}.cshtml")]
    public void PluginViewsComeFirst(string? area, string expected)
    {
        var services = new ServiceCollection();
        // The configuration is null, so startup must add the expander without reading
        // configuration.
        new PluginNopStartup().ConfigureServices(services, null!);
        var options = services.BuildServiceProvider().GetRequiredService<IOptions<RazorViewEngineOptions>>().Value;
        var context = new ViewLocationExpanderContext(new ActionContext(), "List", "Course", area, null, true);
        string[] host = ["/Views/{1}/{0}.cshtml"];
        // Single throws unless exactly one expander is registered. The expected order shows the
        // plug-in path is prepended and the host path kept after it.
        Assert.Equal([expected, host[0]], options.ViewLocationExpanders.Single().ExpandViewLocations(context, host));
    }

    [Fact]
    public void CourseVMHoldsProductAndCourse()
    {
        var model = new CourseVM();
        Assert.NotNull(model.Products);
        Assert.NotNull(model.course);
    }
}
