using System;
using System.Linq;
using System.Reflection;

namespace torneTec.Examples
{
    /// <summary>
    /// Hands the arguments after the part number to the class PartNNN of this program, which does
    /// the host's or caller's part for that part and prints the result.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var type = args.Length == 0 ? null : typeof(Program).Assembly.GetType("torneTec.Examples.Part" + args[0]);
            var run = type?.GetMethod("Run", BindingFlags.Public | BindingFlags.Static);
            if (run == null)
            {
                var parts = typeof(Program).Assembly.GetTypes().Where(t => t.Name.StartsWith("Part")).Select(t => t.Name.Substring(4)).OrderBy(n => n);
                Console.Error.WriteLine("usage: torneTec.Examples.exe NNN [args]   parts: " + string.Join(" ", parts));
                return 1;
            }
            return (int)run.Invoke(null, new object[] { args.Skip(1).ToArray() });
        }
    }
}
