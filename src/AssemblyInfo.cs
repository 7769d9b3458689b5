#region Usings

using System;
using System.Drawing;
using System.IO;
using Grasshopper.Kernel;

#endregion

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH
{
    public sealed class AssemblyInfo : GH_AssemblyInfo
    {
        #region ENCODED ICON STRINGS ////////////////////////////////////////////

        private static readonly string s_assemblyIconData =
            #region ASSEMBLY ICON (PNG, B64, 24x24)
            "iVBORw0KGgoAAAANSUhEUgAAABgAAAAYCAYAAADgdz34AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAPJJREFUSEvdk9ENwjAMRPMFazAybMgErBB81UvcJG5JkfoBTzqJxne+0kL6H3LKeUNP0w1bRWfMokzG5kQmU7i8oBmeIYvFCUy7ywvy4G3yjJ3OMLW8IC+ZuoORsxoeWl5QhuxuQbO8mD8Je1PCkcOguXMZZ4R9wa6XEi4dDfhYKQvyxXQ3vZA+6ywoENGukFrwMPWoZKNgmlqgu+7R2e8U6HH0HH1EZtx+yVcW6q6lb16yHZ7+M5X51D9aCQzfZAZlyDallTJAh0rkJVN3MHLWQzRVIg/eJs/Y6Q1ot0QzPEMWixOZUFiiM2ZRZiz4UVJ6A+i81fk2Qsm1AAAAAElFTkSuQmCC"
            #endregion
            ;

        private static readonly string s_categoryIconData =
            #region CATEGORY ICON (PNG, B64, 16x16)
            "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAMdJREFUOE+tk0ESgjAMReOwd8fS8+ga9Crcg4v0OO71INT/StAKjs60ZuYPn/yfhECxv8Rk0yCEDKPQuozeei73DC4nQ4gWIxC/CSfxxmWDk0PLfMHlVwNd78JRfOfSM8ih4fnYQGAyhoPQC90K5NDw4H1rwH48NlN6JsRG2Dvg81Q0PKwzevn8kiSkncW7VHAWrg64cmh48FID30RqwFQKl4ArtzT4GkUNeJzNChcvBL9W0E31S6z+jPUHiaQLRUe57mcqD7MHvD6xASG8Zj4AAAAASUVORK5CYII="
            #endregion
            ;

        #endregion

        #region GET BITMAPS FROM ENCODED ICON STRINGS ///////////////////////////

        public static readonly Bitmap PluginIcon         = default;
        public static readonly Bitmap PluginCategoryIcon = default;

        #endregion

        static AssemblyInfo()
        {
            #region SET ASSEMBLY ICON

            if (s_assemblyIconData.Contains("ASSEMBLY-ICON") == false)
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(AssemblyInfo.s_assemblyIconData)))
                {
                    PluginIcon = new Bitmap(stream);
                }
            }

            #endregion

            #region SET CATEGORY ICON

            if (s_categoryIconData.Contains("ASSEMBLY-CATEGORY-ICON") == false)
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(AssemblyInfo.s_categoryIconData)))
                {
                    PluginCategoryIcon = new Bitmap(stream);
                }
            }

            #endregion
        }

        #region ADD INFO WITH ASSEMBLY NAME, VERSION, MISC /////////////////////

        public override GH_LibraryLicense AssemblyLicense { get; }
        public override Guid Id { get; }
            = new Guid("4c4888bd-eb1c-41d1-86fc-312aa6f1b2bd");
        public override string AssemblyName { get; }
            = "PHOEBE.Components";
        public override string AssemblyVersion { get; }
            = "1.2.2.9160";
        public override string AssemblyDescription { get; }
            = "";
        public override string AuthorName { get; }
            = "Alex Moreau";
        public override string AuthorContact { get; }
            = "alex.moreau@studio.example";
        public override Bitmap AssemblyIcon { get; }
            = AssemblyInfo.PluginIcon;

        #endregion
    }
}
