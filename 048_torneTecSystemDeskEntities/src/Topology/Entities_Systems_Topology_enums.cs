/*
 * Cluster and channel enums; ClusterType defines None as minus one.
 */
using System;

namespace torneTec.SystemDesk.Entities.Topology
{
    [Flags]
    public enum ClusterType { None=-1, General=0, Can=1, Lin=2, Flexray=3 };
    public enum FlexrayChannelName { ChannelA, ChannelB };
}
