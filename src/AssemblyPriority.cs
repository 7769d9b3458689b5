/*
 * At priority load, registers the plugin's category icon under the assembly name without its
 * .Components part, then lets loading proceed.
 */
#region Usings

using Grasshopper;
using Grasshopper.Kernel;

#endregion

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH
{
    public sealed class AssemblyPriority : GH_AssemblyPriority
    {
        public override GH_LoadingInstruction PriorityLoad()
        {
            if (AssemblyInfo.PluginCategoryIcon != null)
            {
                // For example "X.Components" becomes "X"; Replace drops every occurrence, not just
                // a trailing one.
                var category = new AssemblyInfo().AssemblyName.Replace(".Components", "");
                Instances.ComponentServer.AddCategoryIcon(category, AssemblyInfo.PluginCategoryIcon);
            }

            return GH_LoadingInstruction.Proceed;
        }
    }
}
