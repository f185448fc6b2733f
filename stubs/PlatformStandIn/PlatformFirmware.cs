// Stand-in for the firmware on a platform's hardware: the nodes of the description that carry a
// Firmware version are the platform's firmware inventory; programming a node's flash takes a
// moment, reports its progress and leaves the new version on the node (or fails on a node marked
// FlashFails).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Foundation.PlatformNodes;
using torneTec.PlatformManagement.FwUpdateManager;

namespace PlatformStandIn
{
    public partial class Platform : IFirmwareAccess
    {
        /// <summary>The hardware at the top of the tree.</summary>
        IHardwareNode torneTec.InterfaceDefinitions.PlatformManagement.Internal.IHardwareTree.Root => Root?.Source;

        /// <summary>Every hardware node of the platform, top down.</summary>
        public IEnumerable<HardwareNode> HardwareNodes => tree.RootNodes.SelectMany(All);

        public IEnumerable<KeyValuePair<string, string>> ReadFirmwareInventory()
        {
            return HardwareNodes.Where(n => !string.IsNullOrEmpty(n.Firmware))
                                .Select(n => new KeyValuePair<string, string>(n.Text, n.Firmware))
                                .ToList();
        }

        public void ProgramFirmware(string component, string version, Action<uint> progress)
        {
            HardwareNode node = HardwareNodes.FirstOrDefault(n => n.Text == component && !string.IsNullOrEmpty(n.Firmware));
            if (node == null)
            {
                throw new InvalidOperationException(PoName + " has no firmware " + component + ".");
            }

            for (uint percent = 0; percent <= 100; percent += 25)
            {
                if (node.FlashFails && percent == 50)
                {
                    throw new IOException("Writing the flash of " + component + " failed.");
                }

                Thread.Sleep(20);
                progress(percent);
            }

            node.Firmware = version;
        }

        private static IEnumerable<HardwareNode> All(PlatformNode<HardwareNode> node)
        {
            return new[] { node.Source }.Concat(node.Children.OfType<PlatformNode<HardwareNode>>().SelectMany(All));
        }
    }
}
