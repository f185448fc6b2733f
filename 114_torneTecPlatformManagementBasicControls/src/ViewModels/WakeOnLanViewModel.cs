using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.BasicControls.Views;

namespace torneTec.PlatformManagement.BasicControls.ViewModels
{
    /// <summary>A node of the recent hardware that can be woken, and whether the user chose it.</summary>
    public class WakeOnLanItem
    {
        public WakeOnLanItem(IPlatformRegisterInfo registerInfo)
        {
            RegisterInfo = registerInfo;
        }

        public IPlatformRegisterInfo RegisterInfo { get; }

        /// <summary>The platform (cluster) the node belongs to.</summary>
        public string Platform => RegisterInfo.Configuration.TryGetValue(Foundation.Properties.Resources.IDS_CONFIGURATION_TAG_NAME_PLATFORM, out string name) ? name : string.Empty;

        public bool Selected { get; set; }
    }

    /// <summary>
    /// The Wake-on-LAN dialog: lists the nodes that can be woken and sends each chosen node the
    /// magic packet (6 bytes 0xFF, then its MAC address 16 times) as a UDP datagram to the target
    /// (the subnet's broadcast address and port from the settings).
    /// </summary>
    public sealed class WakeOnLanViewModel : IDisposable
    {
        private readonly IPEndPoint target;

        public WakeOnLanViewModel(IEnumerable<IPlatformRegisterInfo> items, IPEndPoint target)
        {
            this.target = target;
            Items = items.Select(i => new WakeOnLanItem(i)).ToList();
        }

        public IList<WakeOnLanItem> Items { get; }

        public WakeOnLanDialog View { get; private set; }

        /// <summary>The view shows this model.</summary>
        public void SetView(WakeOnLanDialog view)
        {
            View = view;
            view.Bind(this);
        }

        /// <summary>Sends the magic packet of each chosen node; gives the nodes woken.</summary>
        public IList<WakeOnLanItem> WakeSelected()
        {
            var woken = new List<WakeOnLanItem>();
            using (var client = new UdpClient())
            {
                client.EnableBroadcast = true;
                foreach (var item in Items.Where(i => i.Selected))
                {
                    var packet = BuildMagicPacket(item.RegisterInfo.MACAddress);
                    client.Send(packet, packet.Length, target);
                    woken.Add(item);
                }
            }

            return woken;
        }

        /// <summary>The magic packet of a MAC address given as six hex bytes ("00-1B-21-3A-4F-5C", ':' or no separator).</summary>
        public static byte[] BuildMagicPacket(string macAddress)
        {
            string hex = (macAddress ?? string.Empty).Replace("-", string.Empty).Replace(":", string.Empty).Replace(".", string.Empty);
            if (hex.Length != 12)
            {
                throw new FormatException("Not a MAC address: " + macAddress);
            }

            var mac = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                mac[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            var packet = new byte[6 + 16 * 6];
            for (int i = 0; i < 6; i++)
            {
                packet[i] = 0xFF;
            }

            for (int i = 0; i < 16; i++)
            {
                Buffer.BlockCopy(mac, 0, packet, 6 + 6 * i, 6);
            }

            return packet;
        }

        public void Dispose()
        {
            View?.Dispose();
            View = null;
        }
    }
}
