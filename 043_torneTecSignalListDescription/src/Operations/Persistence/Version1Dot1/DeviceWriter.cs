/*
 * Serializes the device model into a JSON object with a devices array and a loads array,
 * optionally limited to those whose File matches a given file. Each level walks down from device
 * to signal groups to signals, resolving children through the device manager and sorting each list
 * by Position so the output order is stable. Names are checked by Helper.IsValidNameProperty
 * before being written, and connector pins by Helper.ConnectorDuplicateValidation. Loads share the
 * device layout but use load keys, omit background color, alias and the allowed error categories,
 * and keep only the load-rejection flag.
 */
using System.Linq;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using CommonResources = torneTec.SignalListDescription.Properties.Resources;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot1;

internal class DeviceWriter : IDeviceWriter
{
    /// <inheritdoc/>
    public JObject WriteDevices(IDeviceManager deviceManager, string? file = null)
    {
        var configuration = new JObject();
        // OrderBy is lazy, so sorting happens only when the JArray constructors below enumerate
        // these sequences.
        var devices = deviceManager.GetResolvedDevicesOfType(DeviceType.Device).OrderBy(dev => dev.Position);
        var loads = deviceManager.GetResolvedDevicesOfType(DeviceType.Load).OrderBy(dv => dv.Position);
        // A null file writes every resolved device and load; otherwise only those whose File
        // equals file by ordinal string comparison are kept.
        if (file != null)
        {
            devices = deviceManager.GetResolvedDevicesOfType(DeviceType.Device).Where(device => device.File == file).OrderBy(dev => dev.Position);
            loads = deviceManager.GetResolvedDevicesOfType(DeviceType.Load).Where(device => device.File == file).OrderBy(dv => dv.Position);
        }
        
        // Cast to object and ToArray hand the tokens to the JArray params constructor as separate
        // items.
        configuration[CommonResources.Configuration_Devices] = new JArray(WriteConfigDevices(deviceManager,devices).Cast<object>().ToArray());
        configuration[CommonResources.Configuration_Loads] = new JArray(WriteConfigLoad(deviceManager, loads).Cast<object>().ToArray());
        return configuration;
    }

    private IEnumerable<JToken> WriteConfigDevices(
        IDeviceManager deviceManager, IOrderedEnumerable<IDevice> devices)
    {
        var retVal = new JArray();
        foreach (var device in devices)
        {
            var jDevice = new JObject();
            // The name is checked under the device-name key before it is written.
            Helper.IsValidNameProperty(device.Name, CommonResources.Device_Name);
                jDevice[CommonResources.Device_Name] = device.Name!;
            if (device.Description is not null)
            {
                jDevice[CommonResources.Device_Description] = device.Description!;
            }

            // None means no color, so the key is left out rather than written.
            if (device.BackgroundColor != DeviceBackgroundColor.None)
            {
                jDevice[CommonResources.Device_BackgroundColor] = Helper.BackgroundColorEnumToString(device.BackgroundColor);
            }

            // Groups are resolved per device from the manager; WriteSignalGroups sorts them by
            // Position and resolves their signals in turn.
            jDevice[CommonResources.Device_SignalGroups] = new JArray(WriteSignalGroups(deviceManager.GetResolvedSignalGroupsBelongingTo(device),deviceManager).Cast<object>().ToArray());

            retVal.Add(jDevice);
        }

        return retVal;
    }

    /// <summary>
    /// Mirrors WriteConfigDevices with load keys and without background color, passing groups to
    /// WriteLoadSignalGroups.
    /// </summary>
    private IEnumerable<JToken> WriteConfigLoad(IDeviceManager deviceManager, IOrderedEnumerable<IDevice> loads)
    {
        var retVal = new JArray();
        foreach (var load in loads)
        {
            var jLoad = new JObject();
            Helper.IsValidNameProperty(load.Name, CommonResources.Load_Name);
            jLoad[CommonResources.Load_Name] = load.Name!;
            if (load.Description is not null)
            {
                jLoad[CommonResources.Load_Description] = load.Description!;
            }

            jLoad[CommonResources.Load_SignalGroups] = new JArray(WriteLoadSignalGroups(deviceManager.GetResolvedSignalGroupsBelongingTo(load),deviceManager).Cast<object>().ToArray());

            retVal.Add(jLoad);
        }

        return retVal;
    }

