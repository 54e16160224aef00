using System;
using System.Linq;
using System.Reflection;

namespace Dalmevio.Examples.Wpf
{
    /// <summary>
    /// Runs one README example of a WPF plug-in by name: the public static methods <c>void Name(string[] args)</c> of the
    /// partial class <see cref="Examples"/>, one file per area.
    /// </summary>
    public static partial class Examples
    {
    }

    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            MethodInfo example = args.Length == 0 ? null : typeof(Examples).GetMethod(args[0],
                BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase, null, new[] { typeof(string[]) }, null);
            if (example == null)
            {
                Console.WriteLine("usage: Dalmevio.Examples.Wpf.exe <example> [args]; examples: " + string.Join(", ",
                    typeof(Examples).GetMethods(BindingFlags.Public | BindingFlags.Static).Select(m => m.Name).OrderBy(n => n)));
                return 1;
            }
            example.Invoke(null, new object[] { args.Skip(1).ToArray() });
            return 0;
        }
    }
}
