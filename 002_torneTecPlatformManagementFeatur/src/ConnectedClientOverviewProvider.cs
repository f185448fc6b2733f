/*
 * Reads the connected-client information of a hardware node and splits its processing units into
 * disconnected and connected groups. It reports each group to the user through MessageWrapper
 * messages and returns whether any connected unit has client data, along with the connected units.
 * A Disposing handler sets a flag, and the flag sends the method down an early exit that returns
 * no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class ConnectedClientOverviewProvider : FeatureProviderBase, IConnectedClientOverviewProvider
    {

        /// <summary>
        /// Set only by CheckTheHardwareNodeStatus and never cleared here, so after one Disposing
        /// event every later call takes the early-return branch.
        /// </summary>
        private bool isHardwareNodeDisposed = false;
        protected override int SubModuleNumber
        {
            get
            {
                // The resource string is parsed on every read, and int.Parse throws a
                // FormatException if it is not an integer.
                return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }

        /// <summary>
        /// Updates the informations for connected clients dialog.
        /// </summary>
        /// returns value: 
        /// hardwarenode is disposed > true and null
        /// otherwise whether connected clients exist and the list of connected PUs
        private Tuple<bool, IDictionary<string, IList<IList<KeyValuePair<string, string>>>>> GetUpdatedInfosForConnectedClientsDialog(IHardwareNode hardwareNode)
        {
            // The handler is attached before the flag is checked, and it is detached again only in
            // the disposed branch below.
            hardwareNode.Disposing += CheckTheHardwareNodeStatus;

            if (isHardwareNodeDisposed)
            {
                MessageWrapper.Submit(new NoHardwareNodesFound());
                hardwareNode.Disposing -= CheckTheHardwareNodeStatus;
                // Returns true with a null dictionary, so callers must check the dictionary for
                // null rather than rely on the flag.
                return new Tuple<bool, IDictionary<string, IList<IList<KeyValuePair<string, string>>>>>(true, null);
            }
            //get connectedclients from the hardware node
            hardwareNode.UpdateProperties(new[] { "ConnectedClientInfos" });

            // If the property value is not a dictionary of this exact shape, the as cast yields
            // null.
            var infos = hardwareNode.GetProperty("ConnectedClientInfos").Value as IDictionary<string, IList<IList<KeyValuePair<string, string>>>>;
            // A unit counts as disconnected when any value in any of its entry lists equals
            // "disconnected", ignoring case. For example, {"PU1": [[("State","Disconnected")]]} is
            // selected, while a unit whose list is null is not. The query is deferred and runs
            // again at each of the Except, Any and foreach steps.
            var disconnectedPus = from x in infos
                                  where x.Value != null && (from y in x.Value
                                         where (from z in y
                                                where z.Value.ToLower() == "disconnected"
                                                select z).Any()
                                         select y).Any()
                                  select x;

            // Units whose list is null or empty stay in the connected group.
            var connectedPus = infos.Except(disconnectedPus).ToDictionary(x => x.Key, x => x.Value);
            if (disconnectedPus.Any())
            {
                var txt = string.Empty;
                var comma = ", ";
                foreach (var x in disconnectedPus)
                {
                    txt += x.Key + comma;
                }
                // Builds "A, B, " and then Trim gives "A, B,", and TrimEnd(',') gives "A, B".
                txt = txt.Trim();
                if (txt.EndsWith(","))
                {
                    txt = txt.TrimEnd(',');
                }
                MessageWrapper.Submit(new InfoDisconnectedPusExisting(txt));

            }

            var updateSuccess = false;
            if (connectedPus != null)
            {

                var txt = string.Empty;
                var comma = ", ";
                // Only connected units with no entry lists are named in this message.
                foreach (var x in connectedPus.Where(x => x.Value == null || x.Value.Count == 0))
                {
                    txt += x.Key + comma;
                }
                txt = txt.Trim();
                if (txt.EndsWith(","))
                {
                    txt = txt.TrimEnd(',');
                }
                if (!string.IsNullOrEmpty(txt))
                {
                    MessageWrapper.Submit(new InfoNoConnectedClientInfoAvailable(txt));
                }
                //check if connected PUs exists, if not, update button has no function, and the dialog is empty
                updateSuccess = connectedPus.Any(x => x.Value != null && x.Value.Count > 0);
            }

            return new Tuple<bool, IDictionary<string, IList<IList<KeyValuePair<string, string>>>>>(updateSuccess, connectedPus);
        }

        /// <summary>
        /// Sets the flag whenever any node this provider subscribed to raises Disposing.
        /// </summary>
        private void CheckTheHardwareNodeStatus(object sender, EventArgs e)
        {
            isHardwareNodeDisposed = true;
        }


    }
}
