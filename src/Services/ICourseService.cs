/*
 * Interface for the course service; it declares no members.
 */
namespace Nop.Plugin.Misc.SimpleLMS.Services
{
    public interface ICourseService
    {
    }
}
