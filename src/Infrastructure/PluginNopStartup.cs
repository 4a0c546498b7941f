/*
 * Hooks into nopCommerce startup to add a ViewLocationExpander to Razor's view engine options,
 * which changes how view paths are searched. It adds no middleware in Configure.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Infrastructure;

namespace Nop.Plugin.Misc.SimpleLMS.Infrastructure
{
    public class PluginNopStartup : INopStartup
    {
        public void ConfigureServices(IServiceCollection services, IConfiguration configuration)
        {
            services.Configure<RazorViewEngineOptions>(options =>
            {
                options.ViewLocationExpanders.Add(new ViewLocationExpander());
            });
        }

        public void Configure(IApplicationBuilder application)
        {
            
        }

        /// <summary>
        /// int.MaxValue sorts this startup after any startup with a lower Order value.
        /// </summary>
        public int Order => int.MaxValue;
    }
}
