/*
 * Loads the HIL system section of a JSON configuration into an IHilSystemManager, resolving its
 * hardware references through an IHardwareManager. ReadHilSystem looks for three optional arrays
 * (signal groups, FIU boards and potentials) and hands each element to its own reader. Signals are
 * read inside their group, and every board, channel or I/O-signal reference goes through
 * ReadBoardRef, ReadChannelRef or ReadSignalRef, which look up rack, unit, board, channel type,
 * channel and signal in that nesting order. Problems are reported through ExceptionHandlingHelper
 * with HilSystemFileName and the offending property name, so that property should be set before
 * reading starts. ReadHilSignalGroup, ReadHilConnectorPins and ReadBoardRef have no try block, so
 * their exceptions reach the reader that called them; the other readers catch and report without
 * rethrowing.
 */
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using IOException = System.IO.IOException;


namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    /// <summary>
    /// Class that contains the logic to read a Hil System from the file.
    /// </summary>
    public class HilSystemReader : IHilSystemReader
    {
        /// <inheritdoc/>
        public string HilSystemFileName { get; set; }

        /// <inheritdoc/>
        public virtual void ReadHilSystem(JObject hilSystemObject, IHilSystemManager hilSystemManager,
            IHardwareManager hardwareTopology)
        {
            // One ValidationOutputData serves every error path of this method; each path
            // overwrites FileName and PropertyName just before reporting.
            ValidationOutputData outPutData = new ValidationOutputData();
            // The sections are read in a fixed order: signal groups, then FIU boards, then
            // potentials. A key that is absent skips its section here, while a key whose value is
            // not an array is reported as InvalidDataType and the next section is still read.
            try
            {
                string parentPath = hilSystemObject.Path ?? "";

                if (Helper.TryGetValue<JToken>(hilSystemObject, Properties.Resources.HilSystem_HilSignalGroups, out var hilSignalGroupsNode, parentPath))
                {
                    if (hilSignalGroupsNode is JArray hilSignalGroupsArrayNode)
                    {
                        // Cast<JObject> is lazy, so an element that is not a JSON object throws
                        // InvalidCastException only when the loop reaches it, after earlier groups
                        // were read. That exception ends in the outer catch below, which also
                        // means the FIU board and potential sections are not read.
                        var signalGroupNodes = hilSignalGroupsArrayNode.Cast<JObject>();
                        foreach (JObject signalGroupObject in signalGroupNodes)
                        {
                            // ReadSignalGroup has its own catch blocks, so a failing group is
                            // reported there instead of reaching this method's try.
                            this.ReadSignalGroup(signalGroupObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        outPutData.FileName = this.HilSystemFileName;
                        outPutData.PropertyName = Properties.Resources.HilSystem_HilSignalGroups;
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                    }
                }


                parentPath = hilSystemObject.Path ?? "";

                if (Helper.TryGetValue<JToken>(hilSystemObject, Properties.Resources.HilSystem_FiuBoards, out var fiuBoardsNode, parentPath))
                {
                    if (fiuBoardsNode is JArray fiuBoardsArrayNode)
                    {
                        var fiuBoards = fiuBoardsArrayNode.Cast<JObject>();
                        foreach (var fiuBoardObject in fiuBoards)
                        {
                            // ReadFiuBoard catches every exception type itself and does not
                            // rethrow, so one bad board entry is reported there and the loop goes
                            // on to the next entry.
                            this.ReadFiuBoard(fiuBoardObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        outPutData.FileName = this.HilSystemFileName;
                        outPutData.PropertyName = Properties.Resources.HilSystem_FiuBoards;
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                    }
                }

                parentPath = hilSystemObject.Path ?? "";


                if (Helper.TryGetValue<JToken>(hilSystemObject, Properties.Resources.HilSystem_Potentials, out var potentialsNode, parentPath))
                {
                    if (potentialsNode is JArray potentialArrayNode)
                    {
                        var potentialNodes = potentialArrayNode.Cast<JObject>();
                        foreach (var potentialObject in potentialNodes)
                        {
                            // ReadPotential likewise catches its own exceptions, so a bad
                            // potential does not end the loop.
                            this.ReadPotential(potentialObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        outPutData.FileName = this.HilSystemFileName;
                        outPutData.PropertyName = Properties.Resources.HilSystem_Potentials;
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                    }
                }
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                // Both catches report against the HilSystem property, whatever section was being
                // read when the exception arose; sections after that point are not read.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Configuration_HilSystem;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Configuration_HilSystem;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }
        }

        internal void ReadFiuBoard(JObject fiuBoardObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            // Reads one FIU board entry. The board reference is resolved first, the FIU board is
            // created for it, and only then are domain and connections filled in. Without a board
            // reference key the entry is skipped with no report from this method.
            ValidationOutputData outPutData = new ValidationOutputData();
            try
            {

                if (Helper.TryGetValue<JToken>(fiuBoardObject, Properties.Resources.FiuBoard_FiuBoardRef, out var fiuboardRefNode))
                {
                    if (fiuboardRefNode is JObject fiuboardRefObject)
                    {


                        // ReadBoardRef throws InvalidDataException when rack name, unit name, port
                        // number or board type is missing or of the wrong JSON kind, and its
                        // Convert.ToInt32 can throw FormatException, OverflowException or
                        // InvalidCastException. All of these are caught below before
                        // CreateFiuBoard runs, so a bad reference creates no FIU board.
                        IBoard board = ReadBoardRef(hardwareTopology, fiuboardRefObject);

                        // Any DuplicateNameException raised while creating or filling the board is
                        // reported by the first catch, under the board-reference property name.
                        IFiuBoard fiuBoard = hilSystemManager.CreateFiuBoard(board);
                        // When TrySetProperty reports failure for the domain, an
                        // InvalidPropertyError is logged, but the board stays created and its
                        // connections are still read.
                        if (!Helper.TrySetProperty<string>(fiuBoardObject, Properties.Resources.FiuBoard_Domain, (domain) => fiuBoard.FiuDomain = domain))
                        {
                            outPutData.FileName = this.HilSystemFileName;
                            outPutData.PropertyName = Properties.Resources.FiuBoard_Domain;
                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPropertyError, outPutData);
                        };


                        if (Helper.TryGetValue<JToken>(fiuBoardObject, Properties.Resources.FiuBoard_Connections, out var connectionsNode))
                        {
                            if (connectionsNode is JArray connectionsArrayNode)
                            {
                                // Every array element yields one string, so the result has the
                                // same length as the JSON array: a plain value becomes its value's
                                // text, and a JSON null, nested object or nested array becomes an
                                // empty string. For example ["A1", 5, null, {}] gives { "A1", "5",
                                // "", "" }.
                                fiuBoard.Connections = connectionsArrayNode.Select(c => (c as JValue) is { } s ? (s.Value?.ToString() ?? string.Empty) : string.Empty).ToArray() ?? [];
                            }
                            else
                            {
                                outPutData.FileName = this.HilSystemFileName;
                                outPutData.PropertyName = Properties.Resources.FiuBoard_Connections;
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                            }
                        }
                    }
                    else
                    {
                        // A board reference that is present but not an object is reported as
                        // InvalidDataType, and no FIU board is created.
                        outPutData.FileName = this.HilSystemFileName;
                        outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                    }
                }

            }
            catch (System.Data.DuplicateNameException duplicateNameException)
            {
                // Every catch below reports the FiuBoardRef property whichever step threw; only
                // the ErrorType tells the failures apart.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, duplicateNameException, outPutData);
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (FormatException formatException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, formatException, outPutData);
            }
            catch (InvalidCastException invalidCastException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, invalidCastException, outPutData);
            }
            catch (OverflowException overFlowException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, overFlowException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.FiuBoard_FiuBoardRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }
        }

        internal void ReadPotential(JObject potentialObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            // Reads one potential: a JSON string name is required, then the potential is created,
            // its description set and its FIU signal references resolved and added. A name that is
            // missing, is an object or array, or is a non-string value such as 5 or true leaves
            // the entry unread with no report from this method.
            ValidationOutputData outPutData = new ValidationOutputData();

            try
            {
                if (Helper.TryGetValue<JToken>(potentialObject, Properties.Resources.Potential_Name, out var nameNode))
                {
                    if ((nameNode as JValue) is { } nameValueNode)
                    {
                        if (nameValueNode.Value is string potentialName)
                        {

                            // NameValidation runs before CreatePotential, so if it throws, no
                            // potential is created and the exception is reported by the catches
                            // below under the name property.
                            Helper.NameValidation(potentialName, Properties.Resources.Potential_Name);

                            IPotential potential = hilSystemManager.CreatePotential(potentialName);

                            // The result of TrySetProperty is not checked here, so a missing
                            // description is not reported, unlike the FIU board domain.
                            Helper.TrySetProperty<string>(potentialObject, Properties.Resources.Potential_Description, (description) => potential.Description = description);

                            if (Helper.TryGetValue<JToken>(potentialObject, Properties.Resources.Potential_FiuSignalRefs, out var connectedSignalsNode))
                            {
                                if (connectedSignalsNode is JArray connectedSignalsArrayNode)
                                {
                                    // Each reference goes through ReadChannelRef, which reports
                                    // its own failures and returns null; OfType<IChannel> drops
                                    // those nulls, so the potential keeps only references that
                                    // resolved. The chain is lazy, so a non-object element throws
                                    // InvalidCastException inside the foreach after earlier
                                    // channels were already added, and the catch below reports it.
                                    var connectedSignalNodes = connectedSignalsArrayNode.Cast<JObject>();
                                    var ConnectedSignals = connectedSignalNodes.Select((channelRef) =>
                                        this.ReadChannelRef(hardwareTopology, channelRef)).OfType<IChannel>();
                                    foreach (IChannel connectedSignal in ConnectedSignals)
                                    {
                                        potential.FiuSignals.Add(connectedSignal);
                                    }
                                }
                                else
                                {
                                    outPutData.FileName = this.HilSystemFileName;
                                    outPutData.PropertyName = Properties.Resources.Potential_FiuSignalRefs;
                                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Data.DuplicateNameException duplicateNameException)
            {
                // Every catch reports under the potential-name property, whichever step threw.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Potential_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, duplicateNameException, outPutData);
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Potential_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (FormatException formatException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Potential_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, formatException, outPutData);
            }
            catch (InvalidCastException invalidCastException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Potential_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, invalidCastException, outPutData);
            }
            catch (OverflowException overFlowException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Potential_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, overFlowException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.Potential_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }
        }

        internal virtual void ReadSignalGroup(JObject signalGroupObject, IHilSystemManager hilSystemManager,
            IHardwareManager hardwareTopology)
        {
            // Virtual wrapper whose job is to report exceptions from ReadHilSignalGroup, which has
            // no try block; the group it returns is not used here.
            ValidationOutputData outPutData = new ValidationOutputData();
            try
            {
                this.ReadHilSignalGroup(signalGroupObject, hilSystemManager, hardwareTopology);
            }
            catch (System.Data.DuplicateNameException duplicateNameException)
            {
                // Exceptions from any step of ReadHilSignalGroup, not only from the name, are
                // reported under the group-name property.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignalGroup_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, duplicateNameException, outPutData);
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignalGroup_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignalGroup_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }
        }

        internal IHilSignalGroup? ReadHilSignalGroup(JObject signalGroupObject, IHilSystemManager hilSystemManager,
            IHardwareManager hardwareTopology)
        {
            // Returns the created group, or null when the name key is missing or its value is an
            // object or array; nothing is reported here in that null case. Exceptions are not
            // caught here and go up to ReadSignalGroup.
            if (Helper.TryGetValue<JToken>(signalGroupObject, Properties.Resources.HilSignalGroup_Name, out var nameNode))
            {
                if ((nameNode as JValue) is { } nameValueNode)
                {
                    // The name is passed on as text, so a numeric name such as 7 is validated and
                    // used as "7", unlike potentials, which need a JSON string. A JSON null name
                    // reaches NameValidation as null but CreateHilSignalGroup as an empty string.
                    Helper.NameValidation(nameValueNode.Value?.ToString(), Properties.Resources.HilSignalGroup_Name);

                    IHilSignalGroup signalGroup = hilSystemManager.CreateHilSignalGroup(nameValueNode.Value?.ToString() ?? string.Empty);


                    // The group is returned even when its signal list is absent or not an array.
                    // In the latter case InvalidDataType is reported and no signal is linked to
                    // the group.
                    if (Helper.TryGetValue<JToken>(signalGroupObject, Properties.Resources.HilSignalGroup_HilSignals, out var signalsNode))
                    {
                        if (signalsNode is JArray signalsArrayNode)
                        {
                            // Cast is lazy, so a non-object element throws InvalidCastException
                            // part-way through, after earlier signals were linked. The exception
                            // goes up to ReadSignalGroup and the remaining signals of this group
                            // are not read.
                            var signalNodes = signalsArrayNode.Cast<JObject>();
                            foreach (JObject hilSignalObject in signalNodes)
                            {
                                // ReadHilSignal catches its own exceptions and returns null on
                                // failure, so one bad signal is skipped while the rest of the
                                // group is still read. The link is set only after the signal is
                                // fully read, so a signal that fails midway is never assigned to
                                // this group.
                                IHilSignal? signal = this.ReadHilSignal(hilSignalObject, hilSystemManager, hardwareTopology);
                                if (signal != null)
                                {
                                    signal.SignalGroup = signalGroup;
                                }
                            }
                        }
                        else
                        {
                            ValidationOutputData outPutData = new ValidationOutputData();
                            outPutData.FileName = this.HilSystemFileName;
                            outPutData.PropertyName = Properties.Resources.HilSignalGroup_HilSignals;
                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                        }

                    }

                    return signalGroup;
                }
            }

            return null;
        }

        internal IHilSignal? ReadHilSignal(JObject hilSignalObject, IHilSystemManager hilSystemManager,
            IHardwareManager hardwareTopology)
        {
            // Builds one signal in this order: name check, creation, type, description, connector
            // pins, FIU signal references, I/O signal references. Any exception after
            // CreateHilSignal has run makes this method return null, so the caller never links
            // that signal to its group.
            ValidationOutputData outPutData = new ValidationOutputData();
            try
            {

                if (Helper.TryGetValue<JToken>(hilSignalObject, Properties.Resources.HilSignal_Name, out var nameNode))
                {
                    if ((nameNode as JValue) is { } nameValueNode)
                    {
                        // A JSON null name becomes an empty string, and numbers or booleans become
                        // their text (5 gives "5", true gives "True") before NameValidation sees
                        // them.
                        string name = nameValueNode.Value?.ToString() ?? string.Empty;

                        Helper.NameValidation(name, Properties.Resources.HilSignal_Name);

                        // The signal is created before its type is checked, so a missing or
                        // unknown type is reported but the signal is still filled in and returned.
                        IHilSignal hilSignal = hilSystemManager.CreateHilSignal(name);


                        // "Load" and "Device" map to their enum values, and any other string maps
                        // to None. The error is logged when the property is absent or not a
                        // string, or when the resulting type is None.
                        if (!Helper.TrySetProperty<string>(hilSignalObject, Properties.Resources.HilSignal_Type, (t) => hilSignal.Type = t == Properties.Resources.HilSignalType_Load ? HilSignalType.Load
                        : (t == Properties.Resources.HilSignalType_Device ? HilSignalType.Device : HilSignalType.None)) || hilSignal.Type == HilSignalType.None)
                        {
                            outPutData.FileName = this.HilSystemFileName;
                            outPutData.PropertyName = Properties.Resources.HilSignal_Type;
                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPropertyError, outPutData);
                        }

                        // A missing description is not reported.
                        Helper.TrySetProperty<string>(hilSignalObject, Properties.Resources.HilSignal_Description, (d) => hilSignal.Description = d);


                        // JObject.TryGetValue is used directly, so any present token, including a
                        // JSON null, is handed on, and ReadHilConnectorPins reports it when it is
                        // not an array; an absent key leaves the pins untouched.
                        if (hilSignalObject.TryGetValue(Properties.Resources.HilSignal_Connectors, out var connectorPinsNode))
                        {
                            // ReadHilConnectorPins has no try block. A connectors element that is
                            // not an object throws InvalidCastException, which the catches of this
                            // method report under the signal-name property, and the signal is then
                            // not returned.
                            this.ReadHilConnectorPins(hilSignal, connectorPinsNode, hardwareTopology);
                        }

                        if (Helper.TryGetValue<JToken>(hilSignalObject, Properties.Resources.HilSignal_FiuSignalRefs, out var connectedSignalNode))
                        {
                            if (connectedSignalNode is JArray connectedSignalsArrayNode)
                            {
                                // Clear followed by UnionWith replaces whatever the set held with
                                // this entry's references. References ReadChannelRef could not
                                // resolve come back as null and are dropped by OfType<IChannel>,
                                // and duplicates are kept once, as the set judges equality.
                                hilSignal.FiuSignals.Clear();
                                hilSignal.FiuSignals.UnionWith(connectedSignalsArrayNode.Cast<JObject>().Select((channelRefObject) =>
                                    this.ReadChannelRef(hardwareTopology, channelRefObject)).OfType<IChannel>());
                            }
                            else
                            {
                                outPutData.FileName = this.HilSystemFileName;
                                outPutData.PropertyName = Properties.Resources.HilSignal_FiuSignalRefs;
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                            }
                        }

                        // I/O signal references follow the same pattern, each resolved through
                        // ReadSignalRef; a present value that is not an array, including a JSON
                        // null, is reported as InvalidDataType.
                        if (hilSignalObject.TryGetValue(Properties.Resources.HilSignal_IoSignalRefs, out var ioSignalRefNode))
                        {
                            if (ioSignalRefNode is JArray ioSignalsArrayNode)
                            {
                                hilSignal.IoSignals.Clear();
                                hilSignal.IoSignals.UnionWith(ioSignalsArrayNode.Cast<JObject>().Select((signalRefObject) =>
                                    this.ReadSignalRef(hardwareTopology, signalRefObject)).OfType<IIoSignal>());
                            }
                            else
                            {
                                outPutData.FileName = this.HilSystemFileName;
                                outPutData.PropertyName = Properties.Resources.HilSignal_IoSignalRefs;
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                            }
                        }

                        return hilSignal;
                    }
                }
            }
            catch (System.Data.DuplicateNameException duplicateNameException)
            {
                // Every catch reports under the signal-name property, whichever step threw.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, duplicateNameException, outPutData);
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (FormatException formatException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, formatException, outPutData);
            }
            catch (InvalidCastException invalidCastException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, invalidCastException, outPutData);
            }
            catch (OverflowException overFlowException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, overFlowException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Name;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }
            // Reached when the name key is missing or its value is an object or array, or after
            // one of the catches above.
            return null;
        }

        internal virtual void ReadHilConnectorPins(IHilSignal hilSignal, JToken connectorPinsNode, IHardwareManager hardwareTopology)
        {
            // The pin list is built from scratch and assigned as a new collection, so pins set
            // earlier on this signal are replaced, not merged. A non-array value only reports
            // InvalidDataType and leaves the existing pins unchanged.
            if (connectorPinsNode is JArray connectorPins)
            {
                var connectorPinsList = new System.Collections.Generic.List<HilConnectorPin>();
                var connectorPinNodes = connectorPins.Cast<JObject>();
                foreach (JObject connectorPinNode in connectorPinNodes)
                {
                    string connectorName = string.Empty;
                    string connectorPin = string.Empty;
                    // Both properties must succeed for an entry to count, and because &&
                    // short-circuits, the pin is not read when the connector name fails. An entry
                    // missing either is skipped with no report: an entry with connector X1 and pin
                    // 3 becomes {X1, 3}, while one with only a connector name is dropped, so two
                    // entries can yield one pin.
                    if (Helper.TrySetProperty<string>(connectorPinNode, Properties.Resources.HilSignal_ConnectorName, (connector) => connectorName = connector) &&
                        Helper.TrySetProperty<string>(connectorPinNode, Properties.Resources.HilSignal_ConnectorPin, (connPin) => connectorPin = connPin))
                    {
                        // The fallbacks turn a null passed to either setter into an empty string.
                        connectorPinsList.Add(new HilConnectorPin() { Connector = connectorName ?? string.Empty, Pin = connectorPin ?? string.Empty });
                    }
                }

                hilSignal.ConnectorPins = [.. connectorPinsList];
            }
            else
            {
                ValidationOutputData outPutData = new ValidationOutputData();
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.HilSignal_Connectors;
                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
            }

        }

        internal static IBoard ReadBoardRef(IHardwareManager hardwareTopology, JObject boardRefObject)
        {
            // Resolves a board reference from four keys. Rack name, unit name and board type must
            // be JSON strings, while the port number may be any plain value. Every branch that
            // misses the return falls through to the throw at the end, so callers get either a
            // board or an InvalidDataException with message "BoardRef".
            if (Helper.TryGetValue<JToken>(boardRefObject, Properties.Resources.Rack_Name, out var rackNameNode))
            {
                if ((rackNameNode as JValue) is { } rackNameValueNode)
                {
                    if (rackNameValueNode.Value is string rackName)
                    {
                        if (Helper.TryGetValue<JToken>(boardRefObject, Properties.Resources.Unit_Name, out var unitNameNode))
                        {
                            if ((unitNameNode as JValue) is { } unitNameValueNode)
                            {
                                if (unitNameValueNode.Value is string unitName)
                                {
                                    if (Helper.TryGetValue<JToken>(boardRefObject, Properties.Resources.Board_PortNumber, out var portNumberNode))
                                    {
                                        if ((portNumberNode as JValue) is { } portNumberValueNode)
                                        {
                                            if (Helper.TryGetValue<JToken>(boardRefObject, Properties.Resources.Board_Type, out var boardTypeNode))
                                            {
                                                if ((boardTypeNode as JValue) is { } boardTypeValueNode)
                                                {
                                                    if (boardTypeValueNode.Value is string boardType)
                                                    {
                                                        // Convert.ToInt32 accepts several JSON kinds: 3 and
                                                        // "3" give 3, 2.5 rounds to 2 and 3.5 to 4, and null
                                                        // gives 0. "x" throws FormatException and 3000000000
                                                        // throws OverflowException; neither is caught here.
                                                        int portNumber = Convert.ToInt32(portNumberValueNode.Value);
                                                        // The arguments evaluate the rack by name first,
                                                        // then the unit within that rack, then the board of
                                                        // the given type and port within that unit. Whatever
                                                        // these hardware-manager calls throw is passed on,
                                                        // since nothing here catches it.
                                                        return hardwareTopology.GetBoardReference(boardType, hardwareTopology.GetUnitReference(unitName, hardwareTopology.GetRackReference(rackName)), portNumber);

                                                    }
                                                }
                                            }


                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }

            throw new System.IO.InvalidDataException("BoardRef");

        }

        internal IChannel? ReadChannelRef(IHardwareManager hardwareTopology, JObject channelRefObject)
        {
            ValidationOutputData outPutData = new ValidationOutputData();
            try
            {
                // Both the board reference and the channel type name must be present. When either
                // is missing, the name is not a JSON string, or the channel number is an object or
                // array, the method returns null with no report of its own.
                if (Helper.TryGetValue<JToken>(channelRefObject, Properties.Resources.BoardRef, out var boardRefNode) && Helper.TryGetValue<JToken>(channelRefObject, Properties.Resources.ChannelType_Name, out var channelNameNode))
                {
                    if ((channelNameNode as JValue) is { } channelPortNameValueNode)
                    {
                        if (channelPortNameValueNode.Value is string channelPortName)
                        {
                            if (Helper.TryGetValue<JToken>(channelRefObject, Properties.Resources.ChannelType_Number, out var channelRelNumberNode))
                            {
                                if ((channelRelNumberNode as JValue) is { } channelRelNumberValueNode)
                                {
                                    // The board is resolved before the channel number is
                                    // converted, so a bad board reference is what gets reported
                                    // even when the number is also invalid.
                                    if (boardRefNode is JObject boardRefObject)
                                    {
                                        IBoard boardRef = ReadBoardRef(hardwareTopology, boardRefObject);
                                        int channelRelNumer = Convert.ToInt32(channelRelNumberValueNode.Value);
                                        // The channel type is found by name on the resolved board,
                                        // then the channel by its number within that type; a
                                        // number of 4 or "4" selects channel 4 of the named type.
                                        return hardwareTopology.GetChannelReference(channelRelNumer, hardwareTopology.GetChannelTypeReference(channelPortName, boardRef));
                                    }
                                    else
                                    {
                                        outPutData.FileName = this.HilSystemFileName;
                                        outPutData.PropertyName = Properties.Resources.BoardRef;
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                // Failures, including an InvalidDataException from ReadBoardRef, are reported
                // under the channel-reference property and turn into null, which callers drop
                // through OfType or a null check.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.ChannelRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (FormatException formatException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.ChannelRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, formatException, outPutData);
            }
            catch (InvalidCastException invalidCastException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.ChannelRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, invalidCastException, outPutData);
            }
            catch (OverflowException overFlowException)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.ChannelRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, overFlowException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.ChannelRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }
            return null;
        }

        internal IIoSignal? ReadSignalRef(IHardwareManager hardwareTopology, JObject signalRefObject)
        {
            ValidationOutputData outPutData = new ValidationOutputData();
            try
            {
                // Needs a channel reference object, a JSON string signal name and a pin number
                // given as a JSON string. A numeric pin such as 12 fails the string test and the
                // reference is dropped with no report, while "12" is accepted.
                if (Helper.TryGetValue<JToken>(signalRefObject, Properties.Resources.ChannelRef, out var channelRefNode) && Helper.TryGetValue<JToken>(signalRefObject, Properties.Resources.Signal_Name, out var signalNameNode))
                {
                    if ((signalNameNode as JValue) is { } signalNameValueNode)
                    {
                        if (signalNameValueNode.Value is string signalName)
                        {
                            if (Helper.TryGetValue<JToken>(signalRefObject, Properties.Resources.Signal_PinNumber, out var signalPinNumberNode))
                            {
                                if ((signalPinNumberNode as JValue) is { } signalPinNumberValueNode)
                                {
                                    if (signalPinNumberValueNode.Value is string signalPinNumber)
                                    {
                                        if (channelRefNode is JObject channelRefObject)
                                        {
                                            // ReadChannelRef reports its own failures, so a null
                                            // here returns null without a second report.
                                            IChannel? channelRef = this.ReadChannelRef(hardwareTopology, channelRefObject);
                                            if (channelRef != null)
                                            {
                                                return hardwareTopology.GetSignalReference(signalName, signalPinNumber, channelRef);
                                            }
                                        }
                                        else
                                        {
                                            outPutData.FileName = this.HilSystemFileName;
                                            outPutData.PropertyName = Properties.Resources.ChannelRef;
                                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, outPutData);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (System.IO.InvalidDataException invalidDataException)
            {
                // Only InvalidDataException gets its own ErrorType here; anything else is reported
                // as UnHandledException under the signal-reference property.
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.SignalRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, invalidDataException, outPutData);
            }
            catch (Exception exception)
            {
                outPutData.FileName = this.HilSystemFileName;
                outPutData.PropertyName = Properties.Resources.SignalRef;
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, outPutData);
            }

            return null;
        }

    }

}
