using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Potentials;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;
using torneTec.SignalListDescription.Operations.Persistence.Version1;
using torneTec.SignalListDescription.Properties;

using Newtonsoft.Json.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot2;

/// <summary>
/// Version 1.2 reader that adds PotentialHilMappings on top of the version 1 HilMapping reading.
/// </summary>
internal class HilMappingReader : Version1.HilMappingReader
{
    /// <summary>
    /// Reads a <see cref="HilMapping"/> and all of it's source and target referenced HilSignals and DeviceSignals.
    /// triggers exception logs.
    /// </summary>
    /// <param name="hilMappingGroupObject">The contents of <see cref="HilMapping"/>.</param>
    /// <param name="deviceManager">Stores a list of all read <see cref="IDevice"/>s.</param>
    /// <param name="hilSystemManager">Stores the read HilSystem elements.</param>
    public override void ReadHilMappingGroups(JObject hilMappingGroupObject, IDeviceManager deviceManager, IHilSystemManager hilSystemManager)
    {
        // Any exception from either step is logged against the mapping file instead of being
        // passed on, and the potential mappings are skipped if the first step throws.
        try
        {
            ReadHilMappings(hilMappingGroupObject, deviceManager, hilSystemManager);
            // Runs after the ordinary mappings, so the potential mappings see whatever references
            // ReadHilMappings has already created.
            ReadPotentialHilMappings(hilMappingGroupObject, deviceManager, hilSystemManager);
        }
        catch (InvalidDataException exception)
        {
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName = Resources.Configuration_HilMappingGroups
            };
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, exception, validationData);
        }
        catch (Exception exception)
        {
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName = Resources.Configuration_HilMappingGroups
            };
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, validationData);
        }
    }

    /// <summary>
    /// Read all the <see cref="HilMapping"/> and add source (<see cref="IPotentialHilSignal"/>) and target (<see cref="IPotentialSignal"/>)
    /// referenced elemnts.
    /// </summary>
    /// <param name="hilMappingGroupObject"> <see cref="JObject"/> represents the content of the Json <see cref="HilMapping"/> array in
    ///  file.</param>
    /// <param name="deviceManager"> To get the <see cref="Potentials"/> in the device.</param>
    /// <param name="hilSystemManager"> To get the referenced HilSignals and signal groups.</param>
    private void ReadPotentialHilMappings(JObject hilMappingGroupObject, IDeviceManager deviceManager, IHilSystemManager hilSystemManager)
    {
        // A missing PotentialHilMappings entry is valid, and the method does nothing.
        if (hilMappingGroupObject.TryGetValue(Resources.HilMappingGroup_PotentialHilMappings, out JToken potentialHilMappingsToken))
        {
            if (potentialHilMappingsToken is JArray potentialHilMappingsArray)
            {
                // Cast throws if an element is not a JObject; that exception is caught and logged
                // by ReadHilMappingGroups.
                var potentialHilMappingObjects = potentialHilMappingsArray.Cast<JObject>();
                foreach (var potentialHilMappingObject in potentialHilMappingObjects)
                {
                    if (Helper.TryGetValue(potentialHilMappingObject, Resources.HilMapping_HilSignalRefs, out JToken hilSignalRefsToken))
                    {
                        if (hilSignalRefsToken is JArray hilSignalRefsArray)
                        {
                            // Each reference resolves to a potential HilSignal, or to null when
                            // its name or group is missing or not a string.
                            var hilSignalsEnumerable = hilSignalRefsArray.Cast<JObject>().Select(
                                                    hilSignalRef => ReadPotentialHilSignalRef(hilSystemManager, hilSignalRef));

                            // ToArray evaluates the lookups once, so later unions do not repeat
                            // them or log their errors again. A signal is kept only if its group
                            // name matches a group named in the references, which also drops null
                            // results.
                            hilSignalsEnumerable = hilSignalsEnumerable.Where(hilSignal
                                                    => IsSignalGroupExist(hilSignalRefsArray.Cast<JObject>(), hilSignal)).ToArray();

                            if (potentialHilMappingObject.TryGetValue(Resources.HilMapping_PotentialSignalRefs, out JToken deviceRefsToken))
                            {
                                if (deviceRefsToken is JArray devicesSignalRefsArray)
                                {
                                    var devicesSignalRefsEnumerable = devicesSignalRefsArray.Cast<JObject>();
                                    foreach (var deviceSignalRef in devicesSignalRefsEnumerable)
                                    {
                                        // Each device reference is resolved separately;
                                        // unresolvable ones give null and are skipped, so the rest
                                        // still get the HilSignals.
                                        var persistencePotentialSignal = ReadPotentialSignalRef(deviceManager, deviceSignalRef);
                                        if (persistencePotentialSignal != null)
                                        {
                                            // UnionWith adds the filtered HilSignals to every
                                            // referenced potential signal, so the same mapping
                                            // links all of them.
                                            persistencePotentialSignal.PotentialHilSignal.UnionWith(hilSignalsEnumerable);
                                        }
                                        else { /* Filled only if ReadPotentialSignalRef has NULL as returned value; no further action needed */ }
                                    }
                                }
                                else
                                {
                                    var validationData = new ValidationOutputData()
                                    {
                                        FileName = MappingFileName,
                                        PropertyName = Resources.HilMapping_DeviceSignalRefs
                                    };
                                    // A PotentialSignalRefs entry that is not an array is logged
                                    // as an invalid type, and the HilSignals of this mapping are
                                    // not linked.
                                    _ = ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidDataType, validationData);
                                }
                            }
                            else { /* Filled only if PotentialSignalRefs Object does not exist in HilMapping; no further action needed*/ }
                        }                            
                    }
                    else { /* Filled only if HilSignalRefs Array does not exist in HilMapping; not further action needed*/ }
                }
            }
        }
        else { /* Filled only if PotentialHilMappings Array does not exist in HilMappingGroup; no further action needed */ }
    }

    /// <summary>
    /// Checks whether the signal group of the potential HilSignal matches a signal group named in the HilSignal references.
    /// </summary>
    /// <param name="hilSignalRefs">The HilSignal references of the mapping.</param>
    /// <param name="potentialHilSignal">The potential HilSignal to check.</param>
    /// <returns>True if the signal group is referenced, otherwise false.</returns>
    internal bool IsSignalGroupExist(IEnumerable<JObject> hilSignalRefs ,IPotentialHilSignal potentialHilSignal)
    {
        // Returns false for a null signal, which removes failed lookups in the caller's filter.
        if (potentialHilSignal != null)
        {
            var signalGroupName = potentialHilSignal.SignalGroup?.Name;
            foreach (var hilSignalRef in hilSignalRefs)
            {
                if (Helper.TryGetValue(hilSignalRef, Resources.HilSignalGroup_Name, out JToken nameToken))
                {
                    if (nameToken is JValue nameValue)
                    {
                        if (nameValue.Value is string name)
                        {
                            // Returns true on the first match; only a signal whose group no
                            // reference names logs a mapping error, below.
                            if (signalGroupName == name)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName = signalGroupName
            };
            _ = ExceptionHandlingHelper.HandleErrorLog(ErrorType.InvalidHilSignalGroupMapping, validationData);
        }
        return false;
    }

    /// <summary>
    /// Read a HilSignal reference.
    /// </summary>
    /// <param name="hilSystemRef">The JObject containing the reference definition.</param>
    /// <returns>The reference persistence HilSignal.</returns>
    internal IPotentialHilSignal ReadPotentialHilSignalRef(IHilSystemManager hilSystemManager, JObject hilSystemRef)
    {
        try
        {
            if (Helper.TryGetValue(hilSystemRef, Resources.HilSignal_Name, out JToken hilNameToken))
            {
                if (hilNameToken is JValue hilNameValue)
                {
                    if (hilNameValue.Value is string hilName)
                    {
                        // Both the signal name and the group name must be present strings;
                        // otherwise nothing is validated and null is returned.
                        if (Helper.TryGetValue(hilSystemRef, Resources.HilSignalGroup_Name, out JToken hilSignalGroupToken))
                        {
                            if (hilSignalGroupToken is JValue hilSignalGroupValue)
                            {
                                if(hilSignalGroupValue.Value is string HilSignalGroupName)
                                {
                                    // Validation may throw InvalidDataException; it is logged
                                    // below and the reference resolves to null.
                                    Helper.NameValidation(hilName, Resources.HilSignal_Name);
                                    Helper.NameValidation(HilSignalGroupName, Resources.HilSignalGroup_Name);

                                    IHilSignalGroup persistencehilSignalGroup = hilSystemManager.GetSignalGroupReference(HilSignalGroupName);
                                    IPotentialHilSignal persistenceHilReference = hilSystemManager.GetPotentialHilSignalReference(hilName);
                                    // The group is assigned only while the signal is still
                                    // Missing, so a signal already defined in the HilSystem keeps
                                    // its own group.
                                    if (persistenceHilReference.Exists == ElementState.Missing)
                                    {
                                        persistenceHilReference.SignalGroup = persistencehilSignalGroup;
                                    }
                                    return persistenceHilReference;
                                }
                            }
                        }
                    }
                }
            }
        }
        catch (InvalidDataException exception)
        {
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName= Resources.HilMapping_HilSignalRefs
            };
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, exception, validationData);
        }
        catch (Exception exception)
        {
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName = Resources.HilMapping_HilSignalRefs
            };
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, validationData);
        }
        return null;
    }

    /// <summary>
    /// Read a PotentialSignal reference.
    /// </summary>
    /// <param name="hilSystemRef">The JObject containing the reference definition.</param>
    /// <returns>The reference persistence PotentialSignal.</returns>
    private IPotentialSignal ReadPotentialSignalRef(IDeviceManager deviceManager, JObject hilSystemRef)
    {
        try
        {
            if (Helper.TryGetValue(hilSystemRef, Resources.PotentialSignal_Name, out JToken nameToken))
            {
                if (nameToken is JValue nameValue)
                {
                    if (nameValue.Value is string name)
                    {
                        Helper.NameValidation(name, Resources.PotentialSignal_Name);
                        // Every potential signal is looked up under the device's single potential
                        // reference, not a per-reference parent.
                        IPotentials motherPotential = deviceManager.GetPotentialReference();
                        return deviceManager.GetPotentialSignalReference(name, motherPotential);
                    }
                }
            }
        }
        catch (InvalidDataException exception)
        {
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName = Resources.HilMapping_DeviceSignalRefs
            };
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.InvalidDataException, exception, validationData);
        }
        catch (Exception exception)
        {
            var validationData = new ValidationOutputData()
            {
                FileName = MappingFileName,
                PropertyName = Resources.HilMapping_DeviceSignalRefs
            };
            ExceptionHandlingHelper.HandleExceptionLog(ErrorType.UnHandledException, exception, validationData);
        }
        return null;
    }
}
