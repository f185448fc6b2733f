using System;
using System.Globalization;
using System.Linq;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;
using torneTec.XIL.Testbench.EESPort.Core.HardwareLayer;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 015: does the port core's part for the SCALEXIO hardware layer. It builds FIU data with
    /// one SCALEXIO driver and signals Sig1, Sig2 (plus the two failrails), creates Scalexio as
    /// IHardwareLayer, initializes it, prints what the signals allow, adds the error sets given and
    /// downloads them, printing the messages built per set.
    /// Args: FIU_OPTIONS CLASSES [power] [SET ...]; CLASSES like 110,100; "power" adds a POWER
    /// potential; a SET is SIGNAL=TYPE/CATEGORY/LOAD/DURATION_US errors joined by '+', or '-' for
    /// a set without errors.
    /// </summary>
    public static class Part015
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 015 FIU_OPTIONS CLASSES [power] [SIGNAL=TYPE/CATEGORY/LOAD/DURATION[+...]|- ...]");
                return 1;
            }

            var fiuData = BuildFiuData(uint.Parse(args[0], CultureInfo.InvariantCulture), args[1].Split(','), args.Contains("power"));
            IHardwareLayer layer = new Scalexio();
            try
            {
                layer.Initialize(fiuData);
                var signal = fiuData.HardwareConfigurations.First().SignalList.Signals[0];
                Console.WriteLine($"{signal.Name} allowed error types: {string.Join(", ", signal.AllowedFiuErrorTypes)}");
                Console.WriteLine($"{signal.Name} allowed failures: {string.Join(" ", signal.AllowedFailures.Select(f => $"{f.Key}[{string.Join(",", f.Value)}]"))}");

                foreach (var spec in args.Skip(2).Where(a => a != "power"))
                {
                    AddSet(fiuData, spec);
                }

                layer.Download();
                foreach (var set in fiuData.FiuErrorConfiguration.FiuErrorSets)
                {
                    Console.WriteLine($"Error set '{set.Name}' (drivers {string.Join(",", layer.GetDriverIdsBySignalType(set))}):");
                    foreach (var message in set.TransmitMessages.Values.SelectMany(t => t.Values).SelectMany(m => m.MessageList))
                    {
                        Console.WriteLine("  " + message);
                    }
                }

                layer.Deinitialize();
                return 0;
            }
            catch (FiuSystemException e)
            {
                Console.WriteLine(e.Message);
                return 2;
            }
        }

        /// <summary>
        /// FIU data as the port core loads it: SCALEXIO configuration 1 on SCLX driver 1, signals Sig1
        /// and Sig2 (module 1, channels 1 and 2) with the FIU options and allowed classes, failrails
        /// 1 and 2, a relay potential and, if asked, a POWER potential.
        /// </summary>
        public static FiuData BuildFiuData(uint fiuOptions, string[] allowedClasses, bool power)
        {
            var fiuData = new FiuData();
            fiuData.FiuErrorConfiguration.Name = "Configuration";
            var driver = new SCLXDriver(fiuData.HardwareConfigurations.Drivers, 1);
            var signalList = new HardwareConfiguration(fiuData.HardwareConfigurations, 1, SimulatorType.SCALEXIO, driver.Id).SignalList;
            var channel = 1;
            foreach (var name in new[] { "Sig1", "Sig2", "Failrail 1", "Failrail 2" })
            {
                var signal = new ScalexioSignal(signalList, name);
                signal.ModuleIds.Add(1);
                signal.ModuleChannels.Add(channel++);
                signal.CustomProperties["fiu_options"] = name.StartsWith("Sig", StringComparison.Ordinal) ? fiuOptions.ToString(CultureInfo.InvariantCulture) : "16";
                signal.AllowedFailureClasses.AddRange(allowedClasses);
            }

            var mapping = fiuData.HardwareConfigurations.Mapping.InternalPotentialMappings;
            mapping["Relais"] = new Potential(signalList, PotentialType.Relais, 32);
            mapping["Relais"].FiuModuleId.Add(1);
            mapping["Relais"].FiuModuleChannel.Add(10);
            if (power)
            {
                mapping["KL30"] = new Potential(signalList, PotentialType.POWER, 64);
                mapping["KL30"].FiuModuleId.Add(1);
                mapping["KL30"].FiuModuleChannel.Add(11);
            }

            return fiuData;
        }

        /// <summary>
        /// Adds an error set with a time trigger: SIGNAL=TYPE/CATEGORY/LOAD/DURATION errors joined by
        /// '+', or '-' for none.
        /// </summary>
        public static FiuErrorSet AddSet(FiuData fiuData, string spec)
        {
            var set = new FiuErrorSet(fiuData.FiuErrorConfiguration, "Set" + (fiuData.FiuErrorConfiguration.FiuErrorSets.Count + 1));
            new FiuTrigger(set, FiuTriggerType.Time);
            foreach (var errorSpec in spec.Split('+').Where(e => e != "-"))
            {
                var nameAndError = errorSpec.Split('=');
                var parts = nameAndError[1].Split('/');
                var error = new FiuError(set, Parse<FiuErrorType>(parts[0]), Parse<FiuErrorCategory>(parts[1]))
                {
                    Duration = double.Parse(parts[3], CultureInfo.InvariantCulture),
                };
                var signal = fiuData.HardwareConfigurations.SelectMany(c => c.SignalList.Signals).First(s => s.Name == nameAndError[0]);
                new FiuSignal(error, signal, Parse<FiuLoadType>(parts[2]));
            }

            return set;
        }

        private static T Parse<T>(string name) => (T)Enum.Parse(typeof(T), name);
    }
}
