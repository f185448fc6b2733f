/*
 * Serializes the HIL system held by a manager into a JSON object for format version 1.2, building
 * on the version 1 writer whose WriteHilSignals, WritePotentials and WriteFiuBoards it calls.
 * WriteHilSystem is the entry point: it assembles signal groups, potentials, FIU boards, units and
 * IO boards. Each of these comes from a helper that returns JSON tokens, which the caller wraps
 * into a new JArray. Potential HIL signals are written inside the group they belong to, next to
 * that group's ordinary HIL signals. Units and IO boards come from lazy iterators, so their checks
 * and error reports run only when WriteHilSystem materializes them with ToArray.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Properties;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot2
{
    /// <summary>
    /// Writer for the HilSystem.
    /// </summary>
    internal class HilSystemWriter : Version1.HilSystemWriter
    {
        /// <inheritdoc/>
        public override JObject WriteHilSystem(IHilSystemManager hilSystemManager)
        {
            JObject hilSystem = new JObject();

            // The name is written only when at least one group, potential or FIU board exists.
            // Units and IO boards don't count here, so a system holding only units gets no name.
            if (hilSystemManager.HilSignalGroups.Count > 0 ||
                hilSystemManager.Potentials.Count > 0 ||
                hilSystemManager.FiuBoards.Count > 0)
            {
                hilSystem[Resources.HilSystem_Name] = Resources.HilSystemDefaultName;
            }
            // These three arrays are always present, even when empty, unlike units and IO boards
            // below.
            hilSystem[Resources.HilSystem_HilSignalGroups] = new JArray(WriteHilSignalGroups(hilSystemManager.HilSignalGroups, hilSystemManager).Cast<object>().ToArray());
            hilSystem[Resources.HilSystem_Potentials] = new JArray(WritePotentials(hilSystemManager).Cast<object>().ToArray());
            hilSystem[Resources.HilSystem_FiuBoards] = new JArray(WriteFiuBoards(hilSystemManager).Cast<object>().ToArray());
            // ToArray runs the lazy iterators here, so any empty-type or empty-name reports happen
            // at this point, before the properties are added.
            var unitArray = WriteUnits(hilSystemManager).Cast<object>().ToArray();
            var ioBoardArray = WriteIoBoards(hilSystemManager).Cast<object>().ToArray();
            // Units and IO boards are left out entirely when there are none, rather than written
            // as empty arrays.
            if (unitArray.Any())
            {
                hilSystem[Resources.HilSystem_Units] = new JArray(unitArray);
            }
            if (ioBoardArray.Any())
            {
                hilSystem[Resources.HilSystem_IoBoards] = new JArray(ioBoardArray);
            }
            return hilSystem;
        }

        /// <inheritdoc/>
        internal override IEnumerable<JToken> WriteHilSignalGroups(IEnumerable<IHilSignalGroup> groups, IHilSystemManager hilSystemManager)
        {
            JArray jSonHilSignalGroupArray = new JArray();
            foreach (var group in groups)
            {
                // Groups in any other state are skipped and leave no entry in the output.
                if (group.Exists == ElementState.Existing)
                {
                    JObject currentHilSignalGroupObject = new JObject();
                    string propertyName = Resources.HilSignalGroup_Name;

                    // Validates the group name against the name property before it is written.
                    Helper.IsValidNameProperty(group.Name, propertyName);

                    currentHilSignalGroupObject[propertyName] = group.Name;
                    // The signals come from the manager's resolved view for this group, not from
                    // the group object itself.
                    currentHilSignalGroupObject[Resources.HilSignalGroup_HilSignals] = new JArray(WriteHilSignals(hilSystemManager.GetResolvedHilSignalsBelongingTo(group)).Cast<object>().ToArray());
                    // The potential HIL signal array is added only when some potential HIL signal
                    // points at this group, so groups without any carry no such property.
                    if (hilSystemManager.PotentialHilSignals.Any(potentialHilSignal => potentialHilSignal.SignalGroup == group))
                    {
                        currentHilSignalGroupObject[Resources.HilSignalGroup_PotentialHilSignals] = new JArray(WritePotentialHilSignals(hilSystemManager.GetResolvedPotentialHilSignalsBelongingTo(group)).Cast<object>().ToArray());
                    }
                    jSonHilSignalGroupArray.Add(currentHilSignalGroupObject);
                }
            }

            // Returned as a JArray, which is itself an IEnumerable<JToken>; the caller copies its
            // items into a new JArray.
            return jSonHilSignalGroupArray;
        }

        private IEnumerable<JToken> WritePotentialHilSignals(IEnumerable<IPotentialHilSignal> potentialHilSignals)
        {
            JArray jSonHilSignalArray = new JArray();

            foreach (var potentialHilSignal in potentialHilSignals)
            {
                JObject currentHilSignalObject = new JObject();
                string propertyName = Resources.HilSignal_Name;

                Helper.IsValidNameProperty(potentialHilSignal.Name, propertyName);

                currentHilSignalObject[propertyName] = potentialHilSignal.Name;

                // Description and connector pins are optional and left out when null. Both
                // reference arrays below are always written, and are empty when there are no
                // references.
                if (potentialHilSignal.Description != null)
                {
                    currentHilSignalObject[Resources.HilSignal_Description] = potentialHilSignal.Description;
                }

                if (potentialHilSignal.ConnectorPins != null)
                {
                    currentHilSignalObject[Resources.HilSignal_Connectors] = WriteHilConnectorPins(potentialHilSignal);
                }

                // Each FIU signal is written as a channel reference and each IO signal as a signal
                // reference, in the order the collections give them.
                currentHilSignalObject[Resources.HilSignal_FiuSignalRefs] = new JArray(potentialHilSignal.FiuSignals.Select(ElementWriter.WriteChannelRef));

                currentHilSignalObject[Resources.HilSignal_IoSignalRefs] =
                    new JArray(potentialHilSignal.IoSignals.Select(ElementWriter.WriteSignalRef));

                jSonHilSignalArray.Add(currentHilSignalObject);
            }

            return jSonHilSignalArray;
        }

        /// <summary>
        /// Overload for potential HIL signals. Both overloads hand the signal's connector pins to
        /// the shared element writer, so the two kinds produce the same connector format.
        /// </summary>
        internal JArray WriteHilConnectorPins(IPotentialHilSignal hilSignal)
        {
            return ElementWriter.WriteHilConnectorPins(hilSignal.ConnectorPins);
        }

        /// <inheritdoc/>
        internal override JArray WriteHilConnectorPins(IHilSignal hilSignal)
        {
            return ElementWriter.WriteHilConnectorPins(hilSignal.ConnectorPins);
        }

        private static IEnumerable<JToken> WriteUnits(IHilSystemManager hilSystemManager)
        {
            foreach (var unit in hilSystemManager.Units)
            {
                var unitObject = new JObject();
                // Rack and unit name are written by the shared helper, the same one used for the
                // uplink below.
                ElementWriter.WriteRackAndUnitName(unitObject, unit);

                // A blank or whitespace-only unit type is reported as an empty-name error through
                // the handling helper before the value is assigned.
                if (string.IsNullOrWhiteSpace(unit.UnitType))
                {
                    var outputData = new ValidationOutputData() { PropertyName = Resources.Unit_Type };
                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.EmptyNameProperty, outputData);
                }
                unitObject[Resources.Unit_Type] = unit.UnitType;

                // The uplink is written as a nested object carrying only its rack and unit name,
                // not its type or its own uplink.
                if (unit.Uplink != null)
                {
                    var uplinkUnitObject = new JObject();
                    ElementWriter.WriteRackAndUnitName(uplinkUnitObject, unit.Uplink);
                    unitObject[Resources.Unit_Uplink] = uplinkUnitObject;
                }

                // Return the info for current unit as Jtoken
                yield return unitObject;
            }
        }

        private static IEnumerable<JToken> WriteIoBoards(IHilSystemManager hilSystemManager)
        {
            foreach (var ioBoard in hilSystemManager.IoBoards)
            {
                // Each IO board entry holds a reference to its board and the board's name; the
                // name check mirrors the unit type check above.
                var ioBoardObject = new JObject
                {
                    [Resources.IoBoard_IoBoardRef] = ElementWriter.WriteBoardRef(ioBoard.Board),
                };
                if (string.IsNullOrWhiteSpace(ioBoard.Name))
                {
                    var outputData = new ValidationOutputData() { PropertyName = Resources.IoBoard_Name };
                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.EmptyNameProperty, outputData);
                }
                ioBoardObject[Resources.IoBoard_Name] = ioBoard.Name;

                // Return the info for current IO board as Jtoken
                yield return ioBoardObject;
            }
        }
    }
}
