using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using torneTec.SystemDesk.DialogFoundation.Controls;

namespace torneTec.SystemDesk.DialogFoundation.DialogUtilities
{
    /// <summary>The category path (folder names from the root) an element is filed under in a filtered tree.</summary>
    public class TreePath
    {
        private readonly List<string> categories = new List<string>();

        /// <summary>A path from a category name or a qualified name ("/Root/Folder/Element", split at '/').</summary>
        public TreePath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                categories.AddRange(path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        public string[] Categories
        {
            get { return categories.ToArray(); }
        }

        /// <summary>Drops the first segment (the root).</summary>
        public void RemoveRoot()
        {
            if (categories.Count > 0)
            {
                categories.RemoveAt(0);
            }
        }

        /// <summary>Drops the last segment (the element itself).</summary>
        public void RemoveLeaf()
        {
            if (categories.Count > 0)
            {
                categories.RemoveAt(categories.Count - 1);
            }
        }
    }

    /// <summary>The tag of a node of a filtered tree: the element it stands for (null for a category) and its attributes.</summary>
    public class TreeNodeTag
    {
        public TreeNodeTag(object element, string name, IDictionary<string, string> attributes)
        {
            Element = element;
            Name = name;
            Attributes = attributes ?? new Dictionary<string, string>();
        }

        public object Element { get; internal set; }

        public string Name { get; }

        public IDictionary<string, string> Attributes { get; }

        /// <summary>Whether the node's element owns the elements filed under it (its child nodes).</summary>
        public bool IsOwner { get; internal set; }
    }

    /// <summary>
    /// Builds the XML document a filtered tree shows: one element per category of a TreePath and one per added
    /// element, with its attributes, so that the tree's filters (XPath expressions) select over it.
    /// </summary>
    public class XmlDocBuilder
    {
        private readonly XmlDocument document = new XmlDocument();
        private readonly Dictionary<XmlElement, TreeNodeTag> tags = new Dictionary<XmlElement, TreeNodeTag>();

        public XmlDocBuilder()
        {
            document.AppendChild(document.CreateElement("Root"));
        }

        public XmlDocument Document
        {
            get { return document; }
        }

        /// <summary>Files the element with its display name and attributes under the categories of the path.</summary>
        public void AddElement(TreePath path, object element, string name, IDictionary<string, string> attributes)
        {
            AddElement(path, element, name, attributes, false);
        }

        /// <summary>
        /// Files the element under the categories of the path; an owner (a folder) becomes the category of its own
        /// name there, so the elements filed under it later appear as its children.
        /// </summary>
        public void AddElement(TreePath path, object element, string name, IDictionary<string, string> attributes, bool isOwner)
        {
            if (isOwner)
            {
                List<string> own = new List<string>(path.Categories) { name };
                XmlElement folder = GetFolder(own);
                tags[folder].Element = element;
                tags[folder].IsOwner = true;
                if (attributes != null)
                {
                    foreach (KeyValuePair<string, string> attribute in attributes)
                    {
                        folder.SetAttribute(XmlConvert.EncodeLocalName(attribute.Key), attribute.Value ?? string.Empty);
                    }
                }

                return;
            }

            XmlElement parent = GetFolder(path.Categories);
            XmlElement node = document.CreateElement(XmlConvert.EncodeLocalName(element == null ? "Element" : element.GetType().Name));
            if (attributes != null)
            {
                foreach (KeyValuePair<string, string> attribute in attributes)
                {
                    node.SetAttribute(XmlConvert.EncodeLocalName(attribute.Key), attribute.Value ?? string.Empty);
                }
            }

            parent.AppendChild(node);
            tags[node] = new TreeNodeTag(element, name, attributes);
        }

        private XmlElement GetFolder(IEnumerable<string> categories)
        {
            XmlElement parent = document.DocumentElement;
            foreach (string category in categories)
            {
                XmlElement folder = null;
                foreach (XmlNode child in parent.ChildNodes)
                {
                    if (child is XmlElement childElement && (tags[childElement].Element == null || tags[childElement].IsOwner) && tags[childElement].Name == category)
                    {
                        folder = childElement;
                        break;
                    }
                }

                if (folder == null)
                {
                    folder = document.CreateElement(XmlConvert.EncodeLocalName(category));
                    parent.AppendChild(folder);
                    tags[folder] = new TreeNodeTag(null, category, null);
                }

                parent = folder;
            }

            return parent;
        }

