/*
 * Registers the plugin's course service and the admin course model factory with the service
 * container, so nopCommerce can inject them wherever they are requested.
 */
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Configuration;
using Nop.Core.Infrastructure;
using Nop.Core.Infrastructure.DependencyManagement;
using Nop.Plugin.Misc.SimpleLMS.Areas.Admin.Factories;
using Nop.Plugin.Misc.SimpleLMS.Services;

namespace Nop.Plugin.Misc.SimpleLMS.Infrastructure
{
    public class DependencyRegistrar : IDependencyRegistrar
    {
        public void Register(IServiceCollection services, ITypeFinder typeFinder, AppSettings appSettings)
        {
            // Scoped lifetime gives one instance per request scope, which every consumer resolving
            // the interface within that scope shares.
            services.AddScoped<ICourseModelFactory, CourseModelFactory>();
            services.AddScoped<ICourseService, CourseService>();
        }

        public int Order => 1;
    }
}
