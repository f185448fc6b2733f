/*
 * Serializes the devices and loads held by a device manager into a JSON configuration section,
 * optionally keeping only those whose File matches a given file. Each level is written in
 * ascending Position order: devices or loads, then their signal groups, then the signals in each
 * group. Device and load branches run in parallel but differ in what they emit: device signals
 * carry a full allowed-failure-class object, while load signals carry only the load-rejection flag
 * and loads may add a background color. Names and connector pins are passed to Helper checks
 * before each value is written.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    internal class DeviceWriter : IDeviceWriter
    {
        /// <summary>
        /// Builds one object with a devices array and a loads array. A null file means no
        /// filtering, so every resolved device and load is written; a non-null file keeps only
        /// entries whose File equals it.
        /// </summary>
        public JObject WriteDevices(IDeviceManager deviceManager, string file = null)
        {
            var configurationSectionObject = new JObject();

            var devices = file != null
            ? deviceManager.GetResolvedDevicesOfType(DeviceType.Device).Where(device => device.File == file).OrderBy(dev => dev.Position)
            : deviceManager.GetResolvedDevicesOfType(DeviceType.Device).OrderBy(dev => dev.Position);

            var loads = file != null
            ? deviceManager.GetResolvedDevicesOfType(DeviceType.Load).Where(device => device.File == file).OrderBy(dv => dv.Position)
            : deviceManager.GetResolvedDevicesOfType(DeviceType.Load).OrderBy(dv => dv.Position);

            // Casting the tokens to an object array hands each device object to the JArray as a
            // separate element of the array.
            configurationSectionObject[Resources.Configuration_Devices] = new JArray(WriteConfigDevices(deviceManager, devices).Cast<object>().ToArray());
            configurationSectionObject[Resources.Configuration_Loads] = new JArray(WriteConfigLoad(deviceManager, loads).Cast<object>().ToArray());

            return configurationSectionObject;
        }

        /// <summary>
        /// Produces one object per device, holding its name and its signal groups. The groups are
        /// looked up through the device manager.
        /// </summary>
        private IEnumerable<JToken> WriteConfigDevices(IDeviceManager deviceManager, IOrderedEnumerable<IDevice> devices)
        {
            var deviceArray = new JArray();

            foreach (var device in devices)
            {
                var deviceObject = new JObject();
                // The name check runs before the name is stored, so any checking Helper does
                // applies before the value is written.
                Helper.IsValidNameProperty(device.Name, Resources.Device_Name);
                deviceObject[Resources.Device_Name] = device.Name;

                deviceObject[Resources.Device_SignalGroups] = new JArray(WriteSignalGroups(deviceManager.GetResolvedSignalGroupsBelongingTo(device), deviceManager).Cast<object>().ToArray());

                deviceArray.Add(deviceObject);
            }

            return deviceArray;
        }

        /// <summary>
        /// Mirrors WriteConfigDevices for loads but uses the load-specific resource keys. The
        /// signal groups go through WriteLoadSignalGroups.
        /// </summary>
        private IEnumerable<JToken> WriteConfigLoad(IDeviceManager deviceManager, IOrderedEnumerable<IDevice> loads)
        {
            var loadArray = new JArray();

            foreach (var load in loads)
            {
                var loadObject = new JObject();

                Helper.IsValidNameProperty(load.Name, Resources.Load_Name);
                loadObject[Resources.Load_Name] = load.Name;

                // The color key is left out entirely when the color is None, so a reader of the
                // output must treat a missing key as None.
                if (load.BackgroundColor != DeviceBackgroundColor.None)
                {
                    loadObject[Resources.Load_BackgroundColor] = Helper.BackgroundColorEnumToString(load.BackgroundColor);
                }

                loadObject[Resources.Load_SignalGroups] = new JArray(WriteLoadSignalGroups(deviceManager.GetResolvedSignalGroupsBelongingTo(load), deviceManager).Cast<object>().ToArray());

                loadArray.Add(loadObject);
            }

            return loadArray;
        }

        /// <summary>
        /// Groups are sorted by Position here because the manager's lookup result is used
        /// unordered. Each group's signals are fetched from the same manager and written by
        /// WriteSignals.
        /// </summary>
        private IEnumerable<JToken> WriteSignalGroups(IEnumerable<ISignalGroup> signalGroups, IDeviceManager deviceManager)
        {
            var signalGroupArray = new JArray();

            foreach (var signalGroup in signalGroups.OrderBy(g => g.Position))
            {
                var signalGroupObject = new JObject();

                Helper.IsValidNameProperty(signalGroup.Name, Resources.DeviceSignalGroup_Name);
                signalGroupObject[Resources.DeviceSignalGroup_Name] = signalGroup.Name;

                signalGroupObject[Resources.DeviceSignalGroup_DeviceSignals] = new JArray(WriteSignals(deviceManager.GetResolvedDeviceSignalsBelongingTo(signalGroup)).Cast<object>().ToArray());

                signalGroupArray.Add(signalGroupObject);
            }

            return signalGroupArray.Distinct();
        }

        /// <summary>
        /// Writes each device signal, in Position order, with its name, description, load-rejection
        /// flag, allowed failure classes and connector pins.
        /// </summary>
        private IEnumerable<JToken> WriteSignals(IEnumerable<IDeviceSignal> signals)
        {
            var signalArray = new JArray();

            foreach (var signal in signals.OrderBy(g => g.Position))
            {
                var signalObject = new JObject();

                Helper.IsValidNameProperty(signal.Name, Resources.DeviceSignal_Name);
                signalObject[Resources.DeviceSignal_Name] = signal.Name;
                signalObject[Resources.DeviceSignal_Description] = signal.Description;

                // The load-rejection flag is written as a sibling of the failure-class object, not
                // inside it, even though it is read from AllowedFailureClasses.
                signalObject[Resources.DeviceSignal_LoadRejectionEnforced] = signal.AllowedFailureClasses.LoadRejectionEnforced;

                // Each of the six failure classes becomes a keyed boolean, so the object always
                // carries all six keys whatever their values.
                signalObject[Resources.DeviceSignal_ErrorCategories_Allowed] = new JObject
                {
                    { Resources.FailureClasses_Interrupt, signal.AllowedFailureClasses.Interrupt },
                    { Resources.FailureClasses_Pin2Pin, signal.AllowedFailureClasses.PinToPin },
                    { Resources.FailureClasses_ShortCircuitToGround, signal.AllowedFailureClasses.ShortCircuitToGround },
                    { Resources.FailureClasses_ShortCircuitUBatt, signal.AllowedFailureClasses.ShortCircuitUBatt },
                    { Resources.FailureClasses_ShortCircuitPotential, signal.AllowedFailureClasses.ShortCircuitPotential },
                    { Resources.FailureClasses_Interchanged, signal.AllowedFailureClasses.Interchanged }
                };

                // Connector pins are checked for duplicates against the connectors key before they
                // are serialized by ElementWriter.
                Helper.ConnectorDuplicateValidation(signal.ConnectorPins, Resources.DeviceSignal_Connectors);

                signalObject[Resources.DeviceSignal_Connectors] = ElementWriter.WriteConnectorPins(signal.ConnectorPins);

                signalArray.Add(signalObject);
            }

            return signalArray;
        }

        /// <summary>
        /// Same structure as WriteSignalGroups, but it uses load signal group keys and writes its
        /// signals through WriteLoadSignals.
        /// </summary>
        private IEnumerable<JToken> WriteLoadSignalGroups(IEnumerable<ISignalGroup> signalGroups, IDeviceManager deviceManager)
        {
            var signalGroupArray = new JArray();

            foreach (var signalGroup in signalGroups.OrderBy(g => g.Position))
            {
                var signalGroupObject = new JObject();

                Helper.IsValidNameProperty(signalGroup.Name, Resources.LoadSignalGroup_Name);
                signalGroupObject[Resources.LoadSignalGroup_Name] = signalGroup.Name;

                signalGroupObject[Resources.LoadSignalGroup_LoadSignals] = new JArray(WriteLoadSignals(deviceManager.GetResolvedDeviceSignalsBelongingTo(signalGroup)).Cast<object>().ToArray());


                signalGroupArray.Add(signalGroupObject);
            }

            return signalGroupArray.Distinct();
        }

        /// <summary>
        /// Load signals omit the allowed-failure-class object that device signals carry. Only name,
        /// description, the load-rejection flag and connectors are written.
        /// </summary>
        private IEnumerable<JToken> WriteLoadSignals(IEnumerable<IDeviceSignal> signals)
        {
            var signalArray = new JArray();

            foreach (var signal in signals.OrderBy(g => g.Position))
            {
                var signalObject = new JObject();

                Helper.IsValidNameProperty(signal.Name, Resources.LoadSignal_Name);
                signalObject[Resources.LoadSignal_Name] = signal.Name;
                signalObject[Resources.LoadSignal_Description] = signal.Description;

                signalObject[Resources.LoadSignal_LoadRejectionEnforced] = signal.AllowedFailureClasses.LoadRejectionEnforced;

                // The duplicate check runs on the same pins that are then written. A load signal
                // with no pins is still passed through both calls.
                Helper.ConnectorDuplicateValidation(signal.ConnectorPins, Resources.LoadSignal_Connectors);
                signalObject[Resources.LoadSignal_Connectors] = ElementWriter.WriteConnectorPins(signal.ConnectorPins);

                signalArray.Add(signalObject);
            }

            return signalArray;
        }
    }
}
