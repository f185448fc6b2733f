/*
 * Builds a WinForms selection dialog on top of GenericDialog: a tool strip with a filter drop-down
 * sits above a split pane, with a FilteredTreeControl on the left and an empty property panel on
 * the right. The tree's events are routed to virtual hooks that a derived dialog overrides.
 * Selecting a node calls UpdatePropertiesAfterSelect, the Properties item may rename the node, and
 * each New item asks for a created element that the tree then selects. Filters are registered by
 * name with AddPredefinedFilter, copied into the drop-down by FillPredefinedFilters, and applied
 * by passing an XPath expression to RunXPathFilter. The inherited accept button is hidden, and
 * Provided and Required both close the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;

namespace torneTec.SystemDesk.DialogFoundation.DialogBase
{
    /// <summary>
    /// A selection dialog over a library: a filterable element tree (filters chosen in the tool strip's drop-down)
    /// beside a pane where the derived dialog shows the selected element's properties, with Provided / Required
    /// buttons that close the dialog, and a context menu to create library elements (the derived dialog does the
    /// creating).
    /// </summary>
    public class ComplexSelectionDialog : GenericDialog
    {
        /// <summary>What the dialog selects.</summary>
        public enum SelectionDialogType
        {
            BaseTypeSelection,
            InstanceSelection
        }

        /// <summary>
        /// Owns the tree, and every selection, filter and view call of this class is forwarded to
        /// it.
        /// </summary>
        private readonly FilteredTreeControl tree;
        /// <summary>
        /// The five creation items are kept as fields so that ShowDropDownInterfaces and
        /// CalprmInterfaceOnly can switch them after construction.
        /// </summary>
        private readonly ToolStripMenuItem menuNewSenderReceiver = new ToolStripMenuItem("New Sender/Receiver Interface");
        private readonly ToolStripMenuItem menuNewClientServer = new ToolStripMenuItem("New Client/Server Interface");
        private readonly ToolStripMenuItem menuNewModeSwitch = new ToolStripMenuItem("New Mode Switch Interface");
        private readonly ToolStripMenuItem menuNewCalprm = new ToolStripMenuItem("New Calprm Interface");
        private readonly ToolStripMenuItem menuNewFolder = new ToolStripMenuItem("New Library Folder");

        public ComplexSelectionDialog()
        {
            PredefinedFilters = new Dictionary<string, string>();
            ToolStripComboBoxFilter = new ToolStripComboBox { Name = "toolStripComboBoxFilter", DropDownStyle = ComboBoxStyle.DropDownList };
            ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.Add(ToolStripComboBoxFilter);

            tree = new FilteredTreeControl { Dock = DockStyle.Fill, Name = "filteredTreeControl" };
            // The tree's own filter box is hidden and its built-in New, New2 and Delete items are
            // switched off. Filtering goes through the drop-down and XPath instead, and creation
            // goes through the items appended below.
            tree.HideFilter();
            tree.TreeViewContextMenuStrip.ShowMenuItemNew = false;
            tree.TreeViewContextMenuStrip.ShowMenuItemNew2 = false;
            tree.TreeViewContextMenuStrip.ShowMenuItemDelete = false;
            tree.TreeViewContextMenuStrip.Items.AddRange(new ToolStripItem[] { menuNewSenderReceiver, menuNewClientServer, menuNewModeSwitch, menuNewCalprm, menuNewFolder });
            tree.AfterSelect += (s, e) => UpdatePropertiesAfterSelect();
            // C# evaluates arguments left to right, so the hook fills the out variable name before
            // it is passed to RenameSelected. With the default hook the result is false and the
            // node text stays as it is.
            tree.PropertiesClicked += (s, e) => RenameSelected(OnContextMenuPropertiesClicked(SelectedElement, out string name), name);
            // Each New item passes the current selection as the folder and then selects whatever
            // element the hook returns.
            menuNewSenderReceiver.Click += (s, e) => tree.SelectElement(OnContextMenuSenderReceiverClicked(SelectedElement));
            menuNewClientServer.Click += (s, e) => tree.SelectElement(OnContextMenuClientServerClicked(SelectedElement));
            menuNewModeSwitch.Click += (s, e) => tree.SelectElement(OnContextMenuModeSwitchClicked(SelectedElement));
            menuNewCalprm.Click += (s, e) => tree.SelectElement(OnContextMenuCalprmClicked(SelectedElement));
            menuNewFolder.Click += (s, e) => tree.SelectElement(OnContextMenuNewLibraryFolderClicked(SelectedElement));

            PanelPropertyContents = new Panel { Name = "panelPropertyContents", Dock = DockStyle.Fill };
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(tree);
            split.Panel2.Controls.Add(PanelPropertyContents);
            // WinForms docks the last-added control first, so the tool strip takes the top edge
            // and the split container fills what remains. Swapping these two Add calls would let
            // the split container cover the strip.
            panelContents.Controls.Add(split);
            panelContents.Controls.Add(toolStrip);

            ButtonProvided = new Button { Name = "ButtonProvided", Text = "Provided", Width = 80 };
            ButtonRequired = new Button { Name = "ButtonRequired", Text = "Required", Width = 80 };
            ButtonProvided.Click += (s, e) => OnButtonProvidedClicked(s, e);
            ButtonRequired.Click += (s, e) => OnButtonRequiredClicked(s, e);
            // The two buttons join the accept button's container and the accept button is hidden,
            // so Provided and Required are the ways to close the dialog with OK.
            ButtonAccept.Parent.Controls.Add(ButtonRequired);
            ButtonAccept.Parent.Controls.Add(ButtonProvided);
            ButtonAccept.Visible = false;
        }

        /// <summary>
        /// Stored for callers and derived dialogs; nothing in this class reads it.
        /// </summary>
        public SelectionDialogType DialogType { get; set; }

        /// <summary>Whether the context menu offers creating the interface kinds.</summary>
        public bool ShowDropDownInterfaces
        {
            // Reports only the sender/receiver item, because the setter switches all four items
            // together. After CalprmInterfaceOnly it reads false although the calprm item is
            // available. The New Library Folder item is never affected. Available keeps the set
            // value while the menu is closed, which Visible would not.
            get { return menuNewSenderReceiver.Available; }
            set
            {
                menuNewSenderReceiver.Available = value;
                menuNewClientServer.Available = value;
                menuNewModeSwitch.Available = value;
                menuNewCalprm.Available = value;
            }
        }

        public TreeThing.GetImageDelegate DefaultImageDelegate
        {
            get { return tree.DefaultImageDelegate; }
            set { tree.DefaultImageDelegate = value; }
        }

        /// <summary>The pane that shows the selected element's properties.</summary>
        public Panel PanelPropertyContents { get; }

        public Button ButtonProvided { get; }

        public Button ButtonRequired { get; }

        public ToolStripComboBox ToolStripComboBoxFilter { get; }

        /// <summary>The filters by name (the drop-down's texts) with their XPath expressions.</summary>
        public Dictionary<string, string> PredefinedFilters { get; }

        /// <summary>The element of the selected node.</summary>
        public object SelectedElement
        {
            get { return tree.SelectedElement; }
            set { tree.SelectElement(value); }
        }

        public void AddPredefinedFilter(string name, string xpath)
        {
            // The indexer replaces an existing entry of the same name, so registering a name twice
            // leaves one filter with the newer expression.
            PredefinedFilters[name] = xpath;
        }

        /// <summary>Fills the filter drop-down with the filters not in it yet and selects the first.</summary>
        public void FillPredefinedFilters()
        {
            // Names already in the drop-down are skipped, so the method can be called again after
            // more filters are added without creating duplicate entries.
            foreach (string name in PredefinedFilters.Keys)
            {
                if (!ToolStripComboBoxFilter.Items.Contains(name))
                {
                    ToolStripComboBoxFilter.Items.Add(name);
                }
            }

            // Selects the first item only when nothing is selected yet, so a repeated call keeps
            // the user's current choice. With no filters the drop-down stays empty and unselected.
            if (ToolStripComboBoxFilter.SelectedIndex < 0 && ToolStripComboBoxFilter.Items.Count > 0)
            {
                ToolStripComboBoxFilter.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Takes an expression, not a filter name; PredefinedFilters maps the names to their
        /// expressions.
        /// </summary>
        public void RunXPathFilter(string xpath)
        {
            tree.RunXPathFilter(xpath);
        }

        public void InitView(XmlDocBuilder builder)
        {
            // Hands the builder to the tree, which builds its view from it.
            tree.InitView(builder);
        }

        /// <summary>Selects the element in the tree (the dialog opens on the current choice).</summary>
        public void UpdateTreeView(object element)
        {
            tree.SelectElement(element);
        }

        /// <summary>Only calprm interfaces can be created and chosen (Required stays off).</summary>
        public void CalprmInterfaceOnly()
        {
            // Hides the three other interface items and shows the calprm item; the New Library
            // Folder item is left as it was.
            menuNewSenderReceiver.Available = false;
            menuNewClientServer.Available = false;
            menuNewModeSwitch.Available = false;
            menuNewCalprm.Available = true;
        }

        /// <summary>
        /// Runs after every selection change in the tree; the default does nothing.
        /// </summary>
        public virtual void UpdatePropertiesAfterSelect()
        {
        }

        /// <summary>
        /// Returning true with a non-empty name renames the selected node. The default returns
        /// false and an empty name, which leaves the node unchanged.
        /// </summary>
        public virtual bool OnContextMenuPropertiesClicked(object selectedElement, out string selectedElementName)
        {
            selectedElementName = string.Empty;
            return false;
        }

        /// <summary>
        /// Receives the current selection as libraryFolder, and the returned element is selected in
        /// the tree. The other New hooks below follow the same pattern.
        /// </summary>
        public virtual object OnContextMenuSenderReceiverClicked(object libraryFolder)
        {
            return null;
        }

        public virtual object OnContextMenuClientServerClicked(object libraryFolder)
        {
            return null;
        }

        public virtual object OnContextMenuModeSwitchClicked(object libraryFolder)
        {
            return null;
        }

        public virtual object OnContextMenuCalprmClicked(object libraryFolder)
        {
            return null;
        }

        public virtual object OnContextMenuNewLibraryFolderClicked(object libraryFolderOwner)
        {
            return null;
        }

        /// <summary>
        /// Provided and Required both set OK and close, so a caller can tell them apart only if a
        /// derived dialog overrides one of these hooks.
        /// </summary>
        public virtual void OnButtonProvidedClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public virtual void OnButtonRequiredClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void RenameSelected(bool done, string name)
        {
            // Renames only when the hook reported success, supplied a non-empty name and a node is
            // selected. If any check fails, the tree is left untouched.
            if (done && !string.IsNullOrEmpty(name) && tree.SelectedNode != null)
            {
                tree.SelectedNode.Text = name;
            }
        }
    }
}
