/*
 * Writes the version 1.2 HIL-mapping group as JSON by combining the inherited device and load
 * mappings with potential mappings. Potential mappings are built by grouping potential signals
 * that share a set of HIL signals. At most one group object, under the default group name, is
 * yielded, and none when both lists are empty.
 */
using Newtonsoft.Json.Linq;

using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Potentials;
using torneTec.SignalListDescription.Data.HilSystem.Potentials;
using torneTec.SignalListDescription.Properties;

using System.Collections.Generic;
using System.Linq;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot2
{
  /// <summary>
  /// Class to handle writing of <see cref="HilMapping"/>s for version 1.2 of the signal-list description.
  /// </summary>
  internal class HilMappingWriter : Version1.HilMappingWriter
  {
    #region HilMappingWriter Member

    /// <inheritdoc/>
    public override IEnumerable<JToken> WriteHilMappingGroups(IDeviceManager deviceManager)
    {
      // Materialized so the later emptiness checks do not enumerate the writers again.
      var hilMappings = WriteHilMappings(deviceManager, DeviceType.Device).Concat(WriteHilMappings(deviceManager, DeviceType.Load)).ToList();
      var potentialHilMappings = WritePotentialMappings(deviceManager).ToList();
      if (!potentialHilMappings.Any() && !hilMappings.Any())
      {
        yield break;
      }

      var element = new JObject()
      {
        { Resources.HilMappingGroup_Name, Resources.HilMappingGroupDefaultName }
      };

      // Because of the early exit, this array is written even when empty, as long as potential
      // mappings exist.
      if (hilMappings.Any() || potentialHilMappings.Any())
      {
        element.Add(Resources.HilMappingGroup_HilMappings, new JArray(hilMappings.Cast<object>().ToArray()));
      }

      if (potentialHilMappings.Any())
      {
        element.Add(Resources.HilMappingGroup_PotentialHilMappings, new JArray(potentialHilMappings.Cast<object>().ToArray()));
      }

      yield return element;
    }

    private IEnumerable<JToken> WritePotentialMappings(IDeviceManager deviceManager)
    {
      // Grouping relies on SetComparer deciding which HIL-signal sets count as the same key.
      IDictionary<ISet<IPotentialHilSignal>, IList<IPotentialSignal>> dictionary = new Dictionary<ISet<IPotentialHilSignal>, IList<IPotentialSignal>>(new SetComparer<IPotentialHilSignal>());
      foreach (var potentialSignal in deviceManager.PotentialSignals)
      {
        ISet<IPotentialHilSignal> hilSignals = potentialSignal.PotentialHilSignal;
        // Potential signals without any HIL signal are left out of every mapping.
        if (hilSignals.Any())
        {
          if (dictionary.TryGetValue(hilSignals, out var signals))
          {
            signals.Add(potentialSignal);
          }
          else
          {
            dictionary[hilSignals] = new List<IPotentialSignal> { potentialSignal };
          }
        }
      }

      // Lazily projects each group into one mapping. For example, signals A and B both tied to
      // {H1} give one object with one HIL ref and two potential refs.
      var result = dictionary.Select(
        keyValue => new JObject()
        {
          { Resources.HilMapping_HilSignalRefs, new JArray(keyValue.Key.Select(hilSignal => ElementWriter.WriteHilSignalRef(hilSignal)).ToArray()) },
          { Resources.HilMapping_PotentialSignalRefs, new JArray(keyValue.Value.Select(ElementWriter.WritePotentialSignalRef).ToArray()) }
        });

      return dictionary.Any() ? result : Enumerable.Empty<JToken>();
    }
    #endregion HilMappingWriter Member
  }
}
