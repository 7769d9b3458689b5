// The host's part: loads a .gha as Grasshopper does and prints what it gives.
#region Usings

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Grasshopper;
using Grasshopper.Kernel;

#endregion

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH
{
    /// <summary>
    /// Stands in for Grasshopper's loader, which expects the .gha path in args[0] and writes each
    /// value it gets as a "name value" line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Loads the assembly and creates every non-abstract type assignable to T through its
        /// parameterless constructor; the query is lazy, so instances are made only while the
        /// result is enumerated, and each enumeration makes new ones.
        /// </summary>
        public static IEnumerable<T> Create<T>(string path)
        {
            return Assembly.LoadFrom(path).GetTypes()
                .Where(type => typeof(T).IsAssignableFrom(type) && type.IsAbstract == false)
                .Select(type => (T)Activator.CreateInstance(type));
        }

        private static object Show(object value)
        {
            // A 24x24 bitmap prints as "24x24"; any other value, null included, goes to the
            // interpolated string unchanged.
            return value is Image icon ? $"{icon.Width}x{icon.Height}" : value;
        }

        public static void Main(string[] args)
        {
            foreach (var info in Create<GH_AssemblyInfo>(args[0]))
            {
                // Properties come from the base type, so overrides are reached by virtual dispatch
                // but properties only a subclass adds are skipped.
                foreach (var property in typeof(GH_AssemblyInfo).GetProperties())
                {
                    Console.WriteLine($"{property.Name} {Show(property.GetValue(info))}");
                }
            }

            foreach (var priority in Create<GH_AssemblyPriority>(args[0]))
            {
                Console.WriteLine($"PriorityLoad {priority.PriorityLoad()}");
            }

            // This must follow the priority loop, since PriorityLoad is what fills CategoryIcons.
            foreach (var category in Instances.ComponentServer.CategoryIcons)
            {
                Console.WriteLine($"Category {category.Key} {Show(category.Value)}");
            }
        }
    }
}
