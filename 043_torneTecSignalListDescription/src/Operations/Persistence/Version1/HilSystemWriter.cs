/*
 * Serializes the HilSystem held by an IHilSystemManager into a Newtonsoft JObject whose keys come
 * from Resources. WriteHilSystem is the entry point and fills three arrays by calling the
 * signal-group, potential and FIU board writers. The signal-group writer in turn calls
 * WriteHilSignals for each group, which uses WriteHilConnectorPins and the ElementWriter reference
 * helpers. Invalid names, signal types, domains and connections are reported through
 * Helper.IsValidNameProperty or ExceptionHandlingHelper.HandleErrorLog before the value is
 * written.
 */
using Newtonsoft.Json.Linq;

using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1;

/// <summary>
/// Provides the methods for writing the HilSystem.
/// </summary>
public class HilSystemWriter : IHilSystemWriter
{
    /// <summary>
    /// Writes the HilSystem
    /// </summary>
    /// <param name="hilSystemManager">HilSystem object containing all information</param>
    /// <returns>JObject with HilSystem written</returns>
    virtual public JObject WriteHilSystem(IHilSystemManager hilSystemManager)
    {
        var hilSystemObject = new JObject();

        // The name key is written only when at least one of the three collections has entries. A
        // system with no groups, potentials or boards therefore yields an object holding only
        // three empty arrays.
        if (hilSystemManager.HilSignalGroups.Count != 0 || hilSystemManager.Potentials.Count != 0 || hilSystemManager.FiuBoards.Count != 0)
        {
            hilSystemObject[Resources.HilSystem_Name] = Resources.HilSystemDefaultName;
        }

        hilSystemObject[Resources.HilSystem_HilSignalGroups]
            = new JArray(WriteHilSignalGroups(hilSystemManager.HilSignalGroups, hilSystemManager).Cast<object>().ToArray());
        hilSystemObject[Resources.HilSystem_Potentials]
            = new JArray(WritePotentials(hilSystemManager).Cast<object>().ToArray());
        hilSystemObject[Resources.HilSystem_FiuBoards]
            = new JArray(WriteFiuBoards(hilSystemManager).Cast<object>().ToArray());

        return hilSystemObject;
    }

    /// <summary>
    /// Write all HilSignalGroups
    /// </summary>
    /// <param name="groups">all HilSignalGroups</param>
    /// <param name="hilSystemManager">HilSystem object containing all information</param>
    /// <returns>array of persisted HilSignalGroup objects</returns>
    virtual internal IEnumerable<JToken> WriteHilSignalGroups(IEnumerable<IHilSignalGroup> groups, IHilSystemManager hilSystemManager)
    {
        var signalGroupArray = new JArray();
        foreach (var group in groups)
        {
            // Only groups marked Existing are written. Groups in any other state are skipped
            // without a log entry.
            if (group.Exists == ElementState.Existing)
            {
                var signalGroupObject = new JObject();

                // The name is validated before it is stored, so a bad group name is reported under
                // the HilSignalGroup name property.
                Helper.IsValidNameProperty(group.Name, Resources.HilSignalGroup_Name);
                signalGroupObject[Resources.HilSignalGroup_Name] = group.Name;

                // The signals are taken from the manager's GetResolvedHilSignalsBelongingTo rather
                // than from the group itself, which is why the manager is passed down alongside
                // the group list.
                signalGroupObject[Resources.HilSignalGroup_HilSignals]
                                = new JArray(WriteHilSignals(hilSystemManager.GetResolvedHilSignalsBelongingTo(group)).Cast<object>().ToArray());
                signalGroupArray.Add(signalGroupObject);
            }
        }
        return signalGroupArray;
    }

