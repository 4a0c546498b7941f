/*
 * Supplies an admin-area dependency registrar, but its Register method adds nothing, so it leaves
 * the service container unchanged.
 */
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Configuration;
using Nop.Core.Infrastructure;
using Nop.Core.Infrastructure.DependencyManagement;


namespace Nop.Plugin.Misc.SimpleLMS.Areas.Admin.Infrastructure
{
    public class DependencyRegistrar : IDependencyRegistrar
    {
        public void Register(IServiceCollection services, ITypeFinder typeFinder, AppSettings appSettings)
        {
            
        }

        /// <summary>
        /// Uses the same Order value, 1, as the plugin's other registrar.
        /// </summary>
        public int Order => 1;
    }
}