    private IEnumerable<JToken> WriteSignalGroups(IEnumerable<ISignalGroup> signalGroups, IDeviceManager deviceManager)
    {
        var retVal = new JArray();
        // Sorting here matters because the manager's resolved groups come without an order
        // guarantee in this code.
        foreach (var signalGroup in signalGroups.OrderBy(g => g.Position))
        {
            var jSignalGroup = new JObject();

            Helper.IsValidNameProperty(signalGroup.Name, CommonResources.DeviceSignalGroup_Name);
            jSignalGroup[CommonResources.DeviceSignalGroup_Name] = signalGroup.Name!;

            if (signalGroup.Description is not null)
            {
                jSignalGroup[CommonResources.DeviceSignalGroup_Description] = signalGroup.Description!;
            }

            // Signals of each group are resolved from the manager and written through
            // WriteSignals, which sorts them by Position.
            jSignalGroup[CommonResources.DeviceSignalGroup_DeviceSignals] = new JArray(WriteSignals(deviceManager.GetResolvedDeviceSignalsBelongingTo(signalGroup)).Cast<object>().ToArray());

            retVal.Add(jSignalGroup);
        }

        return retVal.Distinct();
    }

    private IEnumerable<JToken> WriteSignals(IEnumerable<IDeviceSignal> signals)
    {
        var retVal = new JArray();
        foreach (var signal in signals.OrderBy(g => g.Position))
        {
            var jSignal = new JObject();

            Helper.IsValidNameProperty(signal.Name, CommonResources.DeviceSignal_Name);
            jSignal[CommonResources.DeviceSignal_Name] = signal.Name!;

            if (signal.AliasName is not null)
            {
                jSignal[CommonResources.DeviceSignal_AliasName] = signal.AliasName!;
            }

            // The description key is always written, while alias name and electrical
            // characteristics are left out when null.
            jSignal[CommonResources.DeviceSignal_Description] = signal.Description!;
            // Enum values are written by name through ToString, and None leaves the key out.
            if (signal.PortType != PortType.None)
            {
                jSignal[CommonResources.DeviceSignal_PortType] = signal.PortType.ToString();
            }

            if (signal.PhysicalAttributes != PhysicalAttributes.None)
            {
                jSignal[CommonResources.DeviceSignal_PhysicalAttributes] = signal.PhysicalAttributes.ToString();
            }

            if (signal.ElectricalCharacteristics is not null)
            {
                jSignal[CommonResources.DeviceSignal_ElectricalCharacteristics] = signal.ElectricalCharacteristics!;
            }

            // The load-rejection flag sits beside, not inside, the allowed error categories
            // object, which holds six failure-class flags.
            jSignal[CommonResources.DeviceSignal_LoadRejectionEnforced] = signal.AllowedFailureClasses.LoadRejectionEnforced;
            jSignal[CommonResources.DeviceSignal_ErrorCategories_Allowed] = new JObject()
            {
                { CommonResources.FailureClasses_Interrupt, signal.AllowedFailureClasses.Interrupt },
                { CommonResources.FailureClasses_Pin2Pin,signal.AllowedFailureClasses.PinToPin },
                { CommonResources.FailureClasses_ShortCircuitToGround,signal.AllowedFailureClasses.ShortCircuitToGround },
                { CommonResources.FailureClasses_ShortCircuitUBatt, signal.AllowedFailureClasses.ShortCircuitUBatt },
                { CommonResources.FailureClasses_ShortCircuitPotential, signal.AllowedFailureClasses.ShortCircuitPotential },
                { CommonResources.FailureClasses_Interchanged, signal.AllowedFailureClasses.Interchanged }
            };
            // Pins are checked for duplicates before ElementWriter serializes them; reference
            // ports are written only when non-null.
            Helper.ConnectorDuplicateValidation(signal.ConnectorPins, CommonResources.DeviceSignal_Connectors);
            jSignal[CommonResources.DeviceSignal_Connectors] = ElementWriter.WriteConnectorPins(signal.ConnectorPins);

            if (signal.ReferencePorts is not null)
            {
                jSignal[CommonResources.DeviceSignal_ReferencePorts] = ElementWriter.WriteReferencePorts(signal.ReferencePorts);
            }

            retVal.Add(jSignal);
        }

        return retVal;
    }

