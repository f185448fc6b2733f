// Stand-in for the platforms (real-time hardware systems) that register with platform
// management: each platform is read from an XML description and shows its hardware as a
// platform tree in the navigator, with node states for the navigator's filter, tooltips and
// context menus whose entries record their invocation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Forest;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Foundation.PlatformNodes;

namespace PlatformStandIn
{
    /// <summary>A piece of hardware of a platform and its states.</summary>
    public class HardwareNode : IHardwareNode
    {
        public string HardwareType { get; set; }

        public string Text { get; set; }

        public ActiveFilter States { get; set; }

        public string[] Menu { get; set; } = new string[0];

        /// <summary>The version of the firmware on the hardware (none when empty).</summary>
        public string Firmware { get; set; }

        /// <summary>The error the hardware is in (none when empty).</summary>
        public string Error { get; set; }

        /// <summary>Programming the hardware's flash fails (a defective board).</summary>
        public bool FlashFails { get; set; }

        /// <summary>The platform the node belongs to.</summary>
        public IHardwareTree HardwareTree { get; set; }

        /// <summary>The node's properties by name (as read from the hardware).</summary>
        public System.Collections.Generic.Dictionary<string, object> Properties { get; } = new System.Collections.Generic.Dictionary<string, object>();

        public event System.EventHandler Disposing;

        /// <summary>The stand-in's values are always up to date: nothing to read again.</summary>
        public void UpdateProperties(string[] names)
        {
        }

        public IHardwareNodeProperty GetProperty(string name)
        {
            Properties.TryGetValue(name, out object value);
            return new Property(name, value);
        }

        /// <summary>Disposes the node: tells the listeners.</summary>
        public void Dispose()
        {
            Disposing?.Invoke(this, System.EventArgs.Empty);
        }

        private sealed class Property : IHardwareNodeProperty
        {
            public Property(string name, object value)
            {
                Name = name;
                Value = value;
            }

            public string Name { get; }

            public object Value { get; }
        }
    }

    /// <summary>
    /// A platform read from XML:
    /// &lt;Platform Name="..." Type="MpSystem"&gt;&lt;Node Type="ProcessorBoard" Text="..." States="Connected,Online" Menu="Properties;Reset"&gt;...
    /// </summary>
    public partial class Platform : IPlatformObject, IPlatformNodes, IHardwareTree, torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformSerialization
    {
        private readonly PlatformTree<HardwareNode> tree;

        public Platform(string name)
        {
            PoName = name;
            tree = new PlatformTree<HardwareNode>(this);
        }

        public string PoName { get; }

        public string PoDisplayName => PoName;

        /// <summary>A platform read from its description is taken as reachable.</summary>
        public bool PoActive => true;

        public object PoInternalInterfaces => this;

        /// <summary>The kind given by the description's Type (ptUnknown when it names none).</summary>
        public torneTec.PlatformManagement.Automation.PlatformType ProvidedPlatformType { get; private set; } = torneTec.PlatformManagement.Automation.PlatformType.ptUnknown;

        public IPlatformTree PlatformTree => tree;

        public Func<IPlatformNode, IEnumerable<IPlatformNode>, IEnumerable<IPlatformNode>> ChildNodesSorter { get; set; }

        /// <summary>How often the navigator asked the platform to refresh its tree.</summary>
        public int Refreshes { get; private set; }

        /// <summary>The menu entries invoked, as "node text: entry [argument]".</summary>
        public List<string> Invoked { get; } = new List<string>();

        public void RefreshPlatformTree()
        {
            Refreshes++;
        }

        /// <summary>Writes the platform (name, type) and its hardware nodes (type, text, states) below the XML node.</summary>
        public void SerializeHardware(System.Xml.XmlNode node)
        {
            var doc = node.OwnerDocument;
            Attribute(node, "Name", PoName);
            Attribute(node, "Type", ProvidedPlatformType.ToString());
            foreach (var root in tree.RootNodes)
            {
                Serialize(root, node);
            }

            void Serialize(IPlatformNode platformNode, System.Xml.XmlNode parent)
            {
                var hw = (HardwareNode)platformNode.Source;
                var element = doc.CreateElement("Hardware");
                Attribute(element, "Type", hw.HardwareType);
                Attribute(element, "Text", hw.Text);
                Attribute(element, "States", hw.States.ToString());
                parent.AppendChild(element);
                foreach (var child in platformNode.Children)
                {
                    Serialize(child, element);
                }
            }

            void Attribute(System.Xml.XmlNode element, string name, string value)
            {
                var attribute = doc.CreateAttribute(name);
                attribute.Value = value;
                element.Attributes.Append(attribute);
            }
        }

        /// <summary>The platform owns its own hardware tree.</summary>
        public object OwnerPlatform => this;

        public PlatformNode<HardwareNode> Root => tree.RootNodes.FirstOrDefault();

        public static List<Platform> Load(string xmlFile)
        {
            return XDocument.Load(xmlFile).Root.Elements("Platform").Select(FromXml).ToList();
        }

