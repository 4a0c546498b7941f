/*
 * Course service implementing its interface, with no members of its own.
 */
namespace Nop.Plugin.Misc.SimpleLMS.Services
{
    public class CourseService : ICourseService
    {
    }
}