    /// <summary>
    /// Same as WriteSignalGroups but with load keys, passing signals to WriteLoadSignals.
    /// </summary>
    private IEnumerable<JToken> WriteLoadSignalGroups(IEnumerable<ISignalGroup> signalGroups, IDeviceManager deviceManager)
    {
        var retVal = new JArray();
        foreach (var signalGroup in signalGroups.OrderBy(g => g.Position))
        {
            var jSignalGroup = new JObject();

            Helper.IsValidNameProperty(signalGroup.Name, CommonResources.LoadSignalGroup_Name);
            jSignalGroup[CommonResources.LoadSignalGroup_Name] = signalGroup.Name!;

            if (signalGroup.Description is not null)
            {
                jSignalGroup[CommonResources.LoadSignalGroup_Description] = signalGroup.Description!;
            }

            jSignalGroup[CommonResources.LoadSignalGroup_LoadSignals] = new JArray(WriteLoadSignals(deviceManager.GetResolvedDeviceSignalsBelongingTo(signalGroup)).Cast<object>().ToArray());

            retVal.Add(jSignalGroup);
        }

        return retVal.Distinct();
    }

    /// <summary>
    /// Writes the signal data of WriteSignals under load keys, without alias name or error
    /// categories, and puts connector pins before port type.
    /// </summary>
    private IEnumerable<JToken> WriteLoadSignals(IEnumerable<IDeviceSignal> signals)
    {
        var retVal = new JArray();
        foreach (var signal in signals.OrderBy(g => g.Position))
        {
            var jSignal = new JObject();

            Helper.IsValidNameProperty(signal.Name, CommonResources.LoadSignal_Name);
            jSignal[CommonResources.LoadSignal_Name] = signal.Name!;
            // As for device signals, the description is always written, even when null.
            jSignal[CommonResources.LoadSignal_Description] = signal.Description!;

            jSignal[CommonResources.LoadSignal_LoadRejectionEnforced] = signal.AllowedFailureClasses.LoadRejectionEnforced;

            Helper.ConnectorDuplicateValidation(signal.ConnectorPins, CommonResources.LoadSignal_Connectors);
            jSignal[CommonResources.LoadSignal_Connectors] = ElementWriter.WriteConnectorPins(signal.ConnectorPins);

            if (signal.PortType != PortType.None)
            {
                jSignal[CommonResources.LoadSignal_PortType] = signal.PortType.ToString();
            }

            if (signal.PhysicalAttributes != PhysicalAttributes.None)
            {
                jSignal[CommonResources.LoadSignal_PhysicalAttributes] = signal.PhysicalAttributes.ToString();
            }

            if (signal.ElectricalCharacteristics is not null)
            {
                jSignal[CommonResources.LoadSignal_ElectricalCharacteristics] = signal.ElectricalCharacteristics!;
            }

            if (signal.ReferencePorts is not null)
            {
                jSignal[CommonResources.LoadSignal_ReferencePorts] = ElementWriter.WriteReferencePorts(signal.ReferencePorts);
            }

            retVal.Add(jSignal);
        }

        return retVal;
    }
}
