/*
 * Turns model objects into Newtonsoft JObject and JArray fragments that the versioned writers
 * embed. Every key comes from Resources, so renaming a resource string changes the file format.
 * References nest: a signal reference holds its channel reference, which holds its board
 * reference, which holds the rack and unit names. Each element is therefore written by the names
 * that identify it rather than as a full copy.
 */
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Potentials;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence;

/// <summary>
/// Writes the pieces the versioned writers share: connector pins, reference ports and the
/// references to hardware, HIL and device elements, in the layout the readers resolve them from.
/// </summary>
internal static class ElementWriter
{
    public static JArray WriteConnectorPins(ConnectorPin[] connectorPins)
    {
        // A null array writes an empty JSON array; the other list writers expect a non-null
        // sequence.
        return new JArray((connectorPins ?? Array.Empty<ConnectorPin>()).Select(pin => new JObject
        {
            [Resources.Connector_Name] = pin.Connector,
            [Resources.Connector_Pin] = pin.Pin,
        }));
    }

    public static JArray WriteReferencePorts(IList<ReferencePort> referencePorts)
    {
        return new JArray(referencePorts.Select(port => new JObject
        {
            [Resources.SignalGroup_Name] = port.SignalGroupName,
            [Resources.Signal_Name] = port.SignalName,
        }));
    }

    public static JArray WriteHilConnectorPins(IEnumerable<HilConnectorPin> connectorPins)
    {
        return new JArray(connectorPins.Select(pin =>
        {
            var pinObject = new JObject
            {
                [Resources.HilSignal_ConnectorName] = pin.Connector,
                [Resources.HilSignal_ConnectorPin] = pin.Pin,
            };
            // Without a connection module the key is left out, not written as null.
            if (pin.ConnectionModule != null)
            {
                pinObject[Resources.ConnectionModuleRef] = WriteConnectionModuleRef(pin.ConnectionModule);
            }

            return pinObject;
        }));
    }

    public static void WriteRackAndUnitName(JObject target, IUnit unit)
    {
        // A unit without a rack writes Rack_Name as a JSON null.
        target[Resources.Rack_Name] = unit.Rack?.Name;
        target[Resources.Unit_Name] = unit.Name;
    }

    public static JObject WriteBoardRef(IBoard board)
    {
        var boardRef = new JObject();
        WriteRackAndUnitName(boardRef, board.Unit);
        // The board's slot count goes under Board_PortNumber and its name under Board_Type.
        boardRef[Resources.Board_PortNumber] = board.SlotNumbers;
        boardRef[Resources.Board_Type] = board.Name;
        return boardRef;
    }

    public static JObject WriteChannelRef(IChannel channel)
    {
        // A channel's Name is its int number, so for channel 3 of a type named AI the object holds
        // the board ref, AI under ChannelType_Name and 3 under ChannelType_Number.
        return new JObject
        {
            [Resources.BoardRef] = WriteBoardRef(channel.ChannelType.Board),
            [Resources.ChannelType_Name] = channel.ChannelType.Name,
            [Resources.ChannelType_Number] = channel.Name,
        };
    }

    public static JObject WriteSignalRef(IIoSignal signal)
    {
        return new JObject
        {
            [Resources.ChannelRef] = WriteChannelRef(signal.Channel),
            [Resources.Signal_Name] = signal.Name,
            [Resources.Signal_PinNumber] = signal.PinNumber,
        };
    }

    public static JObject WriteHilSignalRef(IHilSignal hilSignal)
    {
        // A signal without a group writes a JSON null group name.
        return new JObject
        {
            [Resources.HilSignalGroup_Name] = hilSignal.SignalGroup?.Name,
            [Resources.HilSignal_Name] = hilSignal.Name,
        };
    }

    /// <summary>
    /// Same shape as the overload above, so HIL signals and potential HIL signals are referenced
    /// alike.
    /// </summary>
    public static JObject WriteHilSignalRef(Data.HilSystem.Potentials.IPotentialHilSignal potentialHilSignal)
    {
        return new JObject
        {
            [Resources.HilSignalGroup_Name] = potentialHilSignal.SignalGroup?.Name,
            [Resources.HilSignal_Name] = potentialHilSignal.Name,
        };
    }

    /// <summary>
    /// Walks from signal to group to device, so all three must be set.
    /// </summary>
    public static JObject WriteDeviceSignalRef(IDeviceSignal deviceSignal)
    {
        return new JObject
        {
            [Resources.Device_Name] = deviceSignal.SignalGroup.Device.Name,
            [Resources.DeviceSignalGroup_Name] = deviceSignal.SignalGroup.Name,
            [Resources.DeviceSignal_Name] = deviceSignal.Name,
        };
    }

    /// <summary>
    /// The same three names as a device signal ref, written under the load keys.
    /// </summary>
    public static JObject WriteLoadSignalRef(IDeviceSignal loadSignal)
    {
        return new JObject
        {
            [Resources.Load_Name] = loadSignal.SignalGroup.Device.Name,
            [Resources.LoadSignalGroup_Name] = loadSignal.SignalGroup.Name,
            [Resources.LoadSignal_Name] = loadSignal.Name,
        };
    }

    public static JObject WritePotentialSignalRef(IPotentialSignal potentialSignal)
    {
        return new JObject
        {
            [Resources.PotentialSignal_Name] = potentialSignal.Name,
        };
    }

    /// <summary>
    /// Unlike a board ref, both slot number and slot count are written, next to the module name.
    /// </summary>
    private static JObject WriteConnectionModuleRef(IConnectionModule connectionModule)
    {
        var moduleRef = new JObject();
        WriteRackAndUnitName(moduleRef, connectionModule.Unit);
        moduleRef[Resources.Slot_Number] = connectionModule.SlotNumber;
        moduleRef[Resources.Slot_Count] = connectionModule.SlotCount;
        moduleRef[Resources.ConnectionModule_Name] = connectionModule.Name;
        return moduleRef;
    }
}
