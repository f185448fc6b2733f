/*
 * Builds device and load objects from parsed JSON through an IDeviceManager, three levels deep.
 * ReadDevice or ReadLoad reads a name and a signal-groups array, and hands each group object to a
 * private group reader. That reader hands each signal object to a signal reader. Every level
 * creates its object through the manager before reading its children, then gives the children it
 * got back consecutive Position values. Failures are caught where they happen, logged through
 * ExceptionHandlingHelper with DeviceFileName and a slash-separated path, and turned into a null
 * return, so one bad element drops out without stopping its siblings.
 */
using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    /// <summary>
    /// The only state this reader holds is the file name used in error records; each read method
    /// gets the JSON object and the manager as arguments.
    /// </summary>
    class DeviceReader : IDeviceReader
    {
        /// <summary>
        /// Copied into each ValidationOutputData that the readers log and never read while parsing,
        /// so when it is left null objects still load but their error records carry a null
        /// FileName.
        /// </summary>
        public string DeviceFileName { get; set; }

        /// <summary>
        /// Reads a device entry. It needs a name and a signal-groups array, and returns the device
        /// only after every group in that array has been tried. Every other outcome, including a
        /// missing key or a wrong JSON type, ends in null.
        /// </summary>
        public IDevice ReadDevice(JObject deviceObject, IDeviceManager deviceManager)
        {
            // Declared outside the try so the catch blocks can report how far the path got before
            // the failure.
            var deviceSignalPath = string.Empty;
            try
            {
                // JToken.Path is the JSONPath of the object within its document, for example A[0];
                // a null becomes an empty string before the Split calls below use it.
                deviceSignalPath = deviceObject.Path ?? "";
                if (Helper.TryGetValue<JToken>(deviceObject, Properties.Resources.Device_Name, out var nameObjToken, deviceSignalPath))
                {
                    // A name given as an object or array is not a JValue, so the method falls
                    // through to return null without logging anything in this method.
                    if (nameObjToken is JValue nameJValue)
                    {
                        // A JSON null has a null Value and becomes an empty string, so
                        // NameValidation gets a string rather than null.
                        var nameValue = nameJValue.Value?.ToString() ?? string.Empty;
                        Helper.NameValidation(nameValue, Properties.Resources.Device_Name, deviceSignalPath);
                        // Keeps only the part of the JSON path before the first dot and appends
                        // the name: a path A[0] with the name Pump gives A[0]/Pump.
                        deviceSignalPath = $"{deviceSignalPath.Split('.').FirstOrDefault()}/{nameValue}";
                        // The device exists in the manager from here on, before any of its groups
                        // are read, because each group is created under it.
                        var device = deviceManager.CreateDevice(nameValue);
                        device.Type = DeviceType.Device;

                        deviceSignalPath = $"{deviceSignalPath.Split('.').FirstOrDefault()}/{device.Name}";
                        if (Helper.TryGetValue<JToken>(deviceObject, Properties.Resources.Device_SignalGroups, out var signalGroupObjToken, deviceSignalPath))
                        {
                            // Signal groups must be a JSON array; any other type is logged as
                            // InvalidDataType and the device is not returned.
                            if (signalGroupObjToken is JArray signalGroupArray)
                            {
                                // Counts only groups that came back non-null, so positions have no
                                // gaps: with three groups where the second fails, the first gets 0
                                // and the third gets 1.
                                var position = 0;
                                // Cast<JObject> throws InvalidCastException when it reaches an
                                // element that is not an object, after the earlier groups have
                                // already been read. That exception lands in the general catch
                                // below and the whole device returns null, whereas the signal
                                // loops use OfType and skip such elements.
                                foreach (JObject signalGroupJObject in signalGroupArray.Cast<JObject>())
                                {
                                    ISignalGroup signalGroup = ReadDeviceSignalGroup(signalGroupJObject, deviceManager, device);
                                    if (signalGroup != null)
                                    {
                                        signalGroup.Position = position;
                                        position++;
                                    }
                                }
                                return device;
                            }
                            else
                            {
                                // Puts the path plus the signal-groups key into PropertyName and
                                // leaves PropertyPath unset, unlike the duplicate-name catch.
                                var errorOutput = new ValidationOutputData()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = $"{deviceSignalPath}/{Resources.Device_SignalGroups}"
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, errorOutput);
                            }
                        }
                    }
                }
            }
            catch (DuplicateNameException dne)
            {
                // A DuplicateNameException from any call in the try block is logged with the name
                // key and the path reached so far, so the record names the device when the failure
                // came after its name was read.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Device_Name,
                    PropertyPath = deviceSignalPath,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, dne, errorOutput);
            }
            catch (InvalidDataException ide)
            {
                // InvalidDataException records carry the path but no PropertyName.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyPath = deviceSignalPath,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ide, errorOutput);
            }
            catch (Exception ex)
            {
                // Any other exception, including the InvalidCastException from the group loop, is
                // logged with the name key only and no path.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Device_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, errorOutput);
            }
            // Reached after each caught exception and after each check above that does not pass;
            // the callers in this class skip the position counter when they get null.
            return null;
        }
        
        /// <summary>
        /// Reads one signal group of a device: first the name, then the device-signals array. It
        /// returns the group only when that array exists and is a JSON array.
        /// </summary>
        private ISignalGroup ReadDeviceSignalGroup(JObject signalGroupObject, IDeviceManager deviceManager, IDevice device)
        {
            // Kept outside the try so the duplicate-name catch can report the path reached.
            string signalGroupPath = string.Empty;
            try
            {
                // Builds the path from the first JSON path segment and the device name: a group at
                // A[0].B[1] under the device Pump starts as A[0]/Pump.
                signalGroupPath = $"{signalGroupObject.Path.Split('.').FirstOrDefault()}/{device.Name}";
                if (Helper.TryGetValue<JToken>(signalGroupObject, Properties.Resources.DeviceSignalGroup_Name, out var nameToken, signalGroupPath))
                {
                    if (nameToken is JValue uuidJValue)
                    {
                        var signalGroupName = uuidJValue.Value?.ToString() ?? string.Empty;
                        // Appends the last JSON path segment, so the example becomes
                        // A[0]/Pump/B[1]; this form still points at the array element when the
                        // group name is blank.
                        signalGroupPath = $"{signalGroupPath}/{signalGroupObject.Path.Split('.').LastOrDefault()}";
                        Helper.NameValidation(signalGroupName, Properties.Resources.DeviceSignalGroup_Name, signalGroupPath);
                        // The group is attached to its device when it is created, before its
                        // signals are read.
                        var sg = deviceManager.CreateSignalGroup(signalGroupName, device);

                        // After creation the path uses the created group's name instead of the
                        // array element: A[0]/Pump/Sensors for a group whose name is Sensors.
                        signalGroupPath = $"{signalGroupObject.Path.Split('.').FirstOrDefault()}/{device.Name}/{sg.Name}";
                        if (Helper.TryGetValue<JToken>(signalGroupObject, Properties.Resources.DeviceSignalGroup_DeviceSignals, out var deviceSignalListObjToken, signalGroupPath))
                        {
                            // A non-array value is logged as InvalidDataType and the group returns
                            // null, so its device gives it no position.
                            if (deviceSignalListObjToken is JArray deviceSignalArray)
                            {
                                var position = 0;
                                // OfType<JObject> skips any array element that is not an object
                                // without raising an error, unlike Cast in the device loop.
                                foreach (JObject deviceSignalObject in deviceSignalArray.OfType<JObject>())
                                {
                                    // Signals get positions the same way as groups, counting only
                                    // non-null results.
                                    IDeviceSignal deviceSignal = ReadDeviceSignal(deviceSignalObject, deviceManager, sg);
                                    if (deviceSignal != null)
                                    {
                                        deviceSignal.Position = position;
                                        position++;
                                    }
                                }
                                return sg;
                            }
                            else
                            {
                                var errorOutput = new ValidationOutputData()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = $"{signalGroupPath}/{Resources.DeviceSignalGroup_DeviceSignals}"
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, errorOutput);
                            }
                        }

                    }
                }
            }
            catch (DuplicateNameException dne)
            {
                // Only duplicate names are reported with the path; the InvalidDataException and
                // general catches below give the name key only.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignalGroup_Name,
                    PropertyPath = signalGroupPath,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, dne, errorOutput);
            }
            catch (InvalidDataException ide)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignalGroup_Name,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ide, errorOutput);
            }
            catch (Exception ex)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignalGroup_Name,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, errorOutput);
            }
            return null;
        }
        
        /// <summary>
        /// Reads one signal of a device group: the name, an optional description, the required
        /// failure-class data and optional connector pins. A signal missing either failure-class
        /// key is created, then removed again, and yields null.
        /// </summary>
        private IDeviceSignal ReadDeviceSignal(JObject deviceSignalObject, IDeviceManager deviceManager, ISignalGroup signalGroup)
        {
            var signalPath = string.Empty;
            try
            {
                // Until the name is known, the path is built from the group's Parent name, the
                // group name and the last JSON path segment, for example Pump/Sensors/C[3].
                signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalObject.Path.Split('.').Last()}";
                if (Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.DeviceSignal_Name, out JToken nameToken, signalPath))
                {
                    if (nameToken is JValue nameJValue)
                    {
                        var deviceSignalName = nameJValue.Value?.ToString() ?? string.Empty;
                        // A blank name keeps the array-element form, so the NameValidation record
                        // for a blank name still points at the right element; a non-blank name
                        // replaces it, giving Pump/Sensors/Temp.
                        if (!string.IsNullOrWhiteSpace(deviceSignalName))
                        {
                            signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalName}";
                        }
                        Helper.NameValidation(deviceSignalName, Properties.Resources.DeviceSignal_Name, signalPath);
                        // Rebuilt unconditionally once validation has returned, so every later
                        // record uses the name form.
                        signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalName}";
                        // Created before the remaining properties are checked, which is why the
                        // early returns below must remove it again through RemoveDeviceSignal.
                        var deviceSignal = deviceManager.CreateSignal(deviceSignalName, signalGroup);
                        
                        // The boolean result of this call is not checked, so a missing description
                        // does not stop the read.
                        Helper.TrySetProperty<string>(deviceSignalObject, Properties.Resources.DeviceSignal_Description, (string description) =>
                        {
                            deviceSignal.Description = description;
                        },signalPath);

                        // Collects the flags set by the callbacks below and is assigned to the
                        // signal afterwards.
                        FailureClasses failureClasses = new FailureClasses();
                        // The load-rejection key and the error-categories key must both be
                        // present. Missing either removes the signal just created and returns
                        // null, so the group gives this signal no position.
                        if (!Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.DeviceSignal_LoadRejectionEnforced, out var loadRejectionEnforcedToken, signalPath))
                        {
                            deviceManager.RemoveDeviceSignal(deviceSignal);
                            return null;
                        }
                        if (!Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.DeviceSignal_ErrorCategories_Allowed, out _, signalPath))
                        {
                            deviceManager.RemoveDeviceSignal(deviceSignal);
                            return null;
                        }
                        // Records whether the flag was actually set; the presence check above does
                        // not show that its value can be read as a bool.
                        bool successLoadRejectionEnforced = Helper.TrySetProperty<bool>(deviceSignalObject, Properties.Resources.DeviceSignal_LoadRejectionEnforced, (bool lre) =>
                        {
                            failureClasses.LoadRejectionEnforced = lre;
                        }, signalPath);

                        bool successErrorCategories;
                        // Fetches the categories token again to use it, this time passing null in
                        // place of the path.
                        if (Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.DeviceSignal_ErrorCategories_Allowed, out JToken errorCategoryPropertyObjToken, null))
                        {
                            // The categories must be a JSON object; any other type marks the
                            // categories as not read.
                            if (errorCategoryPropertyObjToken is JObject errorCategoryPropertyObject)
                            {
                                // The single | is the non-short-circuit OR, so all six
                                // TrySetProperty calls run even after one fails. The result is
                                // true when at least one flag was set; with || the flags after the
                                // first success would be skipped.
                                successErrorCategories =
                                    Helper.TrySetProperty<bool>(errorCategoryPropertyObject, Properties.Resources.FailureClasses_Interrupt,
                                                                (bool interrupt) =>
                                                                {
                                                                    failureClasses.Interrupt = interrupt;
                                                                }, signalPath)
                                    | Helper.TrySetProperty<bool>(errorCategoryPropertyObject, Properties.Resources.FailureClasses_Interchanged,
                                                                   (bool interchanged) =>
                                                                   {
                                                                       failureClasses.Interchanged = interchanged;
                                                                   }, signalPath)
                                    | Helper.TrySetProperty<bool>(errorCategoryPropertyObject, Properties.Resources.FailureClasses_Pin2Pin,
                                                                   (bool pin2Pin) =>
                                                                   {
                                                                       failureClasses.PinToPin = pin2Pin;
                                                                   }, signalPath)
                                    | Helper.TrySetProperty<bool>(errorCategoryPropertyObject, Properties.Resources.FailureClasses_ShortCircuitPotential,
                                                                   (bool shortCircuitPotential) =>
                                                                   {
                                                                       failureClasses.ShortCircuitPotential = shortCircuitPotential;
                                                                   }, signalPath)
                                    | Helper.TrySetProperty<bool>(errorCategoryPropertyObject, Properties.Resources.FailureClasses_ShortCircuitToGround,
                                                                   (bool shortCircuitToGround) =>
                                                                   {
                                                                       failureClasses.ShortCircuitToGround = shortCircuitToGround;
                                                                   }, signalPath)
                                    | Helper.TrySetProperty<bool>(errorCategoryPropertyObject, Properties.Resources.FailureClasses_ShortCircuitUBatt,
                                                                   (bool shortCircuitUBatt) =>
                                                                   {
                                                                       failureClasses.ShortCircuitUBatt = shortCircuitUBatt;
                                                                   }, signalPath);
                            }
                            else
                            {
                                successErrorCategories = false;
                            }
                        }
                        else
                        {
                            successErrorCategories = false;
                        }
                        if (successLoadRejectionEnforced || successErrorCategories)
                            deviceSignal.AllowedFailureClasses = failureClasses;
                        else
                            deviceSignal.AllowedFailureClasses = failureClasses;

                        // Connectors are optional and looked up directly on the JObject. When the
                        // key is absent, nothing is logged and the signal is returned without
                        // ConnectorPins being assigned.
                        if (deviceSignalObject.TryGetValue(Properties.Resources.DeviceSignal_Connectors, out JToken connectorPatternArrayObjToken))
                        {
                            if (connectorPatternArrayObjToken is JArray connectorPatternArray)
                            {
                                // Builds the pin array in one pass: each element becomes a
                                // nullable pin, failed ones become null, and Where filters those
                                // out. Three entries, with the second lacking a pin, give a
                                // two-element array. Cast<JObject> throws InvalidCastException for
                                // a non-object element, and the matching catch below then makes
                                // this method return null.
                                deviceSignal.ConnectorPins = connectorPatternArray
                                    .Cast<JObject>()
                                    .Select((JObject connectorObject) =>
                                    {
                                        // ConnectorPin is a value type, since it is used as
                                        // ConnectorPin?. The lambdas write to this captured local,
                                        // not to a copy, so its fields are filled in place before
                                        // it is wrapped.
                                        ConnectorPin cPin = default;
                                        // The && short-circuits: when the connector name cannot be
                                        // read, the pin is not attempted and the element yields
                                        // null.
                                        if (!(Helper.TrySetProperty<string>(
                                            connectorObject,
                                            Resources.Connector_Name,
                                            (string c) =>
                                            {
                                                cPin.Connector = c;
                                            },
                                            signalPath)
                                            &&
                                            Helper.TrySetProperty<string>(
                                            connectorObject,
                                            Resources.Connector_Pin,
                                            (string c) =>
                                            {
                                                cPin.Pin = c;
                                            },
                                            signalPath)))
                                            return default(ConnectorPin?);
                                        else
                                        {
                                            ConnectorPin? connectPinsStructure = new ConnectorPin?(cPin);
                                            // Slash validation runs on each pin, with the
                                            // connectors key appended to the path for its records.
                                            Helper.ConnectorSlashValidation(connectPinsStructure, signalPath + "/" + Resources.DeviceSignal_Connectors);
                                            return connectPinsStructure;
                                        }
                                    })
                                    .Where((ConnectorPin? c) => c.HasValue)
                                    .Cast<ConnectorPin>()
                                    .ToArray();
                                // Duplicate checking needs the complete filtered array, so it runs
                                // only after ToArray.
                                Helper.ConnectorDuplicateValidation(deviceSignal.ConnectorPins, signalPath + "/" + Resources.DeviceSignal_Connectors);
                            }
                            else
                            {
                                // A connectors value that is not an array is logged, but the
                                // signal itself is still returned.
                                var errorOutput = new ValidationOutputData()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = $"{signalPath}/{Resources.DeviceSignal_Connectors}"
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, errorOutput);
                            }
                        }
                        return deviceSignal;
                    }
                }
            }
            catch (DuplicateNameException dne)
            {
                // Only the duplicate-name record carries the path; the catches below give the name
                // key only.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name,
                    PropertyPath = signalPath,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, dne, errorOutput);
            }
            catch (InvalidDataException ide)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ide, errorOutput);
            }
            catch (FormatException fe)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, fe, errorOutput);
            }
            catch (InvalidCastException ice)
            {
                // This also receives the InvalidCastException from Cast<JObject> over the
                // connectors array.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ice, errorOutput);
            }
            catch (OverflowException oe)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, oe, errorOutput);
            }
            catch (Exception ex)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.DeviceSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, errorOutput);
            }
            // Null here also covers a missing name key or a name that is not a JValue; both leave
            // this method without a log.
            return null;
        }

        /// <summary>
        /// To Read the Load object values
        /// </summary>
        public IDevice ReadLoad(JObject deviceObject, IDeviceManager deviceManager)
        {
            var deviceSignalPath = string.Empty;
            try
            {
                // Unlike ReadDevice, the path is taken as is, and the name is appended only when
                // it is not blank; a blank name leaves the plain JSON path, for example A[0], for
                // the NameValidation record.
                deviceSignalPath = deviceObject.Path;
                if (Helper.TryGetValue<JToken>(deviceObject, Properties.Resources.Load_Name, out var nameObjToken, deviceSignalPath))
                {
                    if (nameObjToken is JValue nameJValue)
                    {
                        var nameValue = nameJValue.Value?.ToString() ?? string.Empty;
                        if (!string.IsNullOrWhiteSpace(nameValue))
                        {
                            deviceSignalPath = $"{deviceSignalPath.Split('.').FirstOrDefault()}/{nameValue}";
                        }
                        Helper.NameValidation(nameValue, Properties.Resources.Load_Name, deviceSignalPath);
                        var device = deviceManager.CreateDevice(nameValue);
                        // Marked as a load; the rest follows ReadDevice, but with the load keys
                        // and the load group and signal readers.
                        device.Type = DeviceType.Load;
                        // The path passed here already ends in the name, so a missing groups key
                        // is reported against it.
                        if (Helper.TryGetValue<JToken>(deviceObject, Properties.Resources.Load_SignalGroups, out var signalGroupObjToken, deviceSignalPath))
                        {
                            if (signalGroupObjToken is JArray signalGroupArray)
                            {
                                var position = 0;
                                // Cast behaves as in ReadDevice: a non-object group ends the loop
                                // with InvalidCastException, and the general catch makes the load
                                // return null.
                                foreach (JObject signalGroupJObject in signalGroupArray.Cast<JObject>())
                                {
                                    ISignalGroup signalGroup = ReadLoadSignalGroup(signalGroupJObject, deviceManager, device);
                                    if (signalGroup != null)
                                    {
                                        signalGroup.Position = position;
                                        position++;
                                    }
                                }
                                return device;
                            }
                            else
                            {
                                var ErrorOutput = new ValidationOutputData()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = $"{deviceSignalPath}/{Resources.Load_SignalGroups}"
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, ErrorOutput);
                            }
                        }
                    }
                }
            }
            catch (DuplicateNameException dne)
            {
                // Duplicate names are reported with the path; the other two catches give the name
                // key only.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Load_Name,
                    PropertyPath = deviceSignalPath,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, dne, errorOutput);
            }
            catch (InvalidDataException ide)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Load_Name,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ide, errorOutput);
            }
            catch (Exception ex)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.Load_Name,
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, errorOutput);
            }
            return null;
        }
        /// <summary>
        /// Reads one load signal group much as ReadDeviceSignalGroup does, but the path is declared
        /// inside the try block, so none of its catch blocks can include a path.
        /// </summary>
        private ISignalGroup ReadLoadSignalGroup(JObject signalGroupObject, IDeviceManager deviceManager, IDevice device)
        {
            try
            {
                // Starts as the first JSON path segment plus the device name, for example
                // A[0]/Pump.
                string signalGroupPath = $"{signalGroupObject.Path.Split('.').FirstOrDefault()}/{device.Name}";
                if (Helper.TryGetValue<JToken>(signalGroupObject, Properties.Resources.LoadSignalGroup_Name, out var nameToken, signalGroupPath))
                {
                    if (nameToken is JValue uuidJValue)
                    {
                        var signalGroupName = uuidJValue.Value?.ToString() ?? string.Empty;
                        // Then it adds the last segment and, for a non-blank name, the name
                        // itself: A[0]/Pump/B[1]/Sensors. Unlike the device version, the path is
                        // not rebuilt from the created group's name.
                        signalGroupPath = $"{signalGroupPath}/{signalGroupObject.Path.Split('.').LastOrDefault()}";
                        if (!string.IsNullOrWhiteSpace(signalGroupName))
                        {
                            signalGroupPath = $"{signalGroupPath}/{signalGroupName}";
                        }
                        Helper.NameValidation(signalGroupName, Properties.Resources.LoadSignalGroup_Name, signalGroupPath);
                        var signalGroup = deviceManager.CreateSignalGroup(signalGroupName, device);

                        if (Helper.TryGetValue<JToken>(signalGroupObject, Properties.Resources.LoadSignalGroup_LoadSignals, out var loadSignalListObjToken, signalGroupPath))
                        {
                            if (loadSignalListObjToken is JArray loadSignalArray)
                            {
                                var position = 0;
                                // OfType skips non-object elements, and positions count only the
                                // signals returned non-null.
                                foreach (JObject loadSignalObject in loadSignalArray.OfType<JObject>())
                                {
                                    IDeviceSignal deviceSignal = ReadLoadSignal(loadSignalObject, deviceManager, signalGroup);
                                    if (deviceSignal != null)
                                    {
                                        deviceSignal.Position = position;
                                        position++;
                                    }
                                }
                                return signalGroup;
                            }
                            else
                            {
                                var errorOutput = new ValidationOutputData()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = $"{signalGroupPath}/{Resources.LoadSignalGroup_LoadSignals}"
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, errorOutput);
                            }

                        }

                    }
                }
            }
            catch (DuplicateNameException dne)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, dne, errorOutput);
            }
            catch (InvalidDataException ide)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ide, errorOutput);
            }
            catch (Exception ex)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignalGroup_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, errorOutput);
            }
            return null;
        }
        /// <summary>
        /// Reads one load signal: the name, an optional description, the required load-rejection
        /// flag and optional connector pins. It has no error-categories block and writes the flag
        /// straight into the object held in the signal's AllowedFailureClasses instead of building
        /// a new FailureClasses.
        /// </summary>
        private IDeviceSignal ReadLoadSignal(JObject deviceSignalObject, IDeviceManager deviceManager, ISignalGroup signalGroup)
        {
            var signalPath = string.Empty;
            try
            {
                signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalObject.Path.Split('.').Last()}";
                if (Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.LoadSignal_Name, out var nameToken, signalPath))
                {
                    if (nameToken is JValue nameJValue)
                    {
                        var deviceSignalName = nameJValue.Value?.ToString() ?? string.Empty;
                        // As in ReadDeviceSignal, a blank name keeps the array-element path for
                        // the validation record; here the path is not rebuilt after validation.
                        if (!string.IsNullOrWhiteSpace(deviceSignalName))
                        {
                            signalPath = $"{signalGroup.Parent.Name}/{signalGroup.Name}/{deviceSignalName}";
                        }
                        Helper.NameValidation(deviceSignalName, Properties.Resources.LoadSignal_Name, signalPath);
                        var deviceSignal = deviceManager.CreateSignal(deviceSignalName, signalGroup);
                        Helper.TrySetProperty<string>(
                            deviceSignalObject,
                            Properties.Resources.LoadSignal_Description,
                            (string description) =>
                            {
                                deviceSignal.Description = description;
                            },
                            signalPath
                        );

                        // The load-rejection key is required: without it the signal just created
                        // is removed and null is returned.
                        if (!Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.LoadSignal_LoadRejectionEnforced, out var loadRejectionEnforcedToken, signalPath))
                        {
                            deviceManager.RemoveDeviceSignal(deviceSignal);
                            return null;
                        }
                        _ = Helper.TryGetValue<JToken>(deviceSignalObject, Properties.Resources.LoadSignal_LoadRejectionEnforced, out loadRejectionEnforcedToken, null);
                        // The boolean result is not checked; when TrySetProperty returns false the
                        // signal is still returned.
                        Helper.TrySetProperty<bool>(deviceSignalObject, Properties.Resources.LoadSignal_LoadRejectionEnforced, (bool lre) =>
                        {
                            deviceSignal.AllowedFailureClasses.LoadRejectionEnforced = lre;
                        }, signalPath );

                        if (deviceSignalObject.TryGetValue(Properties.Resources.LoadSignal_Connectors, out var connectorPatternArrayJToken))
                        {
                            if (connectorPatternArrayJToken is JArray connectorPatternArray)
                            {
                                // Same pin pipeline as in ReadDeviceSignal, with the condition
                                // written positively. When both fields are read the result is a
                                // validated pin; otherwise it is null, which Where removes.
                                deviceSignal.ConnectorPins = connectorPatternArray
                                    .Cast<JObject>()
                                    .Select(connectorObject =>
                                    {
                                        ConnectorPin cPin = default;
                                        if (Helper.TrySetProperty<string>(
                                            connectorObject,
                                            Resources.Connector_Name,
                                            (string c) =>
                                            {
                                                cPin.Connector = c;
                                            },
                                            signalPath)
                                            &&
                                            Helper.TrySetProperty<string>(
                                            connectorObject,
                                            Resources.Connector_Pin,
                                            (string c) =>
                                            {
                                                cPin.Pin = c;
                                            },
                                            signalPath))
                                        {
                                            ConnectorPin? connectPinsStructure = new ConnectorPin?(cPin);
                                            Helper.ConnectorSlashValidation(connectPinsStructure, signalPath + "/" + Resources.LoadSignal_Connectors);
                                            return connectPinsStructure;
                                        }
                                        else
                                            return default(ConnectorPin?);
                                    })
                                .Where(c => c.HasValue)

                                .Cast<ConnectorPin>().ToArray();
                                // Duplicate check over the filtered array, reported under the load
                                // connectors key.
                                Helper.ConnectorDuplicateValidation(deviceSignal.ConnectorPins, signalPath + "/" + Resources.LoadSignal_Connectors);

                            }
                            else
                            {
                                // A connectors value that is not an array is logged and the signal
                                // is still returned.
                                var errorOutput = new ValidationOutputData()
                                {
                                    FileName = DeviceFileName,
                                    PropertyName = $"{signalPath}/{Resources.LoadSignal_Connectors}"
                                };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, errorOutput);
                            }
                        }
                        return deviceSignal;
                    }
                }
            }
            catch (DuplicateNameException dne)
            {
                // None of this method's catch blocks set PropertyPath, although signalPath is
                // declared outside the try.
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name,

                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, dne, errorOutput);
            }
            catch (InvalidDataException ide)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name

                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ide, errorOutput);
            }
            catch (FormatException fe)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.FormatException, fe, errorOutput);
            }
            catch (InvalidCastException ice)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidCastException, ice, errorOutput);
            }
            catch (OverflowException oe)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.OverflowException, oe, errorOutput);
            }
            catch (Exception ex)
            {
                var errorOutput = new ValidationOutputData()
                {
                    FileName = DeviceFileName,
                    PropertyName = Resources.LoadSignal_Name
                };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, errorOutput);
            }
            // Also reached when the name key is missing or its value is not a JValue.
            return null;
        }
    }
}