        public static Platform FromXml(XElement e)
        {
            var platform = e.Elements("ProcessingUnit").Any() ? new ProcessingUnitPlatform((string)e.Attribute("Name")) : new Platform((string)e.Attribute("Name"));
            var hw = platform.Hardware(e, (string)e.Attribute("Name"));
            var root = platform.tree.Add((string)e.Attribute("Type"), hw);
            if (Enum.TryParse((string)e.Attribute("Type"), out torneTec.PlatformManagement.Automation.PlatformType type))
            {
                platform.ProvidedPlatformType = type;
            }
            platform.Setup(root);
            platform.AddChildren(root, e);
            (platform as ProcessingUnitPlatform)?.Units.AddRange(e.Elements("ProcessingUnit").Select(ProcessingUnit.FromXml));
            platform.TopologyFile = (string)e.Attribute("TopologyFile");
            platform.DriverInUse = (string)e.Attribute("Driver") == "InUse";
            platform.ReadDriver(e);
            return platform;
        }

        /// <summary>Adds a node below <paramref name="parent"/>.</summary>
        public PlatformNode<HardwareNode> Add(PlatformNode<HardwareNode> parent, HardwareNode hw)
        {
            var node = parent.Add(hw.HardwareType, hw);
            Setup(node);
            return node;
        }

        private void AddChildren(PlatformNode<HardwareNode> parent, XElement e)
        {
            foreach (var c in e.Elements("Node"))
            {
                AddChildren(Add(parent, Hardware(c, (string)c.Attribute("Text"))), c);
            }
        }

        private HardwareNode Hardware(XElement e, string text)
        {
            var states = ActiveFilter.None;
            foreach (var s in ((string)e.Attribute("States") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                states |= (ActiveFilter)Enum.Parse(typeof(ActiveFilter), s.Trim());
            }

            return new HardwareNode
            {
                HardwareType = (string)e.Attribute("Type"),
                Text = text,
                States = states,
                Menu = ((string)e.Attribute("Menu") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries),
                HardwareTree = this,
                Firmware = (string)e.Attribute("Firmware"),
                FlashFails = (bool?)e.Attribute("FlashFails") ?? false,
                Error = (string)e.Attribute("Error"),
            };
        }

        private void Setup(PlatformNode<HardwareNode> node)
        {
            node.SetDisplayText((hw, n) => hw.Text);
            node.SetIsVisible((hw, n, filter) => (hw.States & filter) != 0 || n.Children.Any(c => c.IsVisible(filter)));
            node.SetToolTip((hw, n, purpose) => purpose == ToolTipPurpose.DeviceSelectionIndicator
                ? hw.Text + " (" + hw.HardwareType + ")"
                : hw.Text + ": " + hw.States);
            node.SetIcons((hw, n, purpose) => Icon(hw, purpose));
            node.SetContextMenu((hw, n) => MenuForest(hw, null));
            node.SetDropContextMenu((hw, n) => MenuForest(hw, "Load"));
        }

        private static readonly Bitmap OnlineIcon = Square(Color.Green);
        private static readonly Bitmap OfflineIcon = Square(Color.Gray);
        private static readonly Bitmap MemberIcon = Square(Color.Blue);

        /// <summary>Type icon and state icon: green when online, grey otherwise; membership: whether the node is in the experiment.</summary>
        private static object Icon(HardwareNode hw, IconPurpose purpose)
        {
            if (purpose == IconPurpose.Membership)
            {
                bool member = (hw.States & ActiveFilter.InExperiment) != 0;
                return new Pair<object, string>(member ? MemberIcon : null, member ? "In experiment" : "Not in experiment");
            }

            return (hw.States & ActiveFilter.Online) != 0 ? OnlineIcon : OfflineIcon;
        }

        private static Bitmap Square(Color color)
        {
            var b = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(b))
            {
                g.FillRectangle(new SolidBrush(color), 2, 2, 12, 12);
            }

            return b;
        }

        private IForest<IPlatformMenuItem> MenuForest(HardwareNode hw, string only)
        {
            var items = hw.Menu.Where(m => only == null || m == only || m.StartsWith(only + " "))
                               .Select(m => (IPlatformMenuItem)new MenuItem(this, hw, m)).ToList();
            return items.Count == 0 ? null : new FunctorBasedForest<IPlatformMenuItem>(() => items);
        }

        private sealed class MenuItem : IPlatformMenuItem
        {
            private readonly Platform platform;
            private readonly HardwareNode hw;

            public MenuItem(Platform platform, HardwareNode hw, string text)
            {
                this.platform = platform;
                this.hw = hw;
                DisplayText = text == "-" ? string.Empty : text;
                Type = text == "-" ? ((int)PlatformMenuItemType.Separator).ToString() : ((int)PlatformMenuItemType.Command).ToString();
            }

            public string Type { get; }

            public string DisplayText { get; }

            public bool Enabled => true;

            public object MenuImage => null;

            public void Invoke(object argument)
            {
                var files = argument as string[];
                platform.Invoked.Add(hw.Text + ": " + DisplayText + (files == null ? string.Empty : " " + string.Join(",", files)));
            }

            public IEnumerator<IPlatformMenuItem> GetEnumerator()
            {
                return Enumerable.Empty<IPlatformMenuItem>().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
