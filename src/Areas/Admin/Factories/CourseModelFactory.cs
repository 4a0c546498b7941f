/*
 * Admin course model factory implementing its interface, with no members of its own.
 */
namespace Nop.Plugin.Misc.SimpleLMS.Areas.Admin.Factories
{
    public class CourseModelFactory : ICourseModelFactory
    {
    }
}
