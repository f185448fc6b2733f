/*
 * Writes the device manager's potentials element and its potential signals to a JSON object,
 * optionally limited to the signals read from one configuration file. Only the first resolved
 * potentials element is written. Null is returned when there is none, so the caller can leave the
 * section out.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Potentials;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces.Potentials;
using torneTec.SignalListDescription.Operations.Persistence.Version1Dot2;
using torneTec.SignalListDescription.Properties;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot2.Potentials
{
    /// <summary>
    /// Writer for potenials properties
    /// </summary>
    internal class PotentialsWriter : IPotentialsWriter
    {
        /// <inheritdoc/>
        public JObject WritePotentials(IDeviceManager deviceManager, string file)
        {
            JObject potentialsObject = new JObject();

            IPotentials potentials = null;
            // A null collection fails this test as well, leaving potentials null.
            if (deviceManager.Potentials?.Count > 0)
            {
                // Now "deviceManager.Potentials" can contain one entry at most
                potentials = deviceManager.GetResolvedPotentials().FirstOrDefault();
            }

            if (potentials == null)
            {
                return null;
            }

            if (potentials.Description != null)
            {
                potentialsObject[Resources.Potentials_Description] = potentials.Description;
            }

            // Filter if it is for the specified configuration file
            // The signals are sorted by "Position" attribute.
            IEnumerable<IPotentialSignal> filteredpotentialSignals;
            // With a file name, only signals tagged with exactly that file are written; with null,
            // every signal of the potentials element is written. In both cases Position sets the
            // array order, and OrderBy keeps the incoming order among signals with equal
            // positions.
            if (file != null)
            {
                filteredpotentialSignals = deviceManager.GetResolvedPotentialSignalsBelongingTo(potentials).Where(signal => signal.File == file).OrderBy(sig => sig.Position);
            }
            else
            {
                filteredpotentialSignals = deviceManager.GetResolvedPotentialSignalsBelongingTo(potentials).OrderBy(sig => sig.Position);
            }

            potentialsObject[Resources.Potential_Signals] = new JArray(
            WritePotentialSignals(filteredpotentialSignals).Cast<object>().ToArray());

            return potentialsObject;
        }

        private IEnumerable<JToken> WritePotentialSignals(IEnumerable<IPotentialSignal> potentialSignals)
        {
            JArray jSonPotentialSignalArray = new JArray();

            foreach (var potentialSignal in potentialSignals)
            {
                // The name is written as is, with no blank-name check.
                JObject currentPotentialSignalObject = new JObject
                {
                    [Resources.PotentialSignal_Name] = potentialSignal.Name
                };

                if (potentialSignal.Description != null)
                {
                    currentPotentialSignalObject[Resources.PotentialSignal_Description] = potentialSignal.Description;
                }

                // ID and VBAT flag are always written, even when unset, while the description is
                // left out when null.
                currentPotentialSignalObject[Resources.PotentialSignal_ID] = potentialSignal.PotentialSignalId;

                currentPotentialSignalObject[Resources.PotentialSignal_VBAT_Default] = potentialSignal.PotentialSignalVbat;

                jSonPotentialSignalArray.Add(currentPotentialSignalObject);
            }

            return jSonPotentialSignalArray;
        }
    }
}
