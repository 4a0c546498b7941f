/*
 * View model pairing a catalog product with a course. The constructor fills both with new empty
 * instances, so neither starts null.
 */
namespace Nop.Plugin.Misc.SimpleLMS.Models
{
    public class CourseVM
    {
        public CourseVM()
        {
            Products = new Core.Domain.Catalog.Product();
            course = new Domains.Course();
        }
        public Core.Domain.Catalog.Product Products { get; set; }
        public Domains.Course course { get; set; }
    }
}
