/*
 * Razor view location expander that puts the plug-in's own view path ahead of the host's search
 * paths. It picks the admin area folder for Admin requests.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc.Razor;

namespace Nop.Plugin.Misc.SimpleLMS.Infrastructure
{
    public class ViewLocationExpander : IViewLocationExpander
    {
        public void PopulateValues(ViewLocationExpanderContext context)
        {
        }

        public IEnumerable<string> ExpandViewLocations(ViewLocationExpanderContext context, IEnumerable<string> viewLocations)
        {
            // Only the exact area name Admin picks the area folder, so a null area with view List
            // and controller Course gives /Plugins/Misc.SimpleLMS/Views/Course/List.cshtml.
            var area = context.AreaName == "Admin" ? "Areas/Admin/" : "";
            return viewLocations.Prepend($"/Plugins/Misc.SimpleLMS/{area}Views/{{1}}/{{0}}.cshtml");
        }
    }
}
