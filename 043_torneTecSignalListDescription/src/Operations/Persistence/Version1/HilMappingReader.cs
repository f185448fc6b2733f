/*
 * Reads the HIL mapping section of a JSON configuration and links HIL signals to device or load
 * signals through the device and HIL system managers. For each mapping, the HIL signal refs are
 * resolved to signal objects and filtered to those whose group is one the refs name. The kept
 * signals are typed as Device or Load and then merged into the HilSignal set of every referenced
 * device or load signal. Malformed or conflicting input is not thrown to the caller: it goes to
 * ExceptionHandlingHelper as a logged error, and exceptions are caught both per reference and
 * around the whole group. Signals and devices still in the Missing state take their group and type
 * from the mapping, while other ones keep theirs and are checked against it.
 */
using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    /// <summary>
    /// Holds no state apart from MappingFileName, so one instance can read several mapping groups
    /// in turn.
    /// </summary>
    internal class HilMappingReader : IHilMappingReader
    {
        /// <summary>
        /// Used only in the IncorrectDeviceSignalMapping and IncorrectLoadSignalMapping logs, so
        /// set it before reading if those errors should name their file; the other logs carry no
        /// file name.
        /// </summary>
        public string MappingFileName { get; set; }


        /// <summary>
        /// Entry point that keeps exceptions from reaching the caller. InvalidDataException is
        /// caught first so it is logged under its own error type, and anything else is logged as
        /// unhandled. An exception stops the remaining mappings, but links already made by earlier
        /// mappings stay in place.
        /// </summary>
        public virtual void ReadHilMappingGroups(JObject hilMappingGroupObject, IDeviceManager deviceManager,
                    IHilSystemManager hilSystemManager)
        {
            ValidationOutputData validationData;
            try
            {
                ReadHilMappings(hilMappingGroupObject, deviceManager, hilSystemManager);
            }
            catch (InvalidDataException ex)
            {
                validationData = new ValidationOutputData { PropertyName = Resources.Configuration_HilMappingGroups };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationData);
            }
            catch (Exception ex)
            {
                validationData = new ValidationOutputData { PropertyName = Resources.Configuration_HilMappingGroups };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationData);
            }
        }

        /// <summary>
        /// Walks each mapping in the HilMappings array and links its HIL signals to the device or
        /// load signals it lists. A missing HilMappings key, or a mapping with no HilSignalRefs
        /// key, is skipped without any log.
        /// </summary>
        internal void ReadHilMappings(JObject hilMappingGroupObject, IDeviceManager deviceManager,
                    IHilSystemManager hilSystemManager)

        {
            ValidationOutputData validationData;

            if (Helper.TryGetValue<JToken>(hilMappingGroupObject, Resources.HilMappingGroup_HilMappings, out JToken hilMappings))
            {
                if (hilMappings is JArray hilMappingArray)
                {
                    // The cast throws for an array element that is not a JSON object, and that
                    // exception escapes to ReadHilMappingGroups, ending the loop.
                    foreach (var hilMapping in hilMappingArray.Cast<JObject>())
                    {
                        if (Helper.TryGetValue<JToken>(hilMapping, Resources.HilMapping_HilSignalRefs, out JToken hilSignalRefs))
                        {
                            if (hilSignalRefs is JArray hilSignalRefsArray)
                            {

                                // Deferred query: nothing is resolved until the array is built
                                // below.
                                var hilSignals = hilSignalRefsArray
                                                .Cast<JObject>()
                                                .Select(hilSignalRef => ReadHilSignalRef(hilSystemManager, hilSignalRef));

                                // ToArray makes ReadHilSignalRef and IsSignalGroupExist run once
                                // per ref; without it, every later enumeration (typing, the All
                                // check, UnionWith) would resolve and log again. Null results drop
                                // out here because IsSignalGroupExist returns false for null. The
                                // group check looks at every ref in this mapping, so refs (S1, G1)
                                // and (S2, G2) with S1 already in G2 still keep S1.
                                hilSignals = hilSignals.Where(hilSignal => IsSignalGroupExist(hilSignalRefsArray.Cast<JObject>(), hilSignal)).ToArray();

                                // Device refs win: when a mapping has both keys, its
                                // LoadSignalRefs are never read.
                                if (hilMapping.TryGetValue(Resources.HilMapping_DeviceSignalRefs, out JToken deviceSignalRefs))
                                {
                                    if (deviceSignalRefs is JArray deviceSignalRefsArray)
                                    {
                                        // Retyping must come before the check, so that only
                                        // signals that are not Missing can fail it.
                                        SetHilSignalType(hilSignals, HilSignalType.Device);
                                        // All is true for an empty array, so a mapping whose HIL
                                        // signals were all dropped still resolves its device refs
                                        // but adds nothing to them.
                                        if (hilSignals.All(hilSignal => hilSignal.Type == HilSignalType.Device))
                                        {
                                            foreach (var deviceSignalRef in deviceSignalRefsArray.Cast<JObject>())
                                            {
                                                IDeviceSignal deviceSignal = ReadDeviceSignalRef(deviceManager, deviceSignalRef);

                                                if (deviceSignal != null)
                                                {
                                                    // Each kept HIL signal is merged into every listed
                                                    // device signal, so two HIL signals and three device
                                                    // refs give six links; refs that resolve to null are
                                                    // skipped.
                                                    deviceSignal.HilSignal.UnionWith(hilSignals);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Only the first device ref is resolved, just to name
                                            // the error; an empty array passes null.
                                            var deviceSignal = ReadDeviceSignalRef(deviceManager, deviceSignalRefsArray
                                                                                .Cast<JObject>()
                                                                                .FirstOrDefault());

                                            // For example, device Dev, group Grp and signal Sig
                                            // give "Dev/Grp/Sig"; without a resolved signal the
                                            // key name is used instead.
                                            string elementPath = deviceSignal != null
                                                ? $"{deviceSignal.SignalGroup.Device.Name}/{deviceSignal.SignalGroup.Name}/{deviceSignal.Name}"
                                                : Resources.HilMapping_DeviceSignalRefs;

                                            // Lists the HIL signals already typed Load, which are
                                            // the ones that stopped this device mapping.
                                            List<string> hilSignalGroup = hilSignals
                                                                            .Where(hilSignal => hilSignal.Type == HilSignalType.Load)
                                                                            .Select(hilSignal => hilSignal.Name)
                                                                            .ToList();

                                            validationData = new ValidationOutputData { PropertyName = elementPath, PropertyPath = string.Join(",", hilSignalGroup), FileName = MappingFileName };
                                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.IncorrectDeviceSignalMapping, validationData);
                                        }
                                    }
                                    else
                                    {
                                        // DeviceSignalRefs is present but not an array, so this
                                        // mapping links nothing.
                                        validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_DeviceSignalRefs };
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationData);
                                    }
                                }
                                else if (hilMapping.TryGetValue(Resources.HilMapping_LoadSignalRefs, out JToken loadSignalRefs))
                                {
                                    // Mirrors the device branch with Load as the expected type and
                                    // the load ref keys.
                                    if (loadSignalRefs is JArray loadSignalRefsArray)
                                    {
                                        // Retyping must come before the check, so that only
                                        // signals that are not Missing can fail it.
                                        SetHilSignalType(hilSignals, HilSignalType.Load);
                                        // As in the device branch, an empty signal array passes
                                        // this check.
                                        if (hilSignals.All(hilSignal => hilSignal.Type == HilSignalType.Load))
                                        {
                                            foreach (var loadSignalRef in loadSignalRefsArray.Cast<JObject>())
                                            {
                                                IDeviceSignal deviceSignal = ReadLoadSignalRef(deviceManager, loadSignalRef);

                                                if (deviceSignal != null)
                                                {
                                                    // Each kept HIL signal is merged into every listed
                                                    // load signal; refs that resolve to null are
                                                    // skipped.
                                                    deviceSignal.HilSignal.UnionWith(hilSignals);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Only the first load ref is resolved, just to build
                                            // the path in the error.
                                            var deviceSignal = ReadLoadSignalRef(deviceManager, loadSignalRefsArray
                                                                                .Cast<JObject>()
                                                                                .FirstOrDefault());

                                            string elementPath = deviceSignal != null
                                                ? $"{deviceSignal.SignalGroup.Device.Name}/{deviceSignal.SignalGroup.Name}/{deviceSignal.Name}"
                                                : Resources.HilMapping_LoadSignalRefs;

                                            // Lists the HIL signals already typed Device, which
                                            // are the ones that stopped this load mapping.
                                            List<string> hilSignalGroup = hilSignals
                                                                            .Where(hilSignal => hilSignal.Type == HilSignalType.Device)
                                                                            .Select(hilSignal => hilSignal.Name)
                                                                            .ToList();

                                            validationData = new ValidationOutputData { PropertyName = elementPath, PropertyPath = string.Join(",", hilSignalGroup), FileName = MappingFileName };
                                            ExceptionHandlingHelper.HandleErrorLog(ErrorType.IncorrectLoadSignalMapping, validationData);
                                        }
                                    }
                                    else
                                    {
                                        // LoadSignalRefs is present but not an array, so this
                                        // mapping links nothing.
                                        validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_LoadSignalRefs };
                                        ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationData);
                                    }
                                }
                                else
                                {
                                    // Neither key is present; the message names both so either
                                    // could fix the mapping.
                                    validationData = new ValidationOutputData { PropertyName = string.Format(Resources.EntityOrElement, Resources.HilMapping_DeviceSignalRefs, Resources.HilMapping_LoadSignalRefs) };
                                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidPropertyError, validationData);
                                }
                            }
                            else
                            {
                                // HilSignalRefs is present but not an array, so this mapping is
                                // skipped.
                                validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_HilSignalRefs };
                                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationData);
                            }
                        }
                    }
                }
                else
                {
                    // HilMappings is present but not an array, so no mapping is read.
                    validationData = new ValidationOutputData { PropertyName = Resources.HilMappingGroup_HilMappings };
                    ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationData);
                }
            }
        }

        /// <summary>
        /// Sets the type only on signals still in the Missing state; other signals keep their type,
        /// so the All check in ReadHilMappings catches them. A signal that stays Missing is retyped
        /// by every mapping that uses it, so a device mapping followed by a load mapping leaves it
        /// typed Load without an error.
        /// </summary>
        internal void SetHilSignalType(IEnumerable<IHilSignal> hilSignals, HilSignalType hilSignalType)
        {
            foreach (var hilSignal in hilSignals)
            {
                if (hilSignal.Exists == ElementState.Missing)
                {
                    hilSignal.Type = hilSignalType;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any ref's group name equals the signal's current group. A signal
        /// whose group no ref names logs InvalidHilSignalGroupMapping once. For example, refs in
        /// groups A then B and a signal in B give true without a log. Refs with no group name, or a
        /// non-string one, are passed over.
        /// </summary>
        internal bool IsSignalGroupExist(IEnumerable<JObject> hilSignalRefs, IHilSignal hilSignal)
        {
            ValidationOutputData validationData;

            // A null signal, such as one ReadHilSignalRef could not resolve, returns false without
            // a log.
            if (hilSignal != null)
            {
                // Kept for the log. A signal with no group never matches a ref, because only
                // non-null ref names are compared, so it is logged with a null property name.
                var hilSignalGroupName = hilSignal.SignalGroup?.Name;

                foreach (var signalRef in hilSignalRefs)
                {
                    if (Helper.TryGetValue<JToken>(signalRef, Resources.HilSignalGroup_Name, out JToken hilSignalGroupRef))
                    {
                        if (hilSignalGroupRef is JValue jValue)
                        {
                            var signalGroupName = jValue.Value as string;

                            if (signalGroupName != null)
                            {
                                // Ordinal, case-sensitive string equality.
                                if (hilSignal.SignalGroup?.Name == signalGroupName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                // Reached when no ref matches, including when the ref list is empty.
                validationData = new ValidationOutputData { PropertyName = hilSignalGroupName };
                ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidHilSignalGroupMapping, validationData);
            }
            return false;
        }

        /// <summary>
        /// Resolves one ref that names a HIL signal and its group into a signal object from the HIL
        /// system manager. A missing key or a value that is not a string returns null without a
        /// log; exceptions are logged under HilSignalRefs and also return null.
        /// </summary>
        internal IHilSignal ReadHilSignalRef(IHilSystemManager hilSystemManager, JObject hilSystemRef)
        {
            try
            {
                if (Helper.TryGetValue<JToken>(hilSystemRef, Resources.HilSignal_Name, out JToken hilSignalRef))
                {
                    if (hilSignalRef is JValue jValue)
                    {
                        var hilSignalName = jValue.Value as string;

                        // Both names must be present and must be strings before anything is
                        // validated or resolved.
                        if (hilSignalName != null && Helper.TryGetValue<JToken>(hilSystemRef, Resources.HilSignalGroup_Name, out JToken hilSignalGroupRef))
                        {
                            if (hilSignalGroupRef is JValue jValue1)
                            {
                                var hilSignalGroupName = jValue1.Value as string;

                                if (hilSignalGroupName != null)
                                {
                                    // If a name check throws, the exception is caught below and
                                    // the ref resolves to null.
                                    Helper.NameValidation(hilSignalName, Resources.HilSignal_Name);
                                    Helper.NameValidation(hilSignalGroupName, Resources.HilSignalGroup_Name);
                                    // The group is fetched before the signal, and the signal is
                                    // looked up by its name alone, not within the group.
                                    IHilSignalGroup signalGroup = hilSystemManager.GetSignalGroupReference(hilSignalGroupName);
                                    IHilSignal hilSignal = hilSystemManager.GetSignalReference(hilSignalName);

                                    // Only a Missing signal adopts the group named in the ref; any
                                    // other signal keeps its own group, which IsSignalGroupExist
                                    // then checks.
                                    if (hilSignal.Exists == ElementState.Missing)
                                    {
                                        hilSignal.SignalGroup = signalGroup;
                                    }

                                    return hilSignal;
                                }
                            }
                        }
                    }
                }
            }
            catch (InvalidDataException ex)
            {
                var validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_HilSignalRefs };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationData);
            }
            catch (Exception ex)
            {
                var validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_HilSignalRefs };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationData);
            }
            return null;
        }

        /// <summary>
        /// Resolves one ref that names a device, its signal group and a signal into a device
        /// signal. It needs all three names as strings, otherwise it returns null without a log;
        /// exceptions are logged under DeviceSignalRefs and also return null.
        /// </summary>
        internal IDeviceSignal ReadDeviceSignalRef(IDeviceManager deviceManager, JObject hilSystemRef)
        {
            try
            {
                if (Helper.TryGetValue<JToken>(hilSystemRef, Resources.Device_Name, out JToken deviceRef))
                {
                    if (deviceRef is JValue jValue)
                    {
                        var deviceName = jValue.Value as string;

                        if (deviceName != null && Helper.TryGetValue<JToken>(hilSystemRef, Resources.DeviceSignalGroup_Name, out JToken signalGroupRef))
                        {
                            if (signalGroupRef is JValue jValue1)
                            {
                                var signalGroupName = jValue1.Value as string;

                                if (signalGroupName != null && Helper.TryGetValue<JToken>(hilSystemRef, Resources.DeviceSignal_Name, out JToken signalRef))
                                {
                                    if (signalRef is JValue jValue2)
                                    {
                                        var signalName = jValue2.Value as string;

                                        if (signalName != null)
                                        {
                                            Helper.NameValidation(deviceName, Resources.Device_Name);
                                            Helper.NameValidation(signalGroupName, Resources.DeviceSignalGroup_Name);
                                            Helper.NameValidation(signalName, Resources.DeviceSignal_Name);

                                            // The device is fetched by name before its group and
                                            // signal, because both lookups below depend on it.
                                            IDevice device = deviceManager.GetDeviceReference(deviceName);
                                            // Assign check for device and load
                                            if (device.Exists == ElementState.Missing)
                                            {
                                                // Only a Missing device takes the Device type; a
                                                // device in any other state keeps its own type.
                                                device.Type = DeviceType.Device;
                                            }

                                            // The group is resolved within the device and the
                                            // signal within that group, so the same signal name
                                            // under different devices gives different results.
                                            return deviceManager.GetSignalReference(signalName, deviceManager.GetSignalGroupReference(signalGroupName, device));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (InvalidDataException ex)
            {
                var validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_DeviceSignalRefs };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationData);
            }
            catch (Exception ex)
            {
                var validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_DeviceSignalRefs };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationData);
            }
            // Reached when a key is missing, a value is not a string, or an exception was logged.
            return null;
        }

        /// <summary>
        /// Resolves one ref that names a load, its signal group and a signal, using the load keys.
        /// It returns a device signal from the same device manager as ReadDeviceSignalRef; a bad
        /// ref returns null and exceptions are logged under LoadSignalRefs.
        /// </summary>
        internal IDeviceSignal ReadLoadSignalRef(IDeviceManager deviceManager, JObject hilSystemRef)
        {
            try
            {
                if (Helper.TryGetValue<JToken>(hilSystemRef, Resources.Load_Name, out JToken loadRef))
                {
                    if (loadRef is JValue jValue)
                    {
                        var loadName = jValue.Value as string;

                        if (loadName != null && Helper.TryGetValue<JToken>(hilSystemRef, Resources.LoadSignalGroup_Name, out JToken signalGroupRef))
                        {
                            if (signalGroupRef is JValue jValue1)
                            {
                                var signalGroupName = jValue1.Value as string;

                                if (signalGroupName != null && Helper.TryGetValue<JToken>(hilSystemRef, Resources.LoadSignal_Name, out JToken signalRef))
                                {
                                    if (signalRef is JValue jValue2)
                                    {
                                        var signalName = jValue2.Value as string;

                                        if (signalName != null)
                                        {
                                            Helper.NameValidation(loadName, Resources.Load_Name);
                                            Helper.NameValidation(signalGroupName, Resources.LoadSignalGroup_Name);
                                            Helper.NameValidation(signalName, Resources.LoadSignal_Name);

                                            // The load is fetched by name before its group and
                                            // signal, because both lookups below depend on it.
                                            IDevice device = deviceManager.GetDeviceReference(loadName);
                                            // Assign check for device and load
                                            if (device.Exists == ElementState.Missing)
                                            {
                                                // Only a Missing device takes the Load type; a
                                                // device in any other state keeps its own type.
                                                device.Type = DeviceType.Load;
                                            }

                                            // The group is resolved within the load and the signal
                                            // within that group.
                                            return deviceManager.GetSignalReference(signalName, deviceManager.GetSignalGroupReference(signalGroupName, device));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (InvalidDataException ex)
            {
                var validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_LoadSignalRefs };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, ex, validationData);
            }
            catch (Exception ex)
            {
                var validationData = new ValidationOutputData { PropertyName = Resources.HilMapping_LoadSignalRefs };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, ex, validationData);
            }
            // Reached when a key is missing, a value is not a string, or an exception was logged.
            return null;
        }
    }
}
