using System;
using torneTec.ControlDesk.ExampleStartup;
using torneTec.ControlDesk.Infrastructure.Startup;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the host program's part for 008: creates the Starter, which finds the IStartup plug-ins
    /// beside the program, and runs the phases named on the command line in that order
    /// (RegisterServices, InitializeInfrastructure, InitializeBackend, InitializeFrontend, Shutdown).
    /// </summary>
    public static class Part008
    {
        public static int Run(string[] args)
        {
            using (var starter = new Starter())
            {
                foreach (var phase in args.Length > 0 ? args : new[] { "InitializeBackend", "InitializeInfrastructure" })
                {
                    try
                    {
                        typeof(Starter).GetMethod(phase).Invoke(starter, null);
                        Console.WriteLine(phase + ": " + string.Join(",", ExampleStartup.Seen));
                    }
                    catch (System.Reflection.TargetInvocationException ex)
                    {
                        Console.WriteLine(phase + ": " + ex.InnerException.Message);
                        return 1;
                    }
                }
            }
            return 0;
        }
    }
}
