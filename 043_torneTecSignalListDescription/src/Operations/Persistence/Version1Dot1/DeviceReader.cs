/*
 * Builds the device model for format version 1.1 from parsed JSON objects, with two public entry
 * points: ReadDevice for devices and ReadLoad for loads. Each one walks device, then signal
 * groups, then signals, and creates every object through the IDeviceManager passed in. Optional
 * properties are read through Helper. Groups and signals get Position values counted only over
 * entries that were read successfully. Problems are reported through ExceptionHandlingHelper with
 * DeviceFileName and a slash-separated path, and most failures make the current level return null
 * so its parent keeps going. A DuplicateNameException is logged and rethrown as a
 * PropertyValidationException, which then meets the catch clauses of the calling reader.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot1
{
    /// <summary>
    /// Holds no state besides DeviceFileName. Every object it builds comes from the IDeviceManager
    /// argument of each call, so DeviceFileName only has to match the file whose JSON is being
    /// read.
    /// </summary>
    internal class DeviceReader : IDeviceReader
    {
        /// <summary>
        /// Used only as the FileName of the ValidationOutputData records built in this class.
        /// Nothing here assigns it, so the caller sets it before reading; otherwise every message
        /// carries a null file name.
        /// </summary>
        public string DeviceFileName { get; set; }

        /// <summary>
        /// Returns the device only when it has a name value and a SignalGroups array. A missing or
        /// non-value name, a missing SignalGroups key, a SignalGroups that is not an array, or any
        /// exception other than a duplicate name all end at the final return null. A group that
        /// fails to read is skipped rather than failing the device.
        /// </summary>
        public IDevice ReadDevice(JObject deviceObject, IDeviceManager deviceManager)
        {
            // Declared outside the try so the catch clauses can put the path reached so far into
            // their messages. It starts empty, so a failure before the first assignment logs an
            // empty path.
            string devicePath = string.Empty;
            try
            {
                // JToken.Path is this object's JSON path in its parsed document, for example
                // "Devices[0]". A root object yields an empty string.
                devicePath = deviceObject.Path ?? "";
                // When Helper.TryGetValue returns false, none of the branches below run and the
                // method falls through to return null.
                if (Helper.TryGetValue(deviceObject, Resources.Device_Name, out JToken deviceNameToken, devicePath))
                {
                    // A name given as an object or array is not a JValue, so it is skipped without
                    // any message here. A JSON null value becomes an empty string, which is still
                    // passed to NameValidation.
                    JValue? deviceNameValue = deviceNameToken as JValue;
                    if (deviceNameValue is not null)
                    {
                        string deviceName = deviceNameValue.Value?.ToString() ?? string.Empty;

                        Helper.NameValidation(deviceName, Resources.Device_Name, devicePath!);

                        // Replaces the dotted JSON path with a slash path for messages. For
                        // example, Path "Devices[0]" with name "Pump" gives "Devices[0]/Pump".
                        devicePath = devicePath.Split('.').FirstOrDefault() + "/" + deviceName;
                        // The device is created only after NameValidation returns and before any
                        // optional property is read, so every later failure in this method happens
                        // after CreateDevice has run.
                        IDevice device = deviceManager.CreateDevice(deviceName);
                        device.Type = DeviceType.Device;
                        devicePath = devicePath.Split('.').FirstOrDefault() + "/" + device.Name;
                        // The description reaches the device only through the setter lambda. The
                        // call's result is ignored, so a missing or unusable description does not
                        // stop the read.
                        Helper.TrySetProperty<string>(deviceObject, Resources.Device_Description, (d) => device.Description = d);
                        
                        // Read with JObject.TryGetValue directly rather than through Helper. A
                        // missing key, or a token that is not a JValue, is skipped without any log
                        // entry.
                        if (deviceObject.TryGetValue(Resources.Device_BackgroundColor, out JToken? deviceBackgroundColor) && deviceBackgroundColor is JValue deviceBackgroundColorValue)
                        {
                            // A conversion result of None counts as invalid. It is logged as
                            // InvalidDeviceBackgroundColor and BackgroundColor keeps its prior
                            // value. A JSON null hands null to the converter.
                            if (Helper.ConvertBackgroundColorStringToEnum(deviceBackgroundColorValue.Value?.ToString()) == DeviceBackgroundColor.None)
                            {
                                ValidationOutputData validationOutputData = new()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = Resources.Device_BackgroundColor ?? "",
                                    PropertyPath = devicePath
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDeviceBackgroundColor, validationOutputData);
                            }
                            else
                            {
                                // The conversion runs a second time to get the value to store.
                                // Both calls receive the same string, so they see the same input
                                // that passed the check above.
                                device.BackgroundColor = Helper.ConvertBackgroundColorStringToEnum(deviceBackgroundColorValue.Value?.ToString());
                            }
                        }

                        // SignalGroups is required. Without it no device is returned, even though
                        // the device was already created.
                        if (Helper.TryGetValue(deviceObject, Resources.Device_SignalGroups, out JToken? deviceSignalGroupsToken, devicePath))
                        {
                            if (deviceSignalGroupsToken is JArray deviceSignalGroupsValue)
                            {
                                // order advances only for groups that came back non-null, so
                                // positions stay consecutive. For example, groups A, a failing
                                // one, and C get positions 0 and 1.
                                int order = 0;
                                // Cast<JObject> throws InvalidCastException at the first array
                                // entry that is not an object. The general handler below catches
                                // it, so one malformed entry makes the whole device return null.
                                // The signal loops use OfType instead and skip such entries.
                                foreach (JObject signalGroupObject in deviceSignalGroupsValue.Cast<JObject>())
                                {
                                    ISignalGroup? signalGroup = ReadDeviceSignalGroup(signalGroupObject, deviceManager, device);
                                    if (signalGroup is not null)
                                    {
                                        signalGroup.Position = order;
                                        order++;
                                    }
                                }

                                return device;
                            }
                            else
                            {
                                // A SignalGroups value that is not an array is logged with the
                                // path folded into PropertyName rather than PropertyPath. The
                                // method then returns null.
                                ValidationOutputData validationOutputData = new()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = devicePath + "/" + Resources.Device_SignalGroups
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }
                        }
                    }
                }
            }
            catch (DuplicateNameException ex)
            {
                // Duplicate names are logged and then rethrown as PropertyValidationException.
                // Unlike the other failures, they leave this method instead of producing null.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Device_Name,
                    PropertyPath = devicePath
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyPath = devicePath
                };
                // Logged with the path reached so far, after which the method returns null.
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Device_Name
                };
                // Catches everything not matched above, including exceptions that reach this level
                // from the nested group and signal reads. These are reported without a path.
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            return null;
        }

        /// <summary>
        /// Reads one signal group of a device. It returns the group only when the group has a name
        /// value and a DeviceSignals array, and otherwise it returns null so ReadDevice can move on
        /// to the next group.
        /// </summary>
        private ISignalGroup? ReadDeviceSignalGroup(JObject signalGroupObject, IDeviceManager deviceManager, IDevice device)
        {
            string signalGroupPath = string.Empty;
            try
            {
                // Early path for messages. An object at "Devices[0].SignalGroups[1]" under device
                // "Pump" gives "Devices[0]/Pump".
                signalGroupPath = signalGroupObject.Path.Split('.').FirstOrDefault() + "/" + device.Name;

                if (Helper.TryGetValue(signalGroupObject, Resources.DeviceSignalGroup_Name, out JToken? deviceSignalGroupToken, signalGroupPath))
                {
                    JValue? deviceSignalGroupNameValue = deviceSignalGroupToken as JValue;
                    if (deviceSignalGroupNameValue is not null)
                    {
                        string deviceSignalGroupName = deviceSignalGroupNameValue.Value?.ToString() ?? string.Empty;
                        // Appends the group's own JSON position, giving
                        // "Devices[0]/Pump/SignalGroups[1]", so a bad name can still be located
                        // before the group exists.
                        signalGroupPath = signalGroupPath + "/" + signalGroupObject.Path.Split('.').LastOrDefault();
                        Helper.NameValidation(deviceSignalGroupName, Resources.DeviceSignalGroup_Name, signalGroupPath);

                        ISignalGroup signalGroup = deviceManager.CreateSignalGroup(deviceSignalGroupName, device);
                        // Rebuilt once the group exists, using the name the created group reports,
                        // for example "Devices[0]/Pump/Power". This path is used for all later
                        // messages.
                        signalGroupPath = signalGroupObject.Path.Split('.').FirstOrDefault() + "/" + device.Name + "/" + signalGroup.Name;
                        Helper.TrySetProperty<string>(signalGroupObject, Resources.DeviceSignalGroup_Description, (d) => signalGroup.Description = d);

                        // DeviceSignals is required. Without a readable value the method returns
                        // null.
                        if (Helper.TryGetValue(signalGroupObject, Resources.DeviceSignalGroup_DeviceSignals, out JToken? deviceSignalsToken, signalGroupPath))
                        {
                            if (deviceSignalsToken is JArray deviceSignalsValue)
                            {
                                int order = 0;
                                // OfType<JObject> skips array entries that are not objects, so
                                // such entries neither fail the group nor take a position.
                                foreach (JObject deviceSignalObject in deviceSignalsValue.OfType<JObject>())
                                {
                                    IDeviceSignal? deviceSignal = ReadDeviceSignal(deviceSignalObject, deviceManager, signalGroup);

                                    if (deviceSignal is not null)
                                    {
                                        // Positions count only signals that were read, so they run
                                        // from 0 with no gaps.
                                        deviceSignal.Position = order;
                                        order++;
                                    }
                                }

                                return signalGroup;
                            }
                            else
                            {
                                ValidationOutputData validationOutputData = new()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = signalGroupPath + "/" + Resources.DeviceSignalGroup_DeviceSignals
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }
                        }
                    }
                }
            }
            catch (DuplicateNameException ex)
            {
                // Same duplicate handling as ReadDevice: logged with the group path, then rethrown
                // to the caller.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignalGroup_Name,
                    PropertyPath = signalGroupPath
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }

            catch (InvalidDataException ex)
            {
                // Unlike the duplicate handler, this one and the general one below carry only the
                // property name, not the path.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            return null;
        }

        /// <summary>
        /// Reads one device signal. Besides a name value, the signal needs both
        /// LoadRejectionEnforced and ErrorCategories_Allowed; without either one it is removed from
        /// the manager again and null is returned. Each exception type has its own handler and
        /// ErrorType, and every handler except the duplicate one ends in return null.
        /// </summary>
        private IDeviceSignal? ReadDeviceSignal(JObject deviceSignalObject, IDeviceManager deviceManager, ISignalGroup signalGroup)
        {
            string signalPath = string.Empty;
            try
            {
                // Early path built from the parent's name, the group name and the entry's JSON
                // position. For example, an entry at "Devices[0].SignalGroups[1].DeviceSignals[4]"
                // gives "Pump/Power/DeviceSignals[4]".
                signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalObject.Path.Split('.').Last()}";

                if (Helper.TryGetValue(deviceSignalObject, Resources.DeviceSignal_Name, out JToken? signalToken, signalPath))
                {
                    JValue? signalNameValue = signalToken as JValue;
                    if (signalNameValue is not null)
                    {
                        string signalName = signalNameValue.Value?.ToString() ?? string.Empty;
                        // A blank name keeps the JSON position in the path, so the validation
                        // message can still point at the entry.
                        if (!string.IsNullOrWhiteSpace(signalName))
                        {
                            signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{signalName}";
                        }

                        Helper.NameValidation(signalName, Resources.DeviceSignal_Name, signalPath);

                        // From here on the path always uses the name text, for example
                        // "Pump/Power/VBat".
                        signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{signalName}";

                        IDeviceSignal signal = deviceManager.CreateSignal(signalName, signalGroup);

                        Helper.TrySetProperty<string>(deviceSignalObject, Resources.DeviceSignal_Description, (d) => signal.Description = d, signalPath);
                        // Collects the flags before they are attached to the signal. Any flag that
                        // is not read keeps the value FailureClasses starts with.
                        FailureClasses failureClasses = new();

                        // The || short-circuits, so ErrorCategories_Allowed is looked up only when
                        // LoadRejectionEnforced was found. Missing either key discards the already
                        // created signal through RemoveDeviceSignal.
                        if (!Helper.TryGetValue(deviceSignalObject, Resources.DeviceSignal_LoadRejectionEnforced, out JToken? loadRejectionEnforced, signalPath)
                            || !Helper.TryGetValue(deviceSignalObject, Resources.DeviceSignal_ErrorCategories_Allowed, out JToken? ErrorCategoriesAllowed, signalPath))
                        {
                            deviceManager.RemoveDeviceSignal(signal);
                            return null;
                        }

                        // isSuccessool starts as the result of the LoadRejectionEnforced read and
                        // then records whether any flag was set.
                        bool isSuccessool = Helper.TrySetProperty<bool>(deviceSignalObject, Resources.DeviceSignal_LoadRejectionEnforced, (f) => failureClasses.LoadRejectionEnforced = f, signalPath);
                        // Fetched again, this time without a path, and it must be a JSON object.
                        // Any other token type leaves all six category flags at their defaults.
                        if (Helper.TryGetValue(deviceSignalObject, Resources.DeviceSignal_ErrorCategories_Allowed, out JToken? deviceSignalAllowedErrorCategoryToken) && deviceSignalAllowedErrorCategoryToken is JObject deviceSignalAllowedErrorCategoryJToken)
                        {
                            // The single | does not short-circuit, so all six TrySetProperty calls
                            // run even after one succeeds; with || the flags after the first
                            // success would never be read. For example, Interrupt true and Pin2Pin
                            // false are both applied, and the combined result is true.
                            isSuccessool |= Helper.TrySetProperty<bool>(deviceSignalAllowedErrorCategoryJToken, Resources.FailureClasses_Interrupt, (f) => failureClasses.Interrupt = f, signalPath)
                                | Helper.TrySetProperty<bool>(deviceSignalAllowedErrorCategoryJToken, Resources.FailureClasses_Interchanged, (f) => failureClasses.Interchanged = f, signalPath)
                                | Helper.TrySetProperty<bool>(deviceSignalAllowedErrorCategoryJToken, Resources.FailureClasses_Pin2Pin, (f) => failureClasses.PinToPin = f, signalPath)
                                | Helper.TrySetProperty<bool>(deviceSignalAllowedErrorCategoryJToken, Resources.FailureClasses_ShortCircuitPotential, (f) => failureClasses.ShortCircuitPotential = f, signalPath)
                                | Helper.TrySetProperty<bool>(deviceSignalAllowedErrorCategoryJToken, Resources.FailureClasses_ShortCircuitToGround, (f) => failureClasses.ShortCircuitToGround = f, signalPath)
                                | Helper.TrySetProperty<bool>(deviceSignalAllowedErrorCategoryJToken, Resources.FailureClasses_ShortCircuitUBatt, (f) => failureClasses.ShortCircuitUBatt = f, signalPath);
                        }
                        
                        // Both branches attach failureClasses, so the signal always receives it,
                        // with any flag that was not read at its default.
                        if (isSuccessool)
                        {
                            signal.AllowedFailureClasses = failureClasses;                            
                        }
                        else
                        {
                            signal.AllowedFailureClasses = failureClasses;
                        }

                        // Everything from here to the end of this block is read only when the
                        // Connectors key exists. That covers reference ports, alias, electrical
                        // characteristics, physical attributes and port type. Without Connectors,
                        // the signal is returned with just its name, description and failure
                        // classes.
                        if (deviceSignalObject.TryGetValue(Resources.DeviceSignal_Connectors, out var connectors))
                        {
                            if (connectors is JArray connectorsArray)
                            {
                                // ConnectorPin is a value type, since the lambda returns
                                // ConnectorPin? and the filter tests HasValue. Each entry fills a
                                // fresh pin through the setter lambdas. ToArray runs the query at
                                // once, so validation happens here. An entry that is not an object
                                // throws InvalidCastException and the signal returns null.
                                signal.ConnectorPins = connectorsArray.Cast<JObject>().Select(connectorObject =>
                                {
                                    ConnectorPin connectorPin = new();

                                    // Because of &&, the pin is read only when the connector name
                                    // was read. An entry missing either one becomes null and is
                                    // filtered out. For example, one entry with both values and
                                    // one with only a connector name yield an array of one pin.
                                    if (Helper.TrySetProperty<string>(connectorObject, Resources.Connector_Name, (c) => connectorPin.Connector = c, signalPath)
                                            && Helper.TrySetProperty<string>(connectorObject, Resources.Connector_Pin, (c) => connectorPin.Pin = c, signalPath))
                                    {
                                        ConnectorPin? ConnectorPin = connectorPin;
                                        // Only complete pins reach ConnectorSlashValidation,
                                        // together with the connectors path for its messages.
                                        Helper.ConnectorSlashValidation(ConnectorPin, signalPath + "/" + Resources.DeviceSignal_Connectors);
                                        return ConnectorPin;
                                    }
                                    return null;
                                }).Where(c => c.HasValue).Cast<ConnectorPin>().ToArray();

                                // The duplicate check sees only the filtered array, so dropped
                                // entries are never compared.
                                Helper.ConnectorDuplicateValidation(signal.ConnectorPins, signalPath + "/" + Resources.DeviceSignal_Connectors);
                            }
                            else
                            {
                                // Connectors that are not an array are logged, but the remaining
                                // optional properties in this block are still read.
                                ValidationOutputData validationOutputData = new()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = signalPath + "/" + Resources.DeviceSignal_Connectors
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }

                            // Reference ports are optional. A missing key is skipped without a
                            // message.
                            if (deviceSignalObject.TryGetValue(Resources.DeviceSignal_ReferencePorts, out var referencePorts))
                            {
                                if (referencePorts is JArray referencePortsArray)
                                {
                                    // Uses the same filtering as connectors but builds a List.
                                    // Both the group name and the signal name must be readable.
                                    // These calls pass no path.
                                    signal.ReferencePorts = referencePortsArray.Cast<JObject>().Select(refPortObject =>
                                    {
                                        ReferencePort refPorts = new();
                                        if (Helper.TrySetProperty<string>(refPortObject, Resources.SignalGroup_Name, (c) => refPorts.SignalGroupName = c)
                                                && Helper.TrySetProperty<string>(refPortObject, Resources.Signal_Name, (c) => refPorts.SignalName = c))
                                        {
                                            ReferencePort? referencePort = refPorts;
                                            return referencePort;
                                        }
                                        return null;
                                    }).Where(c => c.HasValue).Cast<ReferencePort>().ToList();

                                    // ToArray copies the list for the validator, which receives
                                    // the key name and the signal path as separate arguments,
                                    // unlike the connector check.
                                    Helper.ReferencePortsDuplicateValidation(signal.ReferencePorts.ToArray(), Resources.DeviceSignal_ReferencePorts, signalPath);

                                }
                                else
                                {
                                    // A ReferencePorts value that is not an array is logged, and
                                    // ReferencePorts keeps whatever value the signal already had.
                                    ValidationOutputData validationOutputData = new()
                                    {
                                        FileName = DeviceFileName,
                                        PropertyName = Resources.DeviceSignal_ReferencePorts ?? "",
                                        PropertyPath = signalPath ?? ""
                                    };
                                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                                }
                            }

                            // The alias is validated only when TrySetProperty reports success.
                            // Validation checks the value now stored on the signal, not the raw
                            // token.
                            if (Helper.TrySetProperty<string>(deviceSignalObject, Resources.DeviceSignal_AliasName, (d) => signal.AliasName = d))
                            {
                                Helper.NameValidation(signal.AliasName, Resources.DeviceSignal_AliasName, signalPath);
                            }

                            // Optional, and the result is ignored.
                            Helper.TrySetProperty<string>(deviceSignalObject, Resources.DeviceSignal_ElectricalCharacteristics, (d) => signal.ElectricalCharacteristics = d);

                            // A missing key, or a token that is not a JValue, leaves
                            // PhysicalAttributes untouched without any message.
                            if (deviceSignalObject.TryGetValue(Resources.DeviceSignal_PhysicalAttributes, out var physicalAttributes))
                            {
                                if (physicalAttributes is JValue physicalAttributesValue)
                                {
                                    // Matching is exact and case-sensitive against these five enum
                                    // names, so Enum.Parse below only ever sees a listed name.
                                    // "Voltage" is accepted, while "voltage" or a number such as 1
                                    // is logged as InvalidPhysicalAttributes and the property
                                    // keeps its earlier value.
                                    if (physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Voltage.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Current.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Resistance.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Unspecified.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Bus.ToString())
                                    {
                                        signal.PhysicalAttributes = (PhysicalAttributes)Enum.Parse(typeof(PhysicalAttributes), physicalAttributesValue.Value?.ToString() ?? string.Empty);
                                    }
                                    else
                                    {
                                        ValidationOutputData validationOutputData = new()
                                        {
                                            FileName = DeviceFileName,
                                            PropertyName = Resources.DeviceSignal_PhysicalAttributes ?? "",
                                            PropertyPath = signalPath ?? ""
                                        };
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPhysicalAttributes, validationOutputData);
                                    }
                                }
                            }

                            if (deviceSignalObject.TryGetValue(Resources.DeviceSignal_PortType, out var portType))
                            {
                                if (portType is JValue portTypeValue)
                                {
                                    // Same rule for the port type: only the exact names In, Out,
                                    // Bidirectional, Reference and Unspecified are parsed, and
                                    // anything else is logged as InvalidSignalPortType.
                                    if (portTypeValue.Value?.ToString() == PortType.In.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Out.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Bidirectional.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Reference.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Unspecified.ToString())
                                    {
                                        signal.PortType = (PortType)Enum.Parse(typeof(PortType), portTypeValue.Value?.ToString() ?? string.Empty);
                                    }
                                    else
                                    {
                                        ValidationOutputData validationOutputData = new()
                                        {
                                            FileName = DeviceFileName,
                                            PropertyName = Resources.DeviceSignal_PortType ?? "",
                                            PropertyPath = signalPath ?? ""
                                        };
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidSignalPortType, validationOutputData);
                                    }
                                }
                            }
                        }

                        // Reached whether or not Connectors was present, once the required
                        // failure-class keys were found.
                        return signal;
                    }
                }
            }
            catch (DuplicateNameException ex)
            {
                // Logged with the signal path and rethrown, so the enclosing group reader's catch
                // clauses decide what happens next.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name,
                    PropertyPath = signalPath
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                // This handler and the ones below differ only in their ErrorType, and none of them
                // includes the path.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (FormatException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, ex, validationOutputData);
            }
            catch (InvalidCastException ex)
            {
                // A non-object entry in Connectors or ReferencePorts arrives here through
                // Cast<JObject>. The signal is not removed before returning null.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ex, validationOutputData);
            }
            catch (OverflowException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            return null;
        }

        /// <summary>
        /// Load counterpart of ReadDevice with the same return rules. It sets DeviceType.Load,
        /// reads the Load_ keys, has no background color, and adds the name to the path only when
        /// the name is not blank.
        /// </summary>
        public IDevice? ReadLoad(JObject deviceObject, IDeviceManager deviceManager)
        {
            string loadPath = string.Empty;
            try
            {
                // Taken as is, for example "Loads[2]". It becomes the message path until the name
                // is known.
                loadPath = deviceObject.Path;

                if (Helper.TryGetValue(deviceObject, Resources.Load_Name, out JToken? nameToken, loadPath))
                {
                    JValue? loadNameValue = nameToken as JValue;
                    if (loadNameValue is not null)
                    {
                        string loadName = loadNameValue.Value?.ToString() ?? string.Empty;

                        // With a blank name the path stays the bare JSON path, so the
                        // NameValidation message still locates the entry.
                        if (!string.IsNullOrWhiteSpace(loadName))
                        {
                            loadPath = loadPath.Split('.').FirstOrDefault() + "/" + loadName;
                        }
                        Helper.NameValidation(loadName, Resources.Load_Name, loadPath);

                        IDevice device = deviceManager.CreateDevice(loadName);
                        // Set right after creation. An exception from then on still returns null,
                        // and the type stays set on the created device.
                        device.Type = DeviceType.Load;

                        Helper.TrySetProperty<string>(deviceObject, Resources.Load_Description, (d) => device.Description = d);
                        // The signal groups are required. Without them the load is not returned.
                        if (Helper.TryGetValue(deviceObject, Resources.Load_SignalGroups, out JToken? loadGroupsToken, loadPath))
                        {
                            if (loadGroupsToken is JArray loadGroupsValue)
                            {
                                int order = 0;
                                // As in ReadDevice, a non-object entry makes Cast throw, and the
                                // general handler turns the whole load into null.
                                foreach (JObject signalGroupObject in loadGroupsValue.Cast<JObject>())
                                {
                                    ISignalGroup? signalGroup = ReadLoadSignalGroup(signalGroupObject, deviceManager, device);
                                    if (signalGroup is not null)
                                    {
                                        signalGroup.Position = order;
                                        // Consecutive positions over successfully read groups
                                        // only.
                                        order++;
                                    }
                                }

                                return device;
                            }
                            else
                            {
                                // A non-array value is logged with the path in PropertyName, and
                                // the method then returns null.
                                ValidationOutputData validationOutputData = new()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = loadPath + "/" + Resources.Load_SignalGroups
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }
                        }
                    }
                }
            }
            catch (DuplicateNameException ex)
            {
                // The only handler here that includes loadPath. The duplicate is rethrown to the
                // caller of ReadLoad.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Load_Name,
                    PropertyPath = loadPath
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                // Logged without a path, after which the method returns null.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Load_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Load_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            return null;
        }

        /// <summary>
        /// Reads one signal group of a load. signalGroupPath is declared inside the try, so none of
        /// the catch clauses can report it, and their messages carry only the property name.
        /// </summary>
        private ISignalGroup? ReadLoadSignalGroup(JObject signalGroupObject, IDeviceManager deviceManager, IDevice device)
        {
            try
            {
                // For example, a group at "Loads[2].SignalGroups[0]" under load "Heater" starts as
                // "Loads[2]/Heater".
                string signalGroupPath = signalGroupObject.Path.Split('.').FirstOrDefault() + "/" + device.Name;

                if (Helper.TryGetValue(signalGroupObject, Resources.LoadSignalGroup_Name, out JToken? nameToken, signalGroupPath))
                {
                    JValue? loadSignalGroupNameValue = nameToken as JValue;
                    if (loadSignalGroupNameValue is not null)
                    {
                        string loadSignalGroupName = loadSignalGroupNameValue.Value?.ToString() ?? string.Empty;
                        // Keeps both the JSON position and, when not blank, the name, for example
                        // "Loads[2]/Heater/SignalGroups[0]/Supply". Unlike ReadDeviceSignalGroup,
                        // the path is not rebuilt from the created group's name.
                        signalGroupPath += "/" + signalGroupObject.Path.Split('.').LastOrDefault();
                        if (!string.IsNullOrWhiteSpace(loadSignalGroupName))
                        {
                            signalGroupPath += "/" + loadSignalGroupName;
                        }

                        Helper.NameValidation(loadSignalGroupName, Resources.LoadSignalGroup_Name, signalGroupPath);

                        // Created after validation. Every later failure therefore occurs with the
                        // group already created.
                        ISignalGroup signalGroup = deviceManager.CreateSignalGroup(loadSignalGroupName, device);
                        Helper.TrySetProperty<string>(signalGroupObject, Resources.LoadSignalGroup_Description, (d) => signalGroup.Description = d);

                        // The load signals are required. Without a readable array the group is not
                        // returned.
                        if (Helper.TryGetValue(signalGroupObject, Resources.LoadSignalGroup_LoadSignals, out JToken? loadSignalsToken, signalGroupPath))
                        {
                            if (loadSignalsToken is JArray loadSignalsValue)
                            {
                                int order = 0;
                                // Non-object entries are skipped by OfType and take no position.
                                foreach (JObject loadSignalObject in loadSignalsValue.OfType<JObject>())
                                {
                                    IDeviceSignal? deviceSignal = ReadLoadSignal(loadSignalObject, deviceManager, signalGroup);
                                    if (deviceSignal is not null)
                                    {
                                        deviceSignal.Position = order;
                                        // Only non-null signals advance the position counter.
                                        order++;
                                    }
                                }
                                return signalGroup;
                            }
                            else
                            {
                                ValidationOutputData validationOutputData = new ValidationOutputData
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = signalGroupPath + "/" + Resources.LoadSignalGroup_LoadSignals
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }
                        }
                    }
                }
            }
            catch (DuplicateNameException ex)
            {
                // Logged without a path and rethrown to ReadLoad.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            return null;
        }

        /// <summary>
        /// Reads one load signal. Only LoadRejectionEnforced is required here: there are no
        /// error-category flags and no alias, and the flag is written into the signal's existing
        /// AllowedFailureClasses instead of a new FailureClasses object.
        /// </summary>
        private IDeviceSignal? ReadLoadSignal(JObject deviceSignalObject, IDeviceManager deviceManager, ISignalGroup signalGroup)
        {
            // Left unassigned at declaration. No catch clause reads it, so that is allowed.
            string signalPath;
            try
            {
                // For example, the entry at "Loads[2].SignalGroups[0].LoadSignals[3]" in group
                // "Supply" of "Heater" gives "Heater/Supply/LoadSignals[3]".
                signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalObject.Path.Split('.').Last()}";
                if (Helper.TryGetValue(deviceSignalObject, Resources.LoadSignal_Name, out JToken? nameToken, signalPath))
                {
                    JValue? loadSignalNameValue = nameToken as JValue;
                    if (loadSignalNameValue is not null)
                    {
                        string loadSignalName = loadSignalNameValue.Value?.ToString() ?? string.Empty;
                        // A blank name keeps the positional path for the validation message.
                        // Otherwise the path becomes "Heater/Supply/<name>".
                        if (!string.IsNullOrWhiteSpace(loadSignalName))
                        {
                            signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{loadSignalName}";
                        }

                        Helper.NameValidation(loadSignalName, Resources.LoadSignal_Name, signalPath);

                        IDeviceSignal signal = deviceManager.CreateSignal(loadSignalName, signalGroup);
                        Helper.TrySetProperty<string>(deviceSignalObject, Resources.LoadSignal_Description, (d) => signal.Description = d, signalPath);

                        // Without LoadRejectionEnforced the created signal is handed back to
                        // RemoveDeviceSignal and null is returned.
                        if (!Helper.TryGetValue(deviceSignalObject, Resources.LoadSignal_LoadRejectionEnforced, out JToken? loadRejectionEnforced, signalPath))
                        {
                            deviceManager.RemoveDeviceSignal(signal);
                            return null;
                        }
                        bool isLoadRejectionEnforced = Helper.TryGetValue(deviceSignalObject, Resources.LoadSignal_LoadRejectionEnforced, out JToken? loadRejectionEnforced_Token, null);
                        // Writes straight into the AllowedFailureClasses object the signal already
                        // holds.
                        Helper.TrySetProperty<bool>(deviceSignalObject, Resources.LoadSignal_LoadRejectionEnforced, (f) => signal.AllowedFailureClasses.LoadRejectionEnforced = f, signalPath);

                        // As in ReadDeviceSignal, reference ports, electrical characteristics,
                        // physical attributes and port type are read only inside this block, that
                        // is, only when Connectors exists.
                        if (deviceSignalObject.TryGetValue(Resources.LoadSignal_Connectors, out var connectors))
                        {
                            if (connectors is JArray connectorsArray)
                            {
                                // ToArray evaluates immediately. A non-object entry throws
                                // InvalidCastException, which the matching handler below turns
                                // into a null result.
                                signal.ConnectorPins = connectorsArray.Cast<JObject>().Select(connectorObject =>
                                {
                                    ConnectorPin connectorPin = new();

                                    // Both the connector name and the pin must be readable; the &&
                                    // skips the pin when the name is missing. Incomplete entries
                                    // become null and are filtered out.
                                    if (Helper.TrySetProperty<string>(connectorObject, Resources.Connector_Name, (c) => connectorPin.Connector = c, signalPath)
                                           && Helper.TrySetProperty<string>(connectorObject, Resources.Connector_Pin, (c) => connectorPin.Pin = c, signalPath))
                                    {
                                        ConnectorPin? ConnectorPin = connectorPin;
                                        Helper.ConnectorSlashValidation(ConnectorPin, signalPath + "/" + Resources.LoadSignal_Connectors);
                                        return ConnectorPin;
                                    }
                                    return null;
                                }).Where(c => c.HasValue).Cast<ConnectorPin>().ToArray();

                                // The duplicate check runs over the complete pins only.
                                Helper.ConnectorDuplicateValidation(signal.ConnectorPins, signalPath + "/" + Resources.LoadSignal_Connectors);

                            }
                            else
                            {
                                // A non-array Connectors value is logged, and the optional
                                // properties after it are still read.
                                ValidationOutputData validationOutputData = new()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = signalPath + "/" + Resources.LoadSignal_Connectors
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                            }

                            if (deviceSignalObject.TryGetValue(Resources.LoadSignal_ReferencePorts, out var referencePorts))
                            {
                                if (referencePorts is JArray referencePortsArray)
                                {
                                    // Same filtering as connectors. An entry must yield both a
                                    // group name and a signal name to be kept.
                                    signal.ReferencePorts = referencePortsArray.Cast<JObject>().Select(refPortObject =>
                                    {
                                        ReferencePort refPorts = new();
                                        if (Helper.TrySetProperty<string>(refPortObject, Resources.SignalGroup_Name, (c) => refPorts.SignalGroupName = c)
                                                && Helper.TrySetProperty<string>(refPortObject, Resources.Signal_Name, (c) => refPorts.SignalName = c))
                                        {
                                            ReferencePort? referencePort = refPorts;
                                            return referencePort;
                                        }
                                        return null;
                                    }).Where(c => c.HasValue).Cast<ReferencePort>().ToList();

                                    // The validator gets a copy of the list plus the key name and
                                    // the signal path.
                                    Helper.ReferencePortsDuplicateValidation(signal.ReferencePorts.ToArray(), Resources.LoadSignal_ReferencePorts, signalPath);

                                }
                                else
                                {
                                    ValidationOutputData validationOutputData = new()
                                    {
                                        FileName = DeviceFileName,
                                        PropertyName = Resources.LoadSignal_ReferencePorts,
                                        PropertyPath = signalPath
                                    };
                                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationOutputData);
                                }
                            }
                            // Optional, and the result is ignored.
                            Helper.TrySetProperty<string>(deviceSignalObject, Resources.LoadSignal_ElectricalCharacteristics, (d) => signal.ElectricalCharacteristics = d);

                            if (deviceSignalObject.TryGetValue(Resources.LoadSignal_PhysicalAttributes, out var physicalAttributes))
                            {
                                if (physicalAttributes is JValue physicalAttributesValue)
                                {
                                    // Exact, case-sensitive match on the five enum names keeps
                                    // Enum.Parse from ever seeing an unknown name. A value that
                                    // does not match is logged and leaves PhysicalAttributes
                                    // unchanged.
                                    if (physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Current.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Resistance.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Voltage.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Bus.ToString()
                                        || physicalAttributesValue.Value?.ToString() == PhysicalAttributes.Unspecified.ToString())
                                    {
                                        signal.PhysicalAttributes = (PhysicalAttributes)Enum.Parse(typeof(PhysicalAttributes), physicalAttributesValue.Value?.ToString() ?? string.Empty);
                                    }
                                    else
                                    {
                                        ValidationOutputData validationOutputData = new()
                                        {
                                            FileName = DeviceFileName,
                                            PropertyName = Resources.LoadSignal_PhysicalAttributes,
                                            PropertyPath = signalPath
                                        };
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPhysicalAttributes, validationOutputData);
                                    }
                                }
                            }

                            if (deviceSignalObject.TryGetValue(Resources.LoadSignal_PortType, out var portType))
                            {
                                if (portType is JValue portTypeValue)
                                {
                                    // Only the five listed PortType names are parsed. Anything
                                    // else is logged as InvalidSignalPortType.
                                    if (portTypeValue.Value?.ToString() == PortType.Out.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.In.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Reference.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Bidirectional.ToString()
                                        || portTypeValue.Value?.ToString() == PortType.Unspecified.ToString())
                                    {
                                        signal.PortType = (PortType)Enum.Parse(typeof(PortType), portTypeValue.Value?.ToString() ?? string.Empty);
                                    }
                                    else
                                    {
                                        ValidationOutputData validationOutputData = new()
                                        {
                                            FileName = DeviceFileName,
                                            PropertyName = Resources.LoadSignal_PortType,
                                            PropertyPath = signalPath
                                        };
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidSignalPortType, validationOutputData);
                                    }
                                }
                            }
                        }

                        // Reached with or without Connectors once LoadRejectionEnforced was found.
                        return signal;
                    }
                }
            }
            catch (DuplicateNameException ex)
            {
                // Unlike ReadDeviceSignal, the duplicate is logged without a path before being
                // rethrown.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, ex, validationOutputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, ex.Message);
            }
            catch (InvalidDataException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationOutputData);
            }
            catch (FormatException ex)
            {
                // FormatException, InvalidCastException and OverflowException each get their own
                // ErrorType. All of them, like the final general handler, fall through to return
                // null.
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, ex, validationOutputData);
            }
            catch (InvalidCastException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ex, validationOutputData);
            }
            catch (OverflowException ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, ex, validationOutputData);
            }
            catch (Exception ex)
            {
                ValidationOutputData validationOutputData = new()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationOutputData);
            }

            // Reached by every failure that was not rethrown.
            return null;
        }
    }
}
