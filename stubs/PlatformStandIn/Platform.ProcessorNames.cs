// Stand-in for a platform's hardware tree search (all nodes of the platform's hardware that
// fulfil a condition) and for platforms whose processing units' cores can be given processor
// names (the cores of a processing unit are read from its description as
// <Core Name="Core 1" ProcessorName=".."/> into its register info).
using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

namespace PlatformStandIn
{
    public partial class Platform
    {
        public IEnumerable<IHardwareNode> FindNodes(Func<IHardwareNode, bool> predicate)
        {
            var found = new List<IHardwareNode>();
            foreach (var root in tree.RootNodes)
            {
                Find(root);
            }

            return found;

            void Find(IPlatformNode node)
            {
                var hw = (HardwareNode)node.Source;
                if (predicate(hw))
                {
                    found.Add(hw);
                }

                foreach (var child in node.Children)
                {
                    Find(child);
                }
            }
        }
    }

    public partial class ProcessingUnitPlatform : IProcessorNameSupportingPlatform
    {
    }
}
