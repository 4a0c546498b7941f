// Stand-in for the host's Nop.Core: only the types the plug-in uses.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Configuration;

namespace Nop.Core.Configuration
{
    public class AppSettings
    {
    }
}

namespace Nop.Core.Domain.Catalog
{
    public class Product
    {
    }
}

namespace Nop.Core.Infrastructure
{
    /// <summary>
    /// Empty here; nopCommerce's ITypeFinder declares methods for finding types.
    /// </summary>
    public interface ITypeFinder
    {
    }

    public interface INopStartup
    {
        void ConfigureServices(IServiceCollection services, IConfiguration configuration);
    }
}

namespace Nop.Core.Infrastructure.DependencyManagement
{
    public interface IDependencyRegistrar
    {
        void Register(IServiceCollection services, ITypeFinder typeFinder, AppSettings appSettings);
    }
}
