/*
 * Takes one signal list file through the steps a host performs: it registers the plug-in into a
 * container, resolves the managers, checks the raw content, loads it into the managers, validates
 * names, ids and pins, and writes the list again in a schema version. Anything the plug-in reports
 * through Trace.TraceEvent is gathered by a listener that is added for the whole run and removed
 * in the finally block, even when an exception escapes. Write picks one writer per section from
 * the version and builds the output JSON from those sections. The run returns 0 only when the
 * content is valid, nothing was traced and no validator found anything. It returns 2 otherwise,
 * and 1 when no file is given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using torneTec.Atlas.Core;
using torneTec.SignalListDescription.Data.Configuration;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Data.SimulatorTopology;
using torneTec.SignalListDescription.Ioc;
using torneTec.SignalListDescription.Operations.Persistence;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces.Potentials;
using Resources = torneTec.SignalListDescription.Properties.Resources;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 043 (signal list description), as the signal-list host uses it: registers the plug-in into
    /// the host's container, checks a signal list file, loads it into the managers, validates the
    /// elements and writes the list again in a schema version.
    /// Usage: 043 &lt;signal list .json&gt; [output .json] [1.0.0|1.1.0|1.2.0]
    /// </summary>
    public static class Part043
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 043 <signal list .json> [output .json] [1.0.0|1.1.0|1.2.0]");
                return 1;
            }

            // The host reports the plug-in's errors through its trace listeners.
            var errors = new List<string>();
            // Trace.Listeners is process-wide, so every trace event raised during the run lands in
            // errors, not only those from the plug-in.
            var listener = new CollectingTraceListener(errors);
            Trace.Listeners.Add(listener);
            try
            {
                // The host's part: build the container with the plug-in's registration.
                var builder = new AtlasBuilder();
                // The registration must be added before Build; GetRequiredService throws
                // InvalidOperationException for any interface that was not registered.
                builder.AddSignalListDescription();
                var services = builder.Build();
                var deviceManager = services.GetRequiredService<IDeviceManager>();
                var hilSystemManager = services.GetRequiredService<IHilSystemManager>();
                var hardwareManager = services.GetRequiredService<IHardwareManager>();
                var configurationManager = services.GetRequiredService<IConfigurationManager>();
                var simulatorManager = services.GetRequiredService<ISimulatorManager>();
                var validators = services.GetRequiredService<IElementValidators>();
                var pinValidator = services.GetRequiredService<IConnectorPinValidator>();

                // J2: check the content against its schema version.
                bool valid;
                string version;
                IList<string> messages;
                // The file is checked from an in-memory copy whose stream is disposed before
                // loading. The loader then opens the file again, so it starts at position 0 of a
                // fresh stream.
                using (var stream = new MemoryStream(File.ReadAllBytes(args[0])))
                {
                    valid = Deserializer.ValidateContent(stream, out version, out messages);
                }

                // version and messages may come back null, so they are printed as "-" and treated
                // as an empty list.
                Console.WriteLine($"check: {(valid ? "valid" : "invalid")}, schema version {version ?? "-"}");
                foreach (var message in messages ?? Enumerable.Empty<string>())
                {
                    Console.WriteLine("  " + message);
                }

                // J1: load the whole description into the managers.
                using (var stream = File.OpenRead(args[0]))
                {
                    // Loading runs even when the check reported the content invalid; the exit code
                    // still reflects the failed check.
                    Deserializer.ReadSystemDescription(stream, deviceManager, hilSystemManager, hardwareManager, configurationManager, simulatorManager);
                }

                Console.WriteLine($"loaded: {deviceManager.Devices.Count} devices/loads, {deviceManager.SignalGroups.Count} signal groups, {deviceManager.DeviceSignals.Count} signals, "
                    + $"{deviceManager.PotentialSignals.Count} potential signals, {hilSystemManager.HilSignalGroups.Count} HIL signal groups, {hilSystemManager.HilSignals.Count} HIL signals, "
                    + $"{hardwareManager.Boards.Count} boards, {hilSystemManager.Units.Count} units, {configurationManager.Configurations.Count} configurations");

                // J4: validate the loaded elements.
                int findings = 0;
                // Each validator call goes through Check, which counts a
                // PropertyValidationException as one finding. Any other exception ends the run
                // after the listener is removed.
                foreach (var device in deviceManager.Devices)
                {
                    findings += Check($"device '{device.Name}'", () => validators.Device.ValidateName(device, device.Name));
                }

                foreach (var group in deviceManager.SignalGroups)
                {
                    findings += Check($"signal group '{group.Device.Name}/{group.Name}'", () => validators.SignalGroup.ValidateName(group, group.Name));
                }

                foreach (var signal in deviceManager.DeviceSignals)
                {
                    // The device/group/signal path names the signal in both the name finding and
                    // the pin findings.
                    string signalName = $"{signal.SignalGroup.Device.Name}/{signal.SignalGroup.Name}/{signal.Name}";
                    findings += Check($"signal '{signalName}'", () => validators.DeviceSignal.ValidateName(signal, signal.Name));
                    // Pins are validated by their string form. Each invalid pin is one more
                    // finding, on top of any finding for the signal's name.
                    foreach (var pin in signal.ConnectorPins.Where(pin => !pinValidator.IsValid(pin.ToString())))
                    {
                        Console.WriteLine($"  invalid pin '{pin}' of signal '{signalName}'");
                        findings++;
                    }
                }

                foreach (var potentialSignal in deviceManager.PotentialSignals)
                {
                    // Name and id share one Check, so a failing name skips the id check, and a
                    // potential signal adds at most one finding.
                    findings += Check($"potential signal '{potentialSignal.Name}'", () =>
                    {
                        validators.PotentialSignal.ValidateName(potentialSignal, potentialSignal.Name);
                        validators.PotentialSignal.ValidateId(potentialSignal, potentialSignal.PotentialSignalId);
                    });
                }

                Console.WriteLine($"validate: {findings} finding(s)");

                // J5: write the loaded list in the chosen schema version.
                string writeVersion = args.Length > 2 ? args[2] : version ?? "1.2.0";
                var output = Write(writeVersion, deviceManager, hilSystemManager, configurationManager, simulatorManager);
                string text = output.ToString(Formatting.Indented);
                // With an output path the JSON goes to that file; without one it is printed to the
                // console.
                if (args.Length > 1)
                {
                    File.WriteAllText(args[1], text);
                    Console.WriteLine($"written: {args[1]} (schema version {writeVersion})");
                }
                else
                {
                    Console.WriteLine(text);
                }

                Console.WriteLine($"errors reported: {errors.Count}");
                foreach (var error in errors)
                {
                    Console.WriteLine("  " + error);
                }

                return valid && errors.Count == 0 && findings == 0 ? 0 : 2;
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }

        /// <summary>
        /// Puts the sections of the versioned writers together into one signal list, with the writer
        /// set each schema version reads back.
        /// </summary>
        public static JObject Write(string version, IDeviceManager deviceManager, IHilSystemManager hilSystemManager, IConfigurationManager configurationManager, ISimulatorManager simulatorManager)
        {
            IDeviceWriter deviceWriter;
            IHilSystemWriter hilSystemWriter;
            IHilMappingWriter hilMappingWriter;
            // Configurations use the same writer in every schema version; only the other sections
            // change with the version.
            IConfigurationWriter configurationWriter = new SignalListDescription.Operations.Persistence.Version1.ConfigurationsWriter();
            // These two writers stay null unless the version sets them: 1.1.0 adds the simulator
            // topology, and 1.2.0 also adds potentials. A null writer leaves its section out.
            ISimulatorTopologyWriter simulatorTopologyWriter = null;
            IPotentialsWriter potentialsWriter = null;
            switch (version)
            {
                case "1.0.0":
                    deviceWriter = new SignalListDescription.Operations.Persistence.Version1.DeviceWriter();
                    hilSystemWriter = new SignalListDescription.Operations.Persistence.Version1.HilSystemWriter();
                    hilMappingWriter = new SignalListDescription.Operations.Persistence.Version1.HilMappingWriter();
                    break;
                case "1.1.0":
                    deviceWriter = new SignalListDescription.Operations.Persistence.Version1Dot1.DeviceWriter();
                    hilSystemWriter = new SignalListDescription.Operations.Persistence.Version1.HilSystemWriter();
                    hilMappingWriter = new SignalListDescription.Operations.Persistence.Version1.HilMappingWriter();
                    simulatorTopologyWriter = new SignalListDescription.Operations.Persistence.Version1Dot1.SimulatorTopologyWriter();
                    break;
                case "1.2.0":
                    deviceWriter = new SignalListDescription.Operations.Persistence.Version1Dot1.DeviceWriter();
                    hilSystemWriter = new SignalListDescription.Operations.Persistence.Version1Dot2.HilSystemWriter();
                    hilMappingWriter = new SignalListDescription.Operations.Persistence.Version1Dot2.HilMappingWriter();
                    simulatorTopologyWriter = new SignalListDescription.Operations.Persistence.Version1Dot1.SimulatorTopologyWriter();
                    potentialsWriter = new SignalListDescription.Operations.Persistence.Version1Dot2.Potentials.PotentialsWriter();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(version), version, "Known schema versions: 1.0.0, 1.1.0, 1.2.0");
            }

            // JObject keeps insertion order, so the sections always come out as version, devices,
            // potentials, HIL system, mapping groups, configurations, simulator topology.
            var list = new JObject
            {
                [Resources.SchemaVersion] = version,
                [Resources.Configuration_DevicesAndLoads] = deviceWriter.WriteDevices(deviceManager),
            };
            // Potentials are written only by the 1.2.0 writer set, and only when at least one
            // potential exists; otherwise the key is absent.
            if (potentialsWriter != null && deviceManager.Potentials.Count > 0)
            {
                list[Resources.Potentials] = potentialsWriter.WritePotentials(deviceManager);
            }

            list[Resources.Configuration_HilSystem] = hilSystemWriter.WriteHilSystem(hilSystemManager);
            // Cast<object>().ToArray() passes each mapping group as a separate params item, so
            // each becomes its own element of the JArray.
            list[Resources.Configuration_HilMappingGroups] = new JArray(hilMappingWriter.WriteHilMappingGroups(deviceManager).Cast<object>().ToArray());
            var configurations = configurationWriter.WriteConfigurations(configurationManager);
            // A null or empty configurations result leaves the key out rather than writing an
            // empty value.
            if (configurations != null && configurations.Count > 0)
            {
                list[Resources.Configurations] = configurations;
            }

            // The topology is written only when the version has a writer for it and the manager
            // holds a topology.
            if (simulatorTopologyWriter != null && simulatorManager.SimulatorTopology != null)
            {
                list[Resources.Configuration_SimulatorTopology] = simulatorTopologyWriter.WriteSimulatorTopology(simulatorManager);
            }

            return list;
        }

        /// <summary>
        /// Returns 0 or 1 so that callers can add up findings. Only PropertyValidationException is
        /// caught and printed with its ErrorType.
        /// </summary>
        private static int Check(string what, Action validate)
        {
            try
            {
                validate();
                return 0;
            }
            catch (PropertyValidationException exception)
            {
                Console.WriteLine($"  {what}: {exception.ErrorType}: {exception.Message}");
                return 1;
            }
        }

        /// <summary>
        /// Gathers the text of every TraceEvent call into the caller's list, shared by reference,
        /// so Run sees entries as they arrive.
        /// </summary>
        private sealed class CollectingTraceListener : TraceListener
        {
            private readonly List<string> messages;

            public CollectingTraceListener(List<string> messages) => this.messages = messages;

            public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message) => messages.Add(message);

            /// <summary>
            /// A null args leaves the text unformatted, so braces in a plain message cannot make
            /// string.Format throw.
            /// </summary>
            public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args) => messages.Add(args == null ? format : string.Format(format, args));

            /// <summary>
            /// Write and WriteLine are abstract in TraceListener and are overridden to do nothing,
            /// so plain Trace.Write and Trace.WriteLine output is neither kept nor counted.
            /// </summary>
            public override void Write(string message)
            {
            }

            public override void WriteLine(string message)
            {
            }
        }
    }
}