    internal IEnumerable<JToken> WriteHilSignals(IEnumerable<IHilSignal> hilSignals)
    {
        var signalArray = new JArray();
        foreach (var hilSignal in hilSignals)
        {
            var signalObject = new JObject();

            Helper.IsValidNameProperty(hilSignal.Name, Resources.HilSignal_Name);
            signalObject[Resources.HilSignal_Name] = hilSignal.Name;

            // Only Load and Device are accepted. Any other type logs InvalidHilSignalType, and the
            // enum's ToString is still written on the next step when the log call returns.
            if (hilSignal.Type != HilSignalType.Load && hilSignal.Type != HilSignalType.Device)
            {
                var validationData = new ValidationOutputData() { PropertyName = Resources.HilSignal_Type};
                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidHilSignalType, validationData);
            }
            signalObject[Resources.HilSignal_Type] = hilSignal.Type.ToString();
            signalObject[Resources.HilSignal_Description] = hilSignal.Description;
            signalObject[Resources.HilSignal_Connectors] = WriteHilConnectorPins(hilSignal);
            // Each FIU signal becomes one channel reference and each IO signal one signal
            // reference through ElementWriter. An empty collection gives an empty array.
            signalObject[Resources.HilSignal_FiuSignalRefs]
                = new JArray(
                    hilSignal.FiuSignals.Select(ElementWriter.WriteChannelRef));
            signalObject[Resources.HilSignal_IoSignalRefs]
                = new JArray(
                    hilSignal.IoSignals.Select(ElementWriter.WriteSignalRef));

            signalArray.Add(signalObject);
        }
        return signalArray;
    }

    /// <summary>
    /// Copies each pin's Connector and Pin into a HardwareTopology HilConnectorPin so that
    /// ElementWriter's shared pin writer can produce the array. Being virtual, it can be overridden
    /// by derived writers.
    /// </summary>
    virtual internal JArray WriteHilConnectorPins(IHilSignal hilSignal)
    {
        return ElementWriter.WriteHilConnectorPins(
            hilSignal.ConnectorPins.Select(pin =>
                                        new Data.HardwareTopology.HilConnectorPin()
                                        {
                                            Connector = pin.Connector,
                                            Pin = pin.Pin
                                        }));
    }

    internal static IEnumerable<JToken> WriteFiuBoards(IHilSystemManager hilSystemManager)
    {
        var FiuBoardsArray = new JArray();
        // An empty board list skips the loop and returns an empty array.
        if(hilSystemManager.FiuBoards.Count > 0)
        {
            foreach (var fiuBoard in hilSystemManager.FiuBoards)
            {
                var Connections = new JArray();
                var FiuBoardObject = new JObject
                {
                    [Resources.FiuBoard_FiuBoardRef] = ElementWriter.WriteBoardRef(fiuBoard.Board)
                };
                ValidationOutputData validationData;
                // IsNullOrWhiteSpace is checked before the Length check, so a null domain
                // is logged as empty instead of throwing.
                if ((string.IsNullOrWhiteSpace(fiuBoard.FiuDomain)) || fiuBoard.FiuDomain.Length < 1)
                { 
                    validationData = new ValidationOutputData() { PropertyName = Resources.FiuBoard_Domain};
                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.EmptyNameProperty, validationData);
                }
                FiuBoardObject[Resources.FiuBoard_Domain] = fiuBoard.FiuDomain;
                // The connections array is attached before the loop, so a board with no
                // connections still gets an empty connections array.
                FiuBoardObject[Resources.FiuBoard_Connections] = Connections;
                foreach (var connection in fiuBoard.Connections)
                {
                    // A connection is accepted only when it equals the string
                    // Helper.ConnectionEnumToString gives for ComRail1 to ComRail4, Ground or
                    // Vbatt. The comparison is ordinal and case-sensitive.
                    if (connection != Helper.ConnectionEnumToString(ConnectionEnum.ComRail1)
                     && connection != Helper.ConnectionEnumToString(ConnectionEnum.ComRail2)
                     && connection != Helper.ConnectionEnumToString(ConnectionEnum.ComRail3)
                     && connection != Helper.ConnectionEnumToString(ConnectionEnum.ComRail4)
                     && connection != Helper.ConnectionEnumToString(ConnectionEnum.Ground)
                     && connection != Helper.ConnectionEnumToString(ConnectionEnum.Vbatt))
                    {
                        validationData = new ValidationOutputData() { PropertyName = Resources.FiuBoard_Connections};
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidConnectionEnumValue, validationData);
                    }
                    // The connection is added whether or not it passed the check above, so an
                    // invalid value that was logged still appears in the output.
                    Connections.Add(connection);
                    FiuBoardObject[Resources.FiuBoard_Connections] = Connections;
                }
                FiuBoardsArray.Add(FiuBoardObject);
            }
        }
        return FiuBoardsArray;
    }

    internal static IEnumerable<JToken> WritePotentials(IHilSystemManager hilSystemManager)
    {
        var PotentialsArray = new JArray();
        // An empty potentials list returns an empty array.
        if(hilSystemManager.Potentials.Count > 0)
        {
            foreach (var potential in hilSystemManager.Potentials)
            {
                var PotentialObject = new JObject();
                // Each potential's name is validated before being written, together with its
                // description.
                Helper.IsValidNameProperty(potential.Name, Resources.Potential_Name);
                PotentialObject[Resources.Potential_Name] = potential.Name;
                PotentialObject[Resources.Potential_Description] = potential.Description;
                // FIU signal references are written with the same ElementWriter channel-reference
                // helper used for HilSignals.
                PotentialObject[Resources.Potential_FiuSignalRefs] 
                    = new JArray(
                        potential.FiuSignals.Select(ElementWriter.WriteChannelRef));


                PotentialsArray.Add(PotentialObject);
            }
        }
        return PotentialsArray;
    }
}
