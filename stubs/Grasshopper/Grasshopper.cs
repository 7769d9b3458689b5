// Stand-in for the Grasshopper SDK (Grasshopper.dll, shipped inside Rhino): only what is called.
using System.Collections.Generic;
using System.Drawing;

namespace Grasshopper.Kernel
{
    public enum GH_LibraryLicense { unset }

    /// <summary>
    /// Only Proceed exists in this stub; Grasshopper's enum also has Abort.
    /// </summary>
    public enum GH_LoadingInstruction { Proceed }

    public abstract class GH_AssemblyInfo
    {
        public virtual GH_LibraryLicense AssemblyLicense { get; }
        public virtual System.Guid Id { get; }
        public virtual string AssemblyName { get; }
        public virtual string AssemblyVersion { get; }
        public virtual string AssemblyDescription { get; }
        public virtual string AuthorName { get; }
        public virtual string AuthorContact { get; }
        public virtual Bitmap AssemblyIcon { get; }
    }

    public abstract class GH_AssemblyPriority
    {
        public abstract GH_LoadingInstruction PriorityLoad();
    }

    public sealed class GH_ComponentServer
    {
        public readonly Dictionary<string, Bitmap> CategoryIcons = new Dictionary<string, Bitmap>();

        public void AddCategoryIcon(string category, Bitmap icon)
        {
            CategoryIcons[category] = icon;
        }
    }
}

namespace Grasshopper
{
    public static class Instances
    {
        public static Kernel.GH_ComponentServer ComponentServer { get; } = new Kernel.GH_ComponentServer();
    }
}
