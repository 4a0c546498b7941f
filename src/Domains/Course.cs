/*
 * Course domain type; it declares no members.
 */
namespace Nop.Plugin.Misc.SimpleLMS.Domains
{
    public class Course
    {
    }
}