        internal TreeNodeTag GetTag(XmlElement node)
        {
            TreeNodeTag tag;
            return tags.TryGetValue(node, out tag) ? tag : null;
        }
    }

    /// <summary>The element trees of the selection controls.</summary>
    public class TreeThing
    {
        /// <summary>Supplies the image key and image of a tree element (the element, or a category name).</summary>
        public delegate KeyValuePair<string, Image>? GetImageDelegate(object element);
    }
}

namespace torneTec.SystemDesk.DialogFoundation.ComplexControls
{
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;

    /// <summary>The context menu of a filtered tree: New, New (second kind), Delete and Properties.</summary>
    public class TreeViewContextMenuStrip : ContextMenuStrip
    {
        public TreeViewContextMenuStrip()
        {
            MenuItemNew = new ToolStripMenuItem("New");
            MenuItemNew2 = new ToolStripMenuItem("New");
            MenuItemDelete = new ToolStripMenuItem("Delete");
            MenuItemProperties = new ToolStripMenuItem("Properties...");
            Items.AddRange(new ToolStripItem[] { MenuItemNew, MenuItemNew2, MenuItemDelete, MenuItemProperties });
        }

        public ToolStripMenuItem MenuItemNew { get; }

        public ToolStripMenuItem MenuItemNew2 { get; }

        public ToolStripMenuItem MenuItemDelete { get; }

        public ToolStripMenuItem MenuItemProperties { get; }

        public bool ShowMenuItemNew
        {
            get { return MenuItemNew.Available; }
            set { MenuItemNew.Available = value; }
        }

        public bool ShowMenuItemNew2
        {
            get { return MenuItemNew2.Available; }
            set { MenuItemNew2.Available = value; }
        }

        public bool ShowMenuItemDelete
        {
            get { return MenuItemDelete.Available; }
            set { MenuItemDelete.Available = value; }
        }

        public bool EnableMenuItemProperties
        {
            get { return MenuItemProperties.Enabled; }
            set { MenuItemProperties.Enabled = value; }
        }
    }

    /// <summary>
    /// A tree of elements filed under categories, with a drop-down of predefined filters (XPath expressions over
    /// the builder's document) above it: only the elements a filter selects are shown, under their categories.
    /// </summary>
    public class FilteredTreeControl : UserControl
    {
        private readonly ComboBox filterBox;
        private readonly TreeViewControl treeView;
        private readonly List<KeyValuePair<string, string>> filters = new List<KeyValuePair<string, string>>();
        private readonly TreeViewContextMenuStrip contextMenu = new TreeViewContextMenuStrip();
        private XmlDocBuilder builder;
        private string currentXPath;

        public FilteredTreeControl()
        {
            filterBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            treeView = new TreeViewControl { Dock = DockStyle.Fill, ImageList = new ImageList(), HideSelection = false, ContextMenuStrip = contextMenu };
            Controls.Add(treeView);
            Controls.Add(filterBox);
            filterBox.SelectedIndexChanged += (s, e) =>
            {
                currentXPath = filters[filterBox.SelectedIndex].Value;
                Rebuild();
            };
            treeView.AfterCheck += (s, e) => AfterCheck?.Invoke(this, e);
            treeView.BeforeCheck += (s, e) => BeforeCheck?.Invoke(this, e);
            treeView.AfterSelect += (s, e) => AfterSelect?.Invoke(this, e);
            treeView.DoubleClick += (s, e) => OnDoubleClick(e);
            contextMenu.MenuItemProperties.Click += (s, e) => PropertiesClicked?.Invoke(this, e);
        }

        public event TreeViewEventHandler AfterCheck;

        public event TreeViewCancelEventHandler BeforeCheck;

        public event TreeViewEventHandler AfterSelect;

        public event EventHandler PropertiesClicked;

        public TreeThing.GetImageDelegate DefaultImageDelegate { get; set; }

        public TreeViewContextMenuStrip TreeViewContextMenuStrip
        {
            get { return contextMenu; }
        }

        public TreeNodeCollection Nodes
        {
            get { return treeView.Nodes; }
        }

        public TreeNode SelectedNode
        {
            get { return treeView.SelectedNode; }
            set { treeView.SelectedNode = value; }
        }

        public bool CheckBoxes
        {
            get { return treeView.CheckBoxes; }
            set { treeView.CheckBoxes = value; }
        }

