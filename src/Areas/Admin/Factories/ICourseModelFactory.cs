/*
 * Interface for the admin course model factory; it declares no members.
 */
namespace Nop.Plugin.Misc.SimpleLMS.Areas.Admin.Factories
{
    public interface ICourseModelFactory
    {
    }
}
