/*
 * Loads the built .gha through Program.Create and checks the info values a host reads and the icon
 * its priority load registers. Each Single() fails the test unless the file holds exactly one
 * matching concrete type.
 */
#region Usings

using System;
using System.Drawing;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Xunit;

#endregion

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH
{
    public class HostTests
    {
        private const string Gha = "PHOEBE.Components.gha";

        [Fact]
        public void HostReadsInfoAndIcon()
        {
            var info = Program.Create<GH_AssemblyInfo>(Gha).Single();
            Assert.Equal("PHOEBE.Components", info.AssemblyName);
            Assert.Equal("1.2.2.9160", info.AssemblyVersion);
            Assert.Equal(new Guid("4c4888bd-eb1c-41d1-86fc-312aa6f1b2bd"), info.Id);
            Assert.Equal("Alex Moreau", info.AuthorName);
            Assert.Equal("alex.moreau@studio.example", info.AuthorContact);
            // The assembly icon is expected at 24x24, while the registered category icon is
            // checked at 16x16.
            Assert.Equal(new Size(24, 24), info.AssemblyIcon.Size);
        }

        [Fact]
        public void PriorityLoadRegistersCategoryIcon()
        {
            Assert.Equal(GH_LoadingInstruction.Proceed, Program.Create<GH_AssemblyPriority>(Gha).Single().PriorityLoad());
            // The icon sits in the static ComponentServer shared by all tests in the process,
            // under the assembly name with .Components removed.
            Assert.Equal(new Size(16, 16), Instances.ComponentServer.CategoryIcons["PHOEBE"].Size);
        }
    }
}
