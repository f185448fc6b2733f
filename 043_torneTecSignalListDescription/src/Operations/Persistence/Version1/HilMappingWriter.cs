/*
 * Turns device and load signals into JSON HIL mappings. Signals of one device type whose HIL
 * signal sets hold the same members, in any order, are collected under one mapping that lists the
 * HIL signal refs beside the device or load signal refs. Mappings for the device type come first,
 * then those for the load type, and all of them go into a single group object with a default name.
 * When no selected signal has any HIL signal, no group is produced.
 */
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces;
using torneTec.SignalListDescription.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1
{
    internal class HilMappingWriter : IHilMappingWriter
    {
        /// <summary>
        /// This iterator yields zero or one group object, and nothing is computed until the caller
        /// enumerates it.
        /// </summary>
        public virtual IEnumerable<JToken> WriteHilMappingGroups(IDeviceManager deviceManager)
        {
            // ToList runs both deferred sequences once, so Any and the array below do not
            // enumerate them again.
            var hilMappings = WriteHilMappings(deviceManager, DeviceType.Device)
                                .Concat(WriteHilMappings(deviceManager, DeviceType.Load))
                                .ToList();

            if (hilMappings.Any())
            {
                JObject hilMappingGroup = new JObject()
                                          {
                                              { Resources.HilMappingGroup_Name, Resources.HilMappingGroupDefaultName },
                                              { Resources.HilMappingGroup_HilMappings, new JArray(hilMappings.Cast<object>().ToArray()) },
                                          };

                yield return hilMappingGroup;
            }
        }

        internal static IEnumerable<JToken> WriteHilMappings(IDeviceManager deviceManager, DeviceType typeSelection)
        {
            // SetComparer lets two distinct set instances with equal members, such as {A,B} and
            // {B,A}, resolve to the same key.
            var hilSignalToDeviceSignalsDictionary = new Dictionary<ISet<IHilSignal>, IList<IDeviceSignal>>(new SetComparer<IHilSignal>());
            foreach (var deviceSignal in deviceManager.DeviceSignals.Where(s => s.SignalGroup.Device.Type == typeSelection))
            {
                var hilSignals = deviceSignal.HilSignal;
                // Signals with no HIL signal are skipped, so they appear in no mapping.
                if (hilSignals.Any())
                {
                    if (hilSignalToDeviceSignalsDictionary.TryGetValue(hilSignals, out IList<IDeviceSignal> deviceSignals))
                    {
                        deviceSignals.Add(deviceSignal);
                    }
                    else
                    {
                        // The first signal's own set instance becomes the key, and later signals
                        // with an equal set are added to its list.
                        hilSignalToDeviceSignalsDictionary[hilSignals] = new List<IDeviceSignal> { deviceSignal };
                    }
                }
            }

            // Select is deferred, so the JObjects are built only when the result is enumerated.
            var hilMappings = hilSignalToDeviceSignalsDictionary.Select(keyValue =>
            {
                return new JObject()
                {
                    { Resources.HilMapping_HilSignalRefs, new JArray(keyValue.Key.Select(hilSignal => ElementWriter.WriteHilSignalRef(hilSignal)).ToArray())},
                    { typeSelection == DeviceType.Device ? Resources.HilMapping_DeviceSignalRefs : Resources.HilMapping_LoadSignalRefs,
                    new JArray(
                       (typeSelection == DeviceType.Device)
                       ? keyValue.Value.Select(ElementWriter.WriteDeviceSignalRef).ToArray()
                       : keyValue.Value.Select(ElementWriter.WriteLoadSignalRef).ToArray()) },
                };
            });

            if (!hilSignalToDeviceSignalsDictionary.Any())
            {
                IEnumerable<JToken> empty = Array.Empty<JToken>();
                return empty;
            }
            else
            {
                return hilMappings;
            }
        }

        internal class SetComparer<T> : IEqualityComparer<ISet<T>>
        {
            public bool Equals(ISet<T> x, ISet<T> y)
            {
                // Two nulls are equal, while null against a non-null set is not.
                if (y == null)
                {
                    return x == null;
                }

                if (x == null)
                {
                    return false;
                }

                return x.SetEquals(y);
            }

            public int GetHashCode(ISet<T> obj)
            {
                // XOR of the element hashes does not depend on order, which matches SetEquals, and
                // null elements add 0, so {A,B} and {B,A} hash the same.
                return obj.Aggregate(0, (hash, element) => hash ^ (element?.GetHashCode() ?? 0));
            }
        }
    }
}
