using System;
using System.Globalization;
using System.Linq;
using torneTec.Veos.Components.BackplaneManager;
using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.Timers;

namespace torneTec.Examples
{
    /// <summary>
    /// Does a backplane's part for the 063 contracts (no backplane implementation is in the repo):
    /// builds the transition arguments a backplane raises while it initializes the archive given on
    /// the command line and steps through the given simulation times, and prints their log lines.
    /// usage: 063 &lt;osa file&gt; [time]...
    /// </summary>
    public static class Part063
    {
        public static int Run(string[] args)
        {
            Console.WriteLine(new InitializingEventArgs(args[0], SimulatorStateType.Initializing));
            Console.WriteLine(new InitializedEventArgs(new ExecutableApplication { Name = System.IO.Path.GetFileNameWithoutExtension(args[0]) }, SimulatorStateType.Loaded));
            foreach (double time in args.Skip(1).Select(a => double.Parse(a, CultureInfo.InvariantCulture)))
            {
                Console.WriteLine(new SimulationTimeEventArgs(SimulatorStateType.Paused, new SimulationTime(time)));
            }
            return 0;
        }
    }
}
