/*
 * Reads the version 1.2 JSON layout of a HiL system into the HiL system manager and the hardware
 * topology. ReadHilSystem walks five top-level arrays in a fixed order: signal groups, units, FIU
 * boards, IO boards and potentials. It hands each element to a per-item reader, and some of those
 * readers descend further into signals, connector pins and connection-module references. The
 * per-item readers log most failures and carry on with the next element. A DuplicateNameException
 * is instead turned into a PropertyValidationException, which ReadHilSystem logs and rethrows, so
 * a duplicate name stops the whole read.
 */
namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot2
{
    using Data.Device;
    using Data.HardwareTopology;
    using Data.HilSystem;
    using Data.HilSystem.Potentials;
    using Newtonsoft.Json.Linq;
    using Persistence.Version1;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;


    /// <summary>
    /// Reader for Version 1.2 of the HilSystem Schema
    /// </summary>
    internal class HilSystemReader : Version1.HilSystemReader
    {
        #region Public Methods
        /// <summary>
        /// Read the HilSystem.
        /// </summary>
        /// <param name="hilSystemObject">HiL system file node containing HiL system definition details.</param>
        /// <param name="hilSystemManager">HiL system manager.</param>
        /// <param name="hardwareTopology">Hardware topology.</param>
        public override void ReadHilSystem(JObject hilSystemObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            // Declared once and reassigned in each branch, so every logged error carries its own
            // file and property name.
            ValidationOutputData validationOutputData;
            try
            {
                JToken node;

                // Signal groups are read first. If this lookup fails the section is skipped, and a
                // present but non-array value is logged as InvalidDataType.
                if (Helper.TryGetValue(hilSystemObject, Resources.HilSystem_HilSignalGroups, out node, hilSystemObject.Path))
                {
                    // The `as` cast yields null for any token that is not an array, such as an
                    // object or a string. That null is what routes the value to the
                    // InvalidDataType branch.
                    JArray hilGroups = node as JArray;
                    if (hilGroups != null)
                    {
                        // Cast<JObject> throws InvalidCastException on the first element that is
                        // not an object. That exception is caught by the general handler below, so
                        // every section after the current one is left unread.
                        foreach (var signalGroupObject in hilGroups.Cast<JObject>())
                        {
                            this.ReadSignalGroup(signalGroupObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        validationOutputData = new ValidationOutputData
                        {
                            FileName = HilSystemFileName,
                            PropertyName = Resources.HilSystem_HilSignalGroups
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }

                // Units use JObject.TryGetValue directly rather than Helper.TryGetValue, so a
                // missing key is simply skipped here. They are read after the signal groups and
                // before the boards.
                if (hilSystemObject.TryGetValue(Resources.HilSystem_Units, out node))
                {
                    JArray units = node as JArray;
                    if (units != null)
                    {
                        foreach (var unitObject in units.Cast<JObject>())
                        {
                            // ReadUnit is static and handles its own errors. Only a duplicate name
                            // escapes it, as a PropertyValidationException.
                            ReadUnit(unitObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        validationOutputData = new ValidationOutputData
                        {
                            FileName = HilSystemFileName,
                            PropertyName = Resources.HilSystem_Units
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }

                // FIU boards follow the same pattern: a missing key is skipped, a non-array is
                // logged, and each object element goes to ReadFiuBoard.
                if (Helper.TryGetValue(hilSystemObject, Resources.HilSystem_FiuBoards, out node, hilSystemObject.Path))
                {
                    JArray fiuBoards = node as JArray;
                    if (fiuBoards != null)
                    {
                        foreach (var fiuBoardObject in fiuBoards.Cast<JObject>())
                        {
                            ReadFiuBoard(fiuBoardObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        validationOutputData = new ValidationOutputData
                        {
                            FileName = HilSystemFileName,
                            PropertyName = Resources.HilSystem_FiuBoards
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }

                // IO boards are read after the units and FIU boards, through the static
                // ReadIoBoard. A missing key is skipped.
                if (hilSystemObject.TryGetValue(Resources.HilSystem_IoBoards, out node))
                {
                    JArray ioBoards = node as JArray;
                    if (ioBoards != null)
                    {
                        foreach (var ioBoardObject in ioBoards.Cast<JObject>())
                        {
                            ReadIoBoard(ioBoardObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        validationOutputData = new ValidationOutputData
                        {
                            FileName = HilSystemFileName,
                            PropertyName = Resources.HilSystem_IoBoards
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }

                // Potentials come last. Each object element of this array is passed to
                // ReadPotential.
                if (Helper.TryGetValue(hilSystemObject, Resources.HilSystem_Potentials, out node, hilSystemObject.Path))
                {
                    JArray fiuBoards = node as JArray;
                    if (fiuBoards != null)
                    {
                        foreach (var potentialObject in fiuBoards.Cast<JObject>())
                        {
                            this.ReadPotential(potentialObject, hilSystemManager, hardwareTopology);
                        }
                    }
                    else
                    {
                        validationOutputData = new ValidationOutputData
                        {
                            FileName = HilSystemFileName,
                            PropertyName = Resources.HilSystem_Potentials
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }
            }
            catch (PropertyValidationException ex)
            {
                // A PropertyValidationException is how a duplicate name from a nested reader
                // arrives here. It is logged against the HiL system as a whole and then rethrown.
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.Configuration_HilSystem
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
                // A bare throw keeps the original stack trace and lets the caller abort on
                // duplicates. The remaining sections are not read.
                throw;
            }
            catch (InvalidDataException ex)
            {
                // InvalidDataException is logged and swallowed. Whatever was read before the
                // failure stays in the managers.
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.Configuration_HilSystem
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                // Any other exception, including an InvalidCastException from a non-object array
                // element, is logged as unhandled and does not reach the caller.
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.Configuration_HilSystem
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }
        }

        /// <summary>
        /// Read definition of an IO board.
        /// </summary>
        /// <param name="ioBoardObject">Object containing IO board details.</param>
        /// <param name="hilSystemManager">HiL system manager.</param>
        /// <param name="hardwareTopology">Hardware topology.</param>
        internal static void ReadIoBoard(JObject ioBoardObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            ValidationOutputData validationOutputData;
            try
            {
                JToken node;

                // If the board reference key is missing, nothing is created and nothing is logged.
                // Only a present key leads to parsing or to a type error.
                if (Helper.TryGetValue(ioBoardObject, Resources.IoBoard_IoBoardRef, out node))
                {
                    JObject ioBoardRefObject = node as JObject;
                    if (ioBoardRefObject != null)
                    {
                        // ReadBoardRef resolves the referenced hardware board from the topology.
                        // Any exception it raises is sorted by the catch clauses below.
                        IBoard board = ReadBoardRef(hardwareTopology, ioBoardRefObject);
                        // The IO board is created before its name is read. A board with a missing
                        // or invalid name therefore still exists in the manager, and only an
                        // InvalidPropertyError is logged.
                        IIoBoard ioBoard = hilSystemManager.CreateIoBoard(board);

                        // TrySetProperty invokes the setter lambda only when it succeeds. A false
                        // result means the name was not assigned.
                        if (!Helper.TrySetProperty(ioBoardObject, Resources.IoBoard_Name, value => ioBoard.Name = value))
                        {
                            validationOutputData = new ValidationOutputData
                            {
                                PropertyName = Resources.IoBoard_Name
                            };
                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPropertyError, validationOutputData);
                        }
                    }
                    else
                    {
                        // A reference that is present but is not a JSON object is reported as
                        // InvalidDataType, and no board is created.
                        validationOutputData = new ValidationOutputData
                        {
                            PropertyName = Resources.IoBoard_IoBoardRef
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }
            }
            catch (System.Data.DuplicateNameException ex)
            {
                // Duplicates are the one failure that is re-raised. Converting them to
                // PropertyValidationException with ValidationErrorType.Duplicate lets
                // ReadHilSystem recognise them and stop the whole read.
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.IoBoard_IoBoardRef
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                // These handlers log the specific exception kind against the board reference
                // property and then return normally, so the loop in ReadHilSystem moves on to the
                // next IO board.
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.IoBoard_IoBoardRef
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (FormatException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.IoBoard_IoBoardRef
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, ex, validationOutputData);
            }
            catch (InvalidCastException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.IoBoard_IoBoardRef
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ex, validationOutputData);
            }
            catch (OverflowException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.IoBoard_IoBoardRef
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.IoBoard_IoBoardRef
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }
        }

        /// <summary>
        /// Read definition of a unit and add it to the hil system.
        /// </summary>
        /// <param name="unitObject">Object containing unit details.</param>
        /// <param name="hilSystemManager">HiL system manager.</param>
        /// <param name="hardwareTopology">Hardware topology.</param>
        internal static void ReadUnit(JObject unitObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            ValidationOutputData validationOutputData;
            try
            {
                JValue jValue;
                // The unit needs three string fields, read in order: rack name, unit name, then
                // unit type. A missing field, or one whose value is not a string, falls out of the
                // nested ifs to the single InvalidDataType log below.
                if (Helper.TryGetValue(unitObject, Resources.Rack_Name, out jValue))
                {
                    // `as string` turns a numeric or boolean JSON value into null, so for example
                    // a rack name of 5 is treated as invalid rather than as the string "5".
                    string rackName = jValue.Value as string;

                    if (rackName != null && Helper.TryGetValue(unitObject, Resources.Unit_Name, out jValue))
                    {
                        string unitName = jValue.Value as string;

                        if (unitName != null && Helper.TryGetValue(unitObject, Resources.Unit_Type, out jValue))
                        {
                            string unitType = jValue.Value as string;

                            if (unitType != null)
                            {
                                // The rack is resolved by name, and the unit is created under it
                                // in the hardware topology. This happens before the optional
                                // uplink is read, so an uplink failure after this point leaves the
                                // unit created but not added to Units.
                                IUnit unit = hardwareTopology.CreateUnit(unitName, hardwareTopology.GetRackReference(rackName));
                                unit.UnitType = unitType;
                                JObject node;

                                // Checking Property first makes the uplink optional: a unit
                                // without the key skips it quietly. Only a present key is parsed.
                                if (unitObject.Property(Resources.Unit_Uplink) is not null && Helper.TryGetValue(unitObject, Resources.Unit_Uplink, out node))
                                {
                                    ReadUplink(unit, node, hardwareTopology);
                                }
                                // The unit joins the HiL system only after its type and any uplink
                                // have been set. The early return then skips the error log that
                                // follows.
                                hilSystemManager.Units.Add(unit);
                                return;
                            }
                        }
                    }
                }

                // Reached on every path where any of the three required strings is absent or not a
                // string.
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
            }
            catch (System.Data.DuplicateNameException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                // The duplicate is logged here and rethrown as a PropertyValidationException,
                // which ReadHilSystem logs again before aborting.
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (FormatException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, ex, validationOutputData);
            }
            catch (InvalidCastException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ex, validationOutputData);
            }
            catch (OverflowException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    PropertyName = Resources.HilSystem_Units
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }
        }

        /// <summary>
        /// Sets the unit's uplink to an existing unit found by rack and unit name. Both must be
        /// strings. On any missing or non-string field it logs InvalidDataType against the uplink
        /// property and leaves Uplink unchanged, without throwing.
        /// </summary>
        internal static void ReadUplink(IUnit unit, JObject uplinkObject, IHardwareManager hardwareTopology)
        {
            JValue jValue;
            if (Helper.TryGetValue(uplinkObject, Resources.Rack_Name, out jValue))
            {
                string rackName = jValue.Value as string;

                if (rackName != null && Helper.TryGetValue(uplinkObject, Resources.Unit_Name, out jValue))
                {
                    string unitName = jValue.Value as string;
                    if (unitName != null)
                    {
                        // GetUnitReference looks the unit up instead of creating it. The
                        // referenced unit must come earlier in the units array, or already exist
                        // in the topology, for this lookup to resolve.
                        IUnit uplink = hardwareTopology.GetUnitReference(unitName, hardwareTopology.GetRackReference(rackName));
                        unit.Uplink = uplink;
                        // Returning here skips the error log, which is reached only when a
                        // required field failed.
                        return;
                    }
                }
            }

            // Logs without throwing, so ReadUnit still adds the unit, just without an uplink.
            ValidationOutputData validationOutputData = new ValidationOutputData
            {
                PropertyName = Resources.Unit_Uplink
            };
            ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
        }

        #endregion


        #region Internal Methods

        /// <summary>
        /// Read Hil Connector Pin Details
        /// </summary>
        /// <param name="hilSignal">HiL Signal to read connector details.</param>
        /// <param name="connectorPinsNode">Json token of connectors pin </param>
        /// <param name="hardwareTopology">Hardware Manager.</param>
        internal override void ReadHilConnectorPins(IHilSignal hilSignal, JToken connectorPinsNode, IHardwareManager hardwareTopology)
        {
            // Pattern matching tests the type and binds the array in one step. A non-array value
            // leaves the signal's existing pins untouched and only logs an error.
            if (connectorPinsNode is JArray connectors)
            {
                // Pins are gathered into a fresh list and assigned at the end, so the signal's
                // previous pins are replaced as a whole rather than appended to.
                List<HilConnectorPin> hilConnectorPins = new List<HilConnectorPin>();

                foreach (var connectorPinObject in connectors.Cast<JObject>())
                {
                    string connectorName = string.Empty;
                    string pin = string.Empty;

                    // An entry is kept only if both the connector name and the pin are set. An
                    // entry missing either one is dropped without any log. For example, three
                    // entries where the second lacks a pin yield an array of two.
                    if ((Helper.TrySetProperty(connectorPinObject, Resources.HilSignal_ConnectorName, value => connectorName = value)) && Helper.TrySetProperty(connectorPinObject, Resources.HilSignal_ConnectorPin, value => pin = value))
                    {
                        HilConnectorPin hilConnectorPin = new HilConnectorPin
                        {
                            Connector = connectorName,
                            Pin = pin
                        };

                        JObject jObject;
                        // The connection-module reference is optional. When it is present but
                        // incomplete, ReadConnectionModuleRef throws InvalidDataException, which
                        // is not caught here and leaves this method before ConnectorPins is
                        // assigned.
                        if (connectorPinObject.Property(Resources.ConnectionModuleRef) is not null && Helper.TryGetValue(connectorPinObject, Resources.ConnectionModuleRef, out jObject))
                        {
                            hilConnectorPin.ConnectionModule = ReadConnectionModuleRef(hardwareTopology, jObject);
                        }
                        hilConnectorPins.Add(hilConnectorPin);
                    }
                }
                // Performed only after every element has been processed, so an exception partway
                // through leaves the signal's pins as they were.
                hilSignal.ConnectorPins = hilConnectorPins.ToArray();
            }
            else
            {
                var validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Connectors
                };
                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
            }
        }

        /// <summary>
        /// Read reference to a ConnectorboardModule object.
        /// </summary>
        /// <param name="hardwareTopology">Hardware topology.</param>
        /// <param name="connectionModuleRefObject">Object containing name of connection module.</param>
        /// <returns>Returns the connection module instance with attributes such as unit name and slot number values.</returns>
        internal static IConnectionModule ReadConnectionModuleRef(IHardwareManager hardwareTopology, JObject connectionModuleRefObject)
        {
            JValue jValue;
            // Five fields are needed, checked in order: rack name, unit name, slot number, slot
            // count and module name. A failure at any step drops through to the
            // InvalidDataException at the end.
            if (Helper.TryGetValue(connectionModuleRefObject, Resources.Rack_Name, out jValue))
            {
                string rackName = jValue.Value as string;

                if (rackName != null && Helper.TryGetValue(connectionModuleRefObject, Resources.Unit_Name, out jValue))
                {
                    string unitName = jValue.Value as string;

                    // The slot number and slot count are taken as raw JValues without a type check
                    // here. Their conversion happens below, once the module name has also been
                    // confirmed.
                    if (unitName != null &&
                        Helper.TryGetValue(connectionModuleRefObject, Resources.Slot_Number, out JValue slotNumber) &&
                        Helper.TryGetValue(connectionModuleRefObject, Resources.Slot_Count, out JValue slotCount) &&
                         Helper.TryGetValue(connectionModuleRefObject, Resources.ConnectionModule_Name, out jValue))
                    {
                        string moduleName = jValue.Value as string;

                        if (moduleName != null)
                        {
                            // Convert.ToInt32 accepts JSON integers, floating-point values and
                            // numeric strings. For example, 3 and "3" both give 3, and 2.5 rounds
                            // to 2. A non-numeric string throws FormatException, a value outside
                            // the int range throws OverflowException, and a JSON null gives 0.
                            int slotNumInt = Convert.ToInt32(slotNumber.Value);
                            int slotCountInt = Convert.ToInt32(slotCount.Value);

                            // Resolution runs from rack to unit to the module at the given slot.
                            // Each step uses the topology's existing objects, so the names must
                            // already be defined there.
                            IConnectionModule connectionModule = hardwareTopology.GetConnectionModuleReference(moduleName, hardwareTopology.GetUnitReference(unitName, hardwareTopology.GetRackReference(rackName)), slotNumInt);
                            // The slot count is written onto the object returned by the topology.
                            // Every pin that references the same module sees the last value
                            // written.
                            connectionModule.SlotCount = slotCountInt;

                            return connectionModule;
                        }
                    }
                }
            }

            // Thrown for any missing or non-string field. Callers either catch it or let it rise
            // to their own handlers.
            throw new InvalidDataException("ConnectionModuleRef");
        }

        /// <summary>
        /// Read definition of a signal group.
        /// </summary>
        /// <param name="signalGroupObject">Object containing signal group details.</param>
        /// <param name="hilSystemManager">HiL system manager.</param>
        /// <param name="hardwareTopology">Hardware topology.</param>
        internal override void ReadSignalGroup(JObject signalGroupObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            ValidationOutputData validationOutputData;

            try
            {
                // The group itself is built first. If that fails, its potential signals are not
                // read at all, and the exception is handled by the catch clauses below.
                IHilSignalGroup hilSignalGroup = this.ReadHilSignalGroup(signalGroupObject, hilSystemManager, hardwareTopology);
                // The potential-signal list is optional. A missing key leaves the group with only
                // what ReadHilSignalGroup produced.
                if (signalGroupObject.TryGetValue(Resources.HilSignalGroup_PotentialHilSignals, out var node))
                {
                    if (node is JArray potentialHilSignals)
                    {
                        foreach (var hilSignalObject in potentialHilSignals.Cast<JObject>())
                        {
                            // ReadPotentialHilSignal returns null when the entry has no usable
                            // name or when it logged an error, so failed entries are skipped here
                            // without interrupting the loop.
                            IPotentialHilSignal signal = this.ReadPotentialHilSignal(hilSignalObject, hilSystemManager, hardwareTopology);
                            if (signal != null)
                            {
                                // Links each signal that was read back to this group. A null
                                // result leaves no group link to set.
                                signal.SignalGroup = hilSignalGroup;
                            }
                        }
                    }
                    else
                    {
                        validationOutputData = new ValidationOutputData
                        {
                            FileName = HilSystemFileName,
                            PropertyName = Resources.HilSignalGroup_PotentialHilSignals
                        };
                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                    }
                }
            }
            catch (System.Data.DuplicateNameException ex)
            {
                // Errors here are logged against the signal group name property.
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                // Turns a duplicate group or signal name into the PropertyValidationException that
                // ReadHilSystem treats as fatal.
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }
        }


        /// <summary>
        /// Builds one potential HiL signal from its JSON entry: the name, an optional description,
        /// connector pins, and references to FIU channels and IO signals. It returns the signal, or
        /// null when the name is absent or not a value, or when an error was logged. A duplicate
        /// name is raised as a PropertyValidationException.
        /// </summary>
        internal IPotentialHilSignal? ReadPotentialHilSignal(JObject potentialHilSignalObject, IHilSystemManager hilSystemManager, IHardwareManager hardwareTopology)
        {
            ValidationOutputData validationOutputData;
            try
            {
                JToken node;
                if (Helper.TryGetValue(potentialHilSignalObject, Resources.HilSignal_Name, out node))
                {
                    JValue hilSignalName = node as JValue;
                    if (hilSignalName != null)
                    {
                        // Value?.ToString() accepts any scalar. A numeric name 42 becomes "42",
                        // and a JSON null becomes an empty string before validation.
                        string name = hilSignalName.Value?.ToString() ?? string.Empty;

                        // The name is validated before the signal is created, so an invalid name
                        // raises an exception before the manager receives anything.
                        Helper.NameValidation(name, Resources.HilSignal_Name);

                        // Creation happens before the optional parts are read. A later failure
                        // returns null, but the created signal stays in the manager without a
                        // group.
                        IPotentialHilSignal potentialHilSignal = hilSystemManager.CreatePotentialHilSignal(name);

                        // The description is optional, so the result of TrySetProperty is
                        // discarded and no error is logged when it is missing.
                        _ = Helper.TrySetProperty(potentialHilSignalObject, Resources.HilSignal_Description, value => potentialHilSignal.Description = value);

                        if (potentialHilSignalObject.TryGetValue(Resources.HilSignal_Connectors, out JToken? connectorPinsNode))
                        {
                            // Connector pins use the potential-signal variant of the pin reader.
                            // That variant replaces the whole pin array and can throw
                            // InvalidDataException on a malformed module reference.
                            this.ReadPotentialHilConnectorPins(potentialHilSignal, connectorPinsNode, hardwareTopology);
                        }

                        if (Helper.TryGetValue(potentialHilSignalObject, Resources.HilSignal_FiuSignalRefs, out JToken? channelRefsNode))
                        {
                            if (channelRefsNode is JArray channelRefs)
                            {
                                // Clearing first makes the file's list the complete set of FIU
                                // channels, not an addition to earlier ones.
                                potentialHilSignal.FiuSignals.Clear();
                                // OfType<IChannel> drops any null result from ReadChannelRef.
                                // UnionWith then collapses repeats. For example, three references
                                // where one resolves to null and two are the same channel leave
                                // one channel in the set.
                                potentialHilSignal.FiuSignals.UnionWith(channelRefs.Cast<JObject>().Select(channelRefObject => ReadChannelRef(hardwareTopology, channelRefObject)).OfType<IChannel>());
                            }
                            else
                            {
                                validationOutputData = new ValidationOutputData
                                {
                                    FileName = HilSystemFileName,
                                    PropertyName = Resources.HilSignal_FiuSignalRefs
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }
                        }

                        if (potentialHilSignalObject.TryGetValue(Resources.HilSignal_IoSignalRefs, out JToken? ioSignalRefsNode))
                        {
                            if (ioSignalRefsNode is JArray signalRefs)
                            {
                                potentialHilSignal.IoSignals.Clear();
                                // The IO signal references follow the same clear-then-union rule,
                                // with unresolved references filtered out by OfType<IIoSignal>.
                                potentialHilSignal.IoSignals.UnionWith(signalRefs.Cast<JObject>().Select(signalRefObject => ReadSignalRef(hardwareTopology, signalRefObject)).OfType<IIoSignal>());
                            }
                            else
                            {
                                validationOutputData = new ValidationOutputData
                                {
                                    FileName = HilSystemFileName,
                                    PropertyName = Resources.HilSignal_IoSignalRefs
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }
                        }
                        // Reached only when the name was a JValue. Any other outcome ends at the
                        // null return below.
                        return potentialHilSignal;
                    }
                }
            }
            catch (System.Data.DuplicateNameException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                // The duplicate is logged with the signal name property, then raised as the
                // validation exception that marks a duplicate.
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Name
                };
                // These handlers log and fall through to the null return, so the caller treats the
                // entry as not read.
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (FormatException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, ex, validationOutputData);
            }
            catch (InvalidCastException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ex, validationOutputData);
            }
            catch (OverflowException ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            // Returned for a missing or non-value name and after every logged exception.
            return null;
        }
        /// <summary>
        /// Builds connector pins in the same way as ReadHilConnectorPins but assigns them to a
        /// potential signal. Entries lacking a connector name or pin are dropped, and a non-array
        /// node only logs InvalidDataType.
        /// </summary>
        internal void ReadPotentialHilConnectorPins(IPotentialHilSignal potentialHilSignal, JToken connectorPinsNode, IHardwareManager hardwareTopology)
        {
            if (connectorPinsNode is JArray connectors)
            {
                List<HilConnectorPin> hilConnectorPins = new List<HilConnectorPin>();

                foreach (var connectorPinObject in connectors.Cast<JObject>())
                {
                    string connectorName = string.Empty;
                    string pin = string.Empty;

                    // Both TrySetProperty calls must succeed, and the && means the pin is not read
                    // when the connector name is missing.
                    if ((Helper.TrySetProperty(connectorPinObject, Resources.HilSignal_ConnectorName, value => connectorName = value)) && Helper.TrySetProperty(connectorPinObject, Resources.HilSignal_ConnectorPin, value => pin = value))
                    {
                        HilConnectorPin hilConnectorPin = new HilConnectorPin
                        {
                            Connector = connectorName,
                            Pin = pin
                        };

                        JObject jObject;
                        // An absent connection-module key is allowed. A present but incomplete
                        // reference throws out of this method, and ReadPotentialHilSignal's
                        // handlers catch it.
                        if (connectorPinObject.Property(Resources.ConnectionModuleRef) is not null && Helper.TryGetValue(connectorPinObject, Resources.ConnectionModuleRef, out jObject))
                        {
                            hilConnectorPin.ConnectionModule = ReadConnectionModuleRef(hardwareTopology, jObject);
                        }
                        hilConnectorPins.Add(hilConnectorPin);
                    }
                }
                // The whole pin array is replaced in one assignment, after every entry has been
                // read.
                potentialHilSignal.ConnectorPins = hilConnectorPins.ToArray();
            }
            else
            {
                var validationOutputData = new ValidationOutputData
                {
                    FileName = HilSystemFileName,
                    PropertyName = Resources.HilSignal_Connectors
                };
                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
            }
        }
        #endregion
    }
}
