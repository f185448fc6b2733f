using System;
using System.Globalization;
using System.Threading;
using torneTec.Veos.Libraries.DsCnServicesRp;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the VPU process's part for 065: loads the DAQ service for the applications given
    /// (id:hexbase), lets it poll for the time given, stops it, and runs the parameter (ModelDesk)
    /// and test (RTT) service lifecycles on the first application, against the native stand-in.
    /// usage: 065 &lt;milliseconds&gt; &lt;id:hexbase&gt;...
    /// </summary>
    public static class Part065
    {
        public static int Run(string[] args)
        {
            Services.FatalErrorFromFeatureManager += message => Console.WriteLine("fatal: " + message);
            uint first = 0;
            for (int i = 1; i < args.Length; i++)
            {
                string[] parts = args[i].Split(':');
                uint id = uint.Parse(parts[0], CultureInfo.InvariantCulture);
                first = first == 0 ? id : first;
                Console.WriteLine($"InitDAQ({id}, 0x{parts[1]}): {Services.InitDAQ(id, Convert.ToUInt32(parts[1], 16))}");
            }

            Thread.Sleep(int.Parse(args[0], CultureInfo.InvariantCulture));
            Console.WriteLine("StopDAQ: " + Services.StopDAQ());
            foreach (var poll in DsCnServicesRPWrapper.ExportedMethods.DaqPolls)
            {
                Console.WriteLine($"application {poll.Key}: polled {poll.Value} times");
            }

            Console.WriteLine($"InitMD {Services.InitMD(first)}, StartMD {Services.StartMD()}, StopMD {Services.StopMD()}, DeInitMD {Services.DeInitMD(first)}");
            Console.WriteLine($"StartRTT {Services.StartRTT()}, StopRTT {Services.StopRTT()}, DeInitRTT {Services.DeInitRTT(first)}");
            return 0;
        }
    }
}
