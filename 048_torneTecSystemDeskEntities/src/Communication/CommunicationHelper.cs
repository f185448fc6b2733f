/*
 * Checks whether a communication connector port and a triggering belong to the same physical
 * channel. It returns an empty result when they do, or when the check does not apply, and
 * otherwise returns deferred builders for an incompatibility message and exception. The port's
 * channel is taken from its owning connector and the triggering's channel from its own owner.
 * Channel identity is decided by a private helper that walks up the ownership chain.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// This implementation is called by generated code
    /// </summary>
    public static class CommunicationHelper
    {
        /// <summary>
        /// Checks if the port and triggering are compatible.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="triggering"></param>
        /// <returns></returns>
        internal static ElementCheckResult IsPortAndTriggeringCompatible(CommConnectorPortValue port, TriggeringValue triggering)
        {
            // If either argument is null the check does not apply, so the method falls through to
            // an empty result.
            if(port != null && triggering != null)
            {
                // Ports whose owner is not a CommunicationConnectorValue are never reported as
                // incompatible.
                if(port.Owner is CommunicationConnectorValue)
                {
                    // These placeholders stay in the message when a side has no physical channel.
                    String portChannelName = "channel not connected";
                    String triggeringChannelName = "channel not connected";

                    PhysicalChannelValue physicalPortChannel = ((CommunicationConnectorValue)port.Owner).Channel as PhysicalChannelValue;
                    if(physicalPortChannel != null)
                        portChannelName = physicalPortChannel.Name;
                    PhysicalChannelValue physicalTriggeringChannel = triggering.Owner as PhysicalChannelValue;
                    if(physicalTriggeringChannel != null)
                        triggeringChannelName = physicalTriggeringChannel.Name;

                    // A missing channel on either side makes the helper return false, so an
                    // unconnected port or triggering is always reported as incompatible.
                    if(!CheckChannelsAreIdentical(physicalPortChannel, physicalTriggeringChannel))
                        return new ElementCheckResult(delegate() { return new torneTec.SystemDesk.Entities.Communication.Messages.PortAndTriggeringIncompatibleMessage(port.Name, triggering.Name, portChannelName, triggeringChannelName); }
                            , delegate() { return new torneTec.SystemDesk.Entities.Communication.Exceptions.PortAndTriggeringIncompatibleException(new torneTec.SystemDesk.Entities.Communication.Messages.PortAndTriggeringIncompatibleMessage(port.Name, triggering.Name, portChannelName, triggeringChannelName)); }
                            );
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Channels are identical if they are the same object, or if their own names and the names
        /// of their cluster, topology and system owners all match. Names are compared
        /// case-sensitively with the invariant culture, so separate objects named "CAN1" under
        /// equally named owners count as identical.
        /// </summary>
        private static bool CheckChannelsAreIdentical(PhysicalChannelValue channel1, PhysicalChannelValue channel2)
        {
            if(channel1 == null || channel2 == null)
                return false;
            if(channel1 == channel2)
                return true;


            // Check if the channels have the same name
            if(!channel1.Name.Equals(channel2.Name, StringComparison.InvariantCulture))
                return false;

            // If an owner at any level has an unexpected type, the channels are treated as
            // different.
            CommunicationClusterValue cluster1 = channel1.Owner as CommunicationClusterValue;
            CommunicationClusterValue cluster2 = channel2.Owner as CommunicationClusterValue;
            if(cluster1 == null || cluster2 == null)
                return false;

            if(!cluster1.Name.Equals(cluster2.Name, StringComparison.InvariantCulture))
                return false;

            TopologyValue topology1 = cluster1.Owner as TopologyValue;
            TopologyValue topology2 = cluster2.Owner as TopologyValue;
            if(topology1 == null || topology2 == null)
                return false;

            if(!topology1.Name.Equals(topology2.Name, StringComparison.InvariantCulture))
                return false;

            Systems.SystemValue system1 = topology1.Owner as Systems.SystemValue;
            Systems.SystemValue system2 = topology2.Owner as Systems.SystemValue;

            if(system1 == null || system2 == null)
                return false;

            if(!system1.Name.Equals(system2.Name, StringComparison.InvariantCulture))
                return false;


            // All four levels matched by name.
            return true;
        }
    }
}