        public bool MultipleSelect
        {
            get { return treeView.MultipleSelect; }
            set { treeView.MultipleSelect = value; }
        }

        public ArrayList SelectedNodes
        {
            get { return treeView.SelectedNodes; }
            set { }
        }

        public ArrayList CheckedNodes
        {
            get { return treeView.CheckedNodes; }
            set { }
        }

        /// <summary>The element of the selected node (null for none or a category).</summary>
        public object SelectedElement
        {
            get { return (treeView.SelectedNode?.Tag as TreeNodeTag)?.Element; }
            set { }
        }

        public ArrayList SelectedElements
        {
            get { return ElementsOf(treeView.SelectedNodes); }
            set { }
        }

        public ArrayList CheckedElements
        {
            get { return ElementsOf(treeView.CheckedNodes); }
            set { }
        }

        /// <summary>Hides the filter drop-down (the tree shows what the first filter selects).</summary>
        public void HideFilter()
        {
            filterBox.Visible = false;
        }

        /// <summary>Adds a filter by its display name and XPath expression; the first one added is applied.</summary>
        public void AddPredefinedFilter(string name, string xpath)
        {
            filters.Add(new KeyValuePair<string, string>(name, xpath));
            filterBox.Items.Add(name);
            if (filterBox.SelectedIndex < 0)
            {
                filterBox.SelectedIndex = 0;
            }
        }

        /// <summary>Shows only the elements the XPath expression selects (with their categories).</summary>
        public void RunXPathFilter(string xpath)
        {
            currentXPath = xpath;
            Rebuild();
        }

        /// <summary>Selects the node of the element, if the tree shows it.</summary>
        public void SelectElement(object element)
        {
            TreeNode node = FindNode(treeView.Nodes, element);
            if (node != null)
            {
                treeView.SelectedNode = node;
                node.EnsureVisible();
            }
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, object element)
        {
            foreach (TreeNode node in nodes)
            {
                if (element != null && Equals((node.Tag as TreeNodeTag)?.Element, element))
                {
                    return node;
                }

                TreeNode found = FindNode(node.Nodes, element);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>Shows the elements of the builder's document that the current filter selects.</summary>
        public void InitView(XmlDocBuilder docBuilder)
        {
            builder = docBuilder;
            Rebuild();
        }

        private void Rebuild()
        {
            treeView.BeginUpdate();
            try
            {
                treeView.Nodes.Clear();
                if (builder == null)
                {
                    return;
                }

                string xpath = currentXPath ?? "//*";
                HashSet<XmlNode> selected = new HashSet<XmlNode>();
                foreach (XmlNode node in builder.Document.SelectNodes(xpath))
                {
                    selected.Add(node);
                }

                AddChildren(builder.Document.DocumentElement, treeView.Nodes, selected);
            }
            finally
            {
                treeView.EndUpdate();
            }
        }

        private bool AddChildren(XmlElement parent, TreeNodeCollection nodes, HashSet<XmlNode> selected)
        {
            bool any = false;
            foreach (XmlNode child in parent.ChildNodes)
            {
                XmlElement element = child as XmlElement;
                TreeNodeTag tag = element == null ? null : builder.GetTag(element);
                if (tag == null)
                {
                    continue;
                }

                TreeNode node = new TreeNode(tag.Name) { Tag = tag };
                bool hasChildren = AddChildren(element, node.Nodes, selected);
                if (!hasChildren && !selected.Contains(element))
                {
                    continue;
                }

                SetImage(node, tag.Element ?? (object)tag.Name);
                nodes.Add(node);
                any = true;
            }

            return any;
        }

        private void SetImage(TreeNode node, object element)
        {
            KeyValuePair<string, Image>? image = DefaultImageDelegate?.Invoke(element);
            if (image == null || image.Value.Value == null)
            {
                return;
            }

            if (!treeView.ImageList.Images.ContainsKey(image.Value.Key))
            {
                treeView.ImageList.Images.Add(image.Value.Key, image.Value.Value);
            }

            node.ImageKey = node.SelectedImageKey = image.Value.Key;
        }

        private static ArrayList ElementsOf(ArrayList nodes)
        {
            ArrayList elements = new ArrayList();
            foreach (object item in nodes)
            {
                object element = ((item as TreeNode)?.Tag as TreeNodeTag)?.Element;
                if (element != null)
                {
                    elements.Add(element);
                }
            }

            return elements;
        }
    }
}
