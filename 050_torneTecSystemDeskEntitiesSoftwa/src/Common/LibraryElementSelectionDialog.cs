/*
 * Shows a picker over a project library: a tree of library folders holding elements of one kind
 * (data types, scalings, software address methods or units), a filter box with a remembered
 * history, and a panel showing the selected element's properties. Each static factory gives the
 * private constructor the parts for one kind: a delegate listing a folder's elements, a delegate
 * creating a new one, a properties control, an icon, a display name and a help id. The constructor
 * walks the library once into a path-keyed cache. Every filter change rebuilds the tree from that
 * cache rather than from the library, so anything created or renamed here must also be written
 * into the cache. Selection drives the Accept button, the new-item commands and the properties
 * panel, and the chosen element is exposed through SelectedElement.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common {
    public class LibraryElementSelectionDialog : torneTec.SystemDesk.DialogFoundation.DialogBase.GenericDialog {
        /// <summary>
        /// Data type variant: lists each folder's DataTypes and creates new ones with
        /// AddNewDataType, showing details in a DataTypeDialog tab control; the last argument
        /// becomes the help context id.
        /// </summary>
        public static LibraryElementSelectionDialog CreateDataTypeSelectionDialog(torneTec.SystemDesk.Entities.Projects.ProjectLibrary library, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType selectedElement, torneTec.SystemDesk.Components.IDialogManager dialogManager) {
            return new LibraryElementSelectionDialog(library, GetDataTypeFolderContents, CreateNewDataType, new DataTypeDialog(false), selectedElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType>(), torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.GetElementTypeName(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType)), dialogManager, 675);
        }
        /// <summary>
        /// Scaling variant: same wiring as the data type factory, but over ScalingTypes with
        /// AddNewScalingType and a ScalingDialog as the properties panel.
        /// </summary>
        public static LibraryElementSelectionDialog CreateScalingSelectionDialog(torneTec.SystemDesk.Entities.Projects.ProjectLibrary library, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement selectedElement, torneTec.SystemDesk.Components.IDialogManager dialogManager) {
            return new LibraryElementSelectionDialog(library, GetScalingFolderContents, CreateScaling, new ScalingDialog(false), selectedElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement>(), torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.GetElementTypeName(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingElement)), dialogManager, 674);
        }
        /// <summary>
        /// Software address method variant: same wiring as the other factories, but over
        /// SwAddrMethods with AddNewSwAddrMethod and a SwAddrMethodDialog as the properties panel.
        /// </summary>
        public static LibraryElementSelectionDialog CreateSwAddrMethodSelectionDialog(torneTec.SystemDesk.Entities.Projects.ProjectLibrary library, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod selectedElement, torneTec.SystemDesk.Components.IDialogManager dialogManager) {
            return new LibraryElementSelectionDialog(library, GetSwAddrMethodFolderContents, CreateNewSwAddrMethod, new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CalMeas.SwAddrMethodDialog(true), selectedElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod>(), torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.GetElementTypeName(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod)), dialogManager, 685);
        }
        /// <summary>
        /// Contents delegate for data types; the copy into a new list gives InitialCacheFill a
        /// plain NamedEntity list whatever the folder's collection type is.
        /// </summary>
        private static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> GetDataTypeFolderContents(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>(folder.DataTypes);
        }
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity CreateNewDataType(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return folder.AddNewDataType();
        }
        private static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> GetScalingFolderContents(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>(folder.ScalingTypes);
        }
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity CreateScaling(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return folder.AddNewScalingType();
        }
        private static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> GetSwAddrMethodFolderContents(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>(folder.SwAddrMethods);
        }
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity CreateNewSwAddrMethod(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return folder.AddNewSwAddrMethod();
        }
        /// <summary>
        /// Unit variant; the selection comes in as the IUnit interface and is cast to NamedEntity,
        /// so a null selection stays null (Accept then starts disabled), while a non-NamedEntity
        /// implementation would throw InvalidCastException here.
        /// </summary>
        public static LibraryElementSelectionDialog CreateUnitSelectionDialog(torneTec.SystemDesk.Entities.Projects.ProjectLibrary library, torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IUnit selectedElement, torneTec.SystemDesk.Components.IDialogManager dialogManager) {
            return new LibraryElementSelectionDialog(library, GetUnitFolderContents, CreateUnitMethod, new UnitDialog(true), (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)selectedElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit>(), torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.GetElementTypeName(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit)), dialogManager, 690);
        }
        private static System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> GetUnitFolderContents(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>(folder.Units);
        }
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity CreateUnitMethod(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder) {
            return folder.AddNewUnit();
        }
        /// <summary>
        /// Help topic id passed to HelpManager when Help is pressed; each factory supplies its own.
        /// </summary>
        private readonly int contextId;
        private readonly torneTec.SystemDesk.Entities.Projects.ProjectLibrary library;
        /// <summary>
        /// Last element the user selected; not readonly because the AfterSelect handler updates it,
        /// and it outlives tree rebuilds, so FilterTree can reselect the same element after the
        /// nodes are recreated.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity selectedElement;
        /// <summary>
        /// Creates a new element of this dialog's kind in a given folder; set by the factory and
        /// called from the new-element command.
        /// </summary>
        private readonly LibraryElementSelectionDialog.NewElementDelegate newElementDelegate;
        /// <summary>
        /// Properties control whose tab control is hosted in the right-hand panel; its DataObject
        /// is set to the element selected in the tree.
        /// </summary>
        private readonly torneTec.SystemDesk.DialogFoundation.DialogBase.EmptyTabDialog propertiesControl;
        private readonly torneTec.SystemDesk.Components.IDialogManager dialogManager;
        /// <summary>
        /// Library, every folder under it and every element of this dialog's kind, keyed by
        /// qualified path with '/' separators. FilterTree builds the tree only from this, so new or
        /// renamed items missing from it vanish at the next filter change.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> elementCache = new System.Collections.Generic.Dictionary<string, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>();
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before anything touches
        /// them, and InitTree fills the cache and draws the tree before the toolbar and title are
        /// completed.
        /// </summary>
        private LibraryElementSelectionDialog(torneTec.SystemDesk.Entities.Projects.ProjectLibrary library, LibraryElementSelectionDialog.GetFolderContentsDelegate contentsDelegate, LibraryElementSelectionDialog.NewElementDelegate newElementDelegate, torneTec.SystemDesk.DialogFoundation.DialogBase.EmptyTabDialog propertiesControl, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity selectedElement, System.Drawing.Image image, string elementName, torneTec.SystemDesk.Components.IDialogManager dialogManager, int helpId) {
            this.library = library;
            this.selectedElement = selectedElement;
            this.newElementDelegate = newElementDelegate;
            this.propertiesControl = propertiesControl;
            this.dialogManager = dialogManager;
            contextId = helpId;
            InitializeComponent();
            ButtonAccept.Enabled = selectedElement != null;
            InitTree(image, contentsDelegate);
            InitToolbar(image, elementName);
            Text = Text + " " + elementName;
            // Tab pages are disabled so the panel only displays the selected element; editing goes
            // through the Properties command (OnProperties_Click) instead.
            propertiesControl.GetTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            foreach (System.Windows.Forms.TabPage page in propertiesControl.GetTabControl.TabPages) {
                page.Enabled = false;
            }
            panelPropertyContents.Controls.Add(propertiesControl.GetTabControl);
        }
        /// <summary>
        /// Decorates the new-element and new-folder buttons with a "new" overlay on the element or
        /// folder icon. The context menu items take the same image and text so both entry points
        /// look alike. Afterwards the filter box is filled with the remembered filters.
        /// </summary>
        private void InitToolbar(System.Drawing.Image image, string elementName) {
            // A class without a default icon gives no image: its button then has none (as in InitTree).
            if (image != null) {
                toolStripNewElement.Image = torneTec.SystemDesk.Entities.EntityFoundation.Core.IconHelper.OverlayBitmap(image, torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Resources.NewOverlay, 99, new System.Drawing.Point(0, 9));
            }
            toolStripNewElement.ToolTipText = toolStripNewElement.ToolTipText + " " + elementName;
            // The menu item takes whatever image the button has at this point, overlaid or from
            // the designer resources.
            newElementMenuItem.Image = toolStripNewElement.Image;
            newElementMenuItem.Text = newElementMenuItem.Text + " " + elementName;
            if (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.Projects.LibraryFolder>() != null) {
                toolStripNewLibraryFolder.Image = torneTec.SystemDesk.Entities.EntityFoundation.Core.IconHelper.OverlayBitmap(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.Projects.LibraryFolder>(), torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Resources.NewOverlay, 99, new System.Drawing.Point(0, 9));
            }
            newLibraryFolderMenuItem.Image = toolStripNewLibraryFolder.Image;
            LoadLruFilter();
        }
        /// <summary>
        /// Builds the tree's image list, fills the cache and draws the full, unfiltered tree.
        /// Strips are added library, folder, element in that order, which matches the image indices
        /// 0, 1 and 2 used when nodes are created.
        /// </summary>
        private void InitTree(System.Drawing.Image image, LibraryElementSelectionDialog.GetFolderContentsDelegate contentsDelegate) {
            treeViewBaseInternal.ImageList = new System.Windows.Forms.ImageList();
            treeViewBaseInternal.ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            // A class without a default icon (StandardIcon) gives no image and no strip, as for the element image below.
            if (library.ActualImage != null) {
                treeViewBaseInternal.ImageList.Images.AddStrip(library.ActualImage);
            }
            if (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.Projects.LibraryFolder>() != null) {
                treeViewBaseInternal.ImageList.Images.AddStrip(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<torneTec.SystemDesk.Entities.Projects.LibraryFolder>());
            }
            if (image != null) {
                treeViewBaseInternal.ImageList.Images.AddStrip(image);
            }
            InitialCacheFill(library, contentsDelegate);
            // An empty filter matches every cache entry, so the first drawing shows the whole
            // library.
            FilterTree(string.Empty);
            treeViewBaseInternal.ExpandAll();
        }
        /// <summary>
        /// Rebuilds the tree from elementCache, keeping entries whose slash path contains the
        /// filter, ignoring case. For example, filter "fold" becomes "FOLD" and matches key
        /// "Lib/Folder/Speed" via "LIB/FOLDER/SPEED". Because the whole path is tested, a match on
        /// a folder name keeps every element below it. All folder chains are created first and
        /// element leaves attached afterwards, so a folder node exists before any element is hung
        /// under it.
        /// </summary>
        private void FilterTree(string filter) {
            filter = filter.ToUpperInvariant();
            // Accept starts disabled on each rebuild; the AfterSelect handler turns it back on
            // when the selection lands on an element node.
            ButtonAccept.Enabled = false;
            treeViewBaseInternal.BeginUpdate();
            treeViewBaseInternal.Nodes.Clear();
            // The root node always shows the library, even when nothing matches; it has image
            // index 0 and its Tag is the library so it counts as a folder.
            treeViewBaseInternal.Nodes.Add(null, library.Name, 0).Tag = library;
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.Windows.Forms.TreeNode, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>> matches = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.Windows.Forms.TreeNode, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>>();
            foreach (System.Collections.Generic.KeyValuePair<string, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> entry in elementCache) {
                // Folders and the library are cache entries too; a matching folder only creates
                // its own folder chain, and the check below keeps it from also becoming a leaf.
                if (string.IsNullOrEmpty(filter) || entry.Key.ToUpperInvariant().Contains(filter)) {
                    matches.Add(AddOwnerFolders(entry.Value));
                }
            }
            foreach (System.Collections.Generic.KeyValuePair<System.Windows.Forms.TreeNode, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> match in matches) {
                if (!(match.Value is torneTec.SystemDesk.Entities.Projects.LibraryFolder)) {
                    System.Windows.Forms.TreeNode node = match.Key.Nodes.Add(null, match.Value.Name, 2, 2);
                    node.Tag = match.Value;
                    // Reference comparison against the remembered element restores the selection
                    // after every rebuild.
                    if (match.Value == selectedElement) {
                        treeViewBaseInternal.SelectedNode = node;
                    }
                }
            }
            treeViewBaseInternal.ExpandAll();
            treeViewBaseInternal.EndUpdate();
        }
        /// <summary>
        /// Walks or creates the folder nodes from the root down to the element's owner folder and
        /// returns that node paired with the element. A folder node is reused only if it is the
        /// last child of its parent. Merging therefore depends on entries of one folder arriving
        /// next to each other, as the depth-first fill in InitialCacheFill adds them. For a cache
        /// order of Lib, Lib/A, Lib/A/x: A creates node A, and x finds A as the last child and
        /// reuses it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.Windows.Forms.TreeNode, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> AddOwnerFolders(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity value) {
            System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.Projects.LibraryFolder> ownerFolders = GetOwnerFoldersForElement(value);
            System.Windows.Forms.TreeNode parentNode = treeViewBaseInternal.Nodes[0];
            foreach (torneTec.SystemDesk.Entities.Projects.LibraryFolder folder in ownerFolders) {
                if (parentNode.Nodes.Count == 0 || parentNode.Nodes[parentNode.Nodes.Count - 1].Tag != folder) {
                    parentNode = parentNode.Nodes.Add(null, folder.Name, 1, 1);
                    parentNode.Tag = folder;
                } else {
                    parentNode = parentNode.Nodes[parentNode.Nodes.Count - 1];
                }
            }
            return new System.Collections.Generic.KeyValuePair<System.Windows.Forms.TreeNode, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>(parentNode, value);
        }
        /// <summary>
        /// Returns the chain of folders from just below the library down to the element's folder,
        /// outermost first. A folder passed in counts as its own last link, while the library
        /// itself yields an empty list, which places it at the root. The walk stops at the library
        /// or at the first owner that is not a LibraryFolder.
        /// </summary>
        private System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.Projects.LibraryFolder> GetOwnerFoldersForElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity value) {
            System.Collections.Generic.List<torneTec.SystemDesk.Entities.Projects.LibraryFolder> folders = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.Projects.LibraryFolder>();
            torneTec.SystemDesk.Entities.Projects.LibraryFolder folder = value as torneTec.SystemDesk.Entities.Projects.LibraryFolder;
            if (folder == null) {
                folder = value.Owner as torneTec.SystemDesk.Entities.Projects.LibraryFolder;
            }
            while (folder != null && (object)folder != library) {
                // Inserting at the front reverses the upward walk, so the list reads top-down for
                // AddOwnerFolders.
                folders.Insert(0, folder);
                folder = folder.Owner as torneTec.SystemDesk.Entities.Projects.LibraryFolder;
            }
            return folders;
        }
        /// <summary>
        /// Depth-first walk: a folder's key is added, then its elements, then each child folder in
        /// turn. This gives the grouping AddOwnerFolders relies on. Dictionary.Add throws on a key
        /// already present, so two items with the same qualified path would stop construction.
        /// </summary>
        private void InitialCacheFill(torneTec.SystemDesk.Entities.Projects.LibraryFolder currentFolder, LibraryElementSelectionDialog.GetFolderContentsDelegate contentsDelegate) {
            System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> contents = contentsDelegate(currentFolder);
            elementCache.Add(ConvertQualifiedName(currentFolder), currentFolder);
            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity element in contents) {
                elementCache.Add(ConvertQualifiedName(element), element);
            }
            foreach (torneTec.SystemDesk.Entities.Projects.LibraryFolder childFolder in currentFolder.ChildLibraryFolders) {
                InitialCacheFill(childFolder, contentsDelegate);
            }
        }
        /// <summary>
        /// Turns the dotted qualified path into the cache key, for example "Lib.Types.Speed"
        /// becomes "Lib/Types/Speed".
        /// </summary>
        private static string ConvertQualifiedName(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity namedEntity) {
            return namedEntity.QualifiedName.FullPath.Replace('.', '/');
        }
        /// <summary>
        /// A folder selection enables the create commands and disables Accept. An element selection
        /// is remembered, shown in the properties panel and makes Accept available.
        /// </summary>
        private void TreeViewBaseInternalAfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            UpdateMenuItemState();
            if (e.Node != null) {
                bool isFolder = false;
                if (e.Node.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder) {
                    isFolder = true;
                } else {
                    selectedElement = (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)e.Node.Tag;
                    propertiesControl.DataObject = e.Node.Tag;
                }
                newElementMenuItem.Enabled = isFolder;
                newLibraryFolderMenuItem.Enabled = isFolder;
                ButtonAccept.Enabled = !isFolder;
            }
        }
        /// <summary>
        /// Fills the filter combo's drop-down with the filters stored in the application settings;
        /// a missing setting leaves it empty.
        /// </summary>
        private void LoadLruFilter() {
            if (torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Settings.Default.LibraryElementSelectionLRU != null) {
                foreach (string filter in torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Settings.Default.LibraryElementSelectionLRU) {
                    toolStripTextBox1.Items.Add(filter);
                }
            }
        }
        /// <summary>
        /// The current filter is moved into the list before saving, so the filter in use at close
        /// is remembered first.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            UpdateLruList();
            SaveLruList();
            base.OnClosing(e);
        }
        /// <summary>
        /// Copies the combo's items into the settings collection, replacing its old contents; an
        /// empty combo leaves the stored list as it was.
        /// </summary>
        private void SaveLruList() {
            if (toolStripTextBox1.Items.Count == 0) {
                return;
            }
            if (torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Settings.Default.LibraryElementSelectionLRU == null) {
                torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Settings.Default.LibraryElementSelectionLRU = new System.Collections.Specialized.StringCollection();
            }
            torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Settings.Default.LibraryElementSelectionLRU.Clear();
            foreach (string filter in toolStripTextBox1.Items) {
                torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.Settings.Default.LibraryElementSelectionLRU.Add(filter);
            }
        }
        /// <summary>
        /// Returns the selected element node's Tag, or null while a folder or nothing is selected,
        /// apart from the closed-dialog case below.
        /// </summary>
        public object SelectedElement {
            get {
                if (treeViewBaseInternal.SelectedNode != null && !(treeViewBaseInternal.SelectedNode.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder)) {
                    return treeViewBaseInternal.SelectedNode.Tag;
                }
                // Mono clears the tree's selection when the closed dialog's window goes; the element accepted stays.
                if (treeViewBaseInternal.SelectedNode == null && DialogResult == System.Windows.Forms.DialogResult.OK) {
                    return selectedElement;
                }
                return null;
            }
        }
        /// <summary>
        /// Opens the selected node's own dialog through the dialog manager, then refreshes the node
        /// label. If the path changed, for example after a rename, the cache entry is moved to the
        /// new key so later filtering matches the new name.
        /// </summary>
        private void OnProperties_Click(object sender, System.EventArgs e) {
            if (treeViewBaseInternal.SelectedNode != null) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity element = (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)treeViewBaseInternal.SelectedNode.Tag;
                string oldName = ConvertQualifiedName(element);
                dialogManager.ShowDialog(element);
                treeViewBaseInternal.SelectedNode.Text = element.Name;
                string newName = ConvertQualifiedName(element);
                if (oldName != newName) {
                    elementCache.Remove(oldName);
                    elementCache.Add(newName, element);
                }
            }
        }
        /// <summary>
        /// Double-clicking an element accepts it and closes the dialog; double-clicks on folders or
        /// the library do nothing here.
        /// </summary>
        private void OnDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e) {
            if (!(e.Node.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder)) {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Help is shown only when HelpManager returns a context for this dialog's contextId.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e) {
            torneTec.SystemDesk.Core.IHelpContext helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(101, 730, contextId);
            if (helpContext != null) {
                helpContext.Show();
            }
        }
        /// <summary>
        /// The create commands are enabled only while a folder or the library node is selected,
        /// since new items need a parent folder. The handlers below rely on this when they cast the
        /// selected node's Tag.
        /// </summary>
        private void UpdateMenuItemState() {
            bool isFolder = treeViewBaseInternal.SelectedNode != null && treeViewBaseInternal.SelectedNode.Tag is torneTec.SystemDesk.Entities.Projects.LibraryFolder;
            toolStripNewElement.Enabled = isFolder;
            toolStripNewLibraryFolder.Enabled = isFolder;
            newElementMenuItem.Enabled = isFolder;
            newLibraryFolderMenuItem.Enabled = isFolder;
        }
        /// <summary>
        /// Keeps at most 10 filters with the newest first. With ten items and filter "c" already
        /// present, "c" moves to the front and the count stays 10. A new filter makes 11, so the
        /// last entry at index 10 is dropped. An empty filter changes nothing.
        /// </summary>
        private void UpdateLruList() {
            string filter = toolStripTextBox1.Text;
            if (!string.IsNullOrEmpty(filter)) {
                toolStripTextBox1.Items.Remove(filter);
                toolStripTextBox1.Items.Insert(0, filter);
                if (toolStripTextBox1.Items.Count > 10) {
                    toolStripTextBox1.Items.RemoveAt(10);
                }
            }
        }
        /// <summary>
        /// Each keystroke rebuilds the tree; the rebuild can drop the selected node, so the command
        /// states are recomputed afterwards.
        /// </summary>
        private void ToolStripTextBox1TextChanged(object sender, System.EventArgs e) {
            FilterTree(toolStripTextBox1.Text);
            UpdateMenuItemState();
        }
        /// <summary>
        /// Creates an element in the selected folder and adds its node with image index 2.
        /// Selecting the node shows it in the properties panel, and the element's dialog then opens
        /// for editing. The node text and cache key are taken only after that dialog, so they
        /// reflect any name chosen there.
        /// </summary>
        private void ToolStripNewElementClick(object sender, System.EventArgs e) {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity element = newElementDelegate((torneTec.SystemDesk.Entities.Projects.LibraryFolder)treeViewBaseInternal.SelectedNode.Tag);
            System.Windows.Forms.TreeNode node = treeViewBaseInternal.SelectedNode.Nodes.Add(null, element.Name, 2, 2);
            node.Tag = element;
            treeViewBaseInternal.SelectedNode = node;
            dialogManager.ShowDialog(element);
            treeViewBaseInternal.SelectedNode.Text = element.Name;
            elementCache.Add(ConvertQualifiedName(element), element);
        }
        /// <summary>
        /// Cancels any label edit in progress, creates a folder under the selected folder with
        /// image index 1, then starts an inline rename. The name is applied and cached in
        /// TreeViewBaseInternalAfterLabelEdit.
        /// </summary>
        private void ToolStripNewLibraryFolderClick(object sender, System.EventArgs e) {
            treeViewBaseInternal.SelectedNode.EndEdit(true);
            torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity folder = ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)treeViewBaseInternal.SelectedNode.Tag).AddNewLibraryFolder();
            System.Windows.Forms.TreeNode node = treeViewBaseInternal.SelectedNode.Nodes.Add(null, folder.Name, 1, 1);
            node.Tag = folder;
            treeViewBaseInternal.SelectedNode = node;
            // Inline editing is switched on only for this new node and switched off again when the
            // edit ends.
            treeViewBaseInternal.LabelEdit = true;
            node.BeginEdit();
        }
        /// <summary>
        /// Applies an inline rename. If TrySetName returns false the edit is cancelled and the node
        /// keeps its old label. The item's current path is then recorded in the cache, and label
        /// editing is turned off again.
        /// </summary>
        private void TreeViewBaseInternalAfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
            if (e.Node != null) {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity element = (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)e.Node.Tag;
                if (!(bool)element.TrySetName(e.Label)) {
                    e.CancelEdit = true;
                }
                elementCache.Add(ConvertQualifiedName(element), element);
            }
            treeViewBaseInternal.LabelEdit = false;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainerSelectionDialog;
        private System.Windows.Forms.ToolStripContainer toolStripContainerProjectLibrary;
        private System.Windows.Forms.ToolStrip toolStripBar;
        private System.Windows.Forms.ToolStripButton toolStripButtonUseXPath;
        private torneTec.SystemDesk.DialogFoundation.Controls.TreeViewBaseControl treeViewBaseInternal;
        private System.Windows.Forms.Panel panelPropertyContents;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripButton toolStripNewElement;
        private System.Windows.Forms.ToolStripButton toolStripNewLibraryFolder;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Filter box: its text filters the tree, and its drop-down holds the remembered filters.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripTextBox1;
        private System.Windows.Forms.ContextMenuStrip menuStripControlProjectView;
        private System.Windows.Forms.ToolStripMenuItem newElementMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newLibraryFolderMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        /// <summary>
        /// Lays out the tree with its toolbar on the left and the properties panel on the right.
        /// The context menu's New (Insert), New Library Folder (Ctrl+Insert) and Properties
        /// (Alt+Enter) share handlers with the toolbar buttons.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LibraryElementSelectionDialog));
            splitContainerSelectionDialog = new System.Windows.Forms.SplitContainer();
            toolStripContainerProjectLibrary = new System.Windows.Forms.ToolStripContainer();
            treeViewBaseInternal = new torneTec.SystemDesk.DialogFoundation.Controls.TreeViewBaseControl(components);
            toolStripBar = new System.Windows.Forms.ToolStrip();
            toolStripNewElement = new System.Windows.Forms.ToolStripButton();
            toolStripNewLibraryFolder = new System.Windows.Forms.ToolStripButton();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripComboBox();
            panelPropertyContents = new System.Windows.Forms.Panel();
            toolStripButtonUseXPath = new System.Windows.Forms.ToolStripButton();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            menuStripControlProjectView = new System.Windows.Forms.ContextMenuStrip(components);
            newElementMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            newLibraryFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            panelMain.SuspendLayout();
            panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerSelectionDialog).BeginInit();
            splitContainerSelectionDialog.Panel1.SuspendLayout();
            splitContainerSelectionDialog.Panel2.SuspendLayout();
            splitContainerSelectionDialog.SuspendLayout();
            toolStripContainerProjectLibrary.ContentPanel.SuspendLayout();
            toolStripContainerProjectLibrary.TopToolStripPanel.SuspendLayout();
            toolStripContainerProjectLibrary.SuspendLayout();
            toolStripBar.SuspendLayout();
            menuStripControlProjectView.SuspendLayout();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Size = new System.Drawing.Size(593, 389);
            // 
            // panelContents
            // 
            panelContents.Controls.Add(splitContainerSelectionDialog);
            panelContents.Size = new System.Drawing.Size(593, 367);
            // 
            // splitContainerSelectionDialog
            // 
            splitContainerSelectionDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerSelectionDialog.Location = new System.Drawing.Point(0, 0);
            splitContainerSelectionDialog.Name = "splitContainerSelectionDialog";
            splitContainerSelectionDialog.Panel1.Controls.Add(toolStripContainerProjectLibrary);
            splitContainerSelectionDialog.Panel1MinSize = 234;
            splitContainerSelectionDialog.Panel2.Controls.Add(panelPropertyContents);
            splitContainerSelectionDialog.Panel2MinSize = 146;
            splitContainerSelectionDialog.Size = new System.Drawing.Size(593, 367);
            splitContainerSelectionDialog.SplitterDistance = 234;
            splitContainerSelectionDialog.SplitterWidth = 3;
            splitContainerSelectionDialog.TabIndex = 0;
            // 
            // toolStripContainerProjectLibrary
            // 
            toolStripContainerProjectLibrary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            toolStripContainerProjectLibrary.ContentPanel.Controls.Add(treeViewBaseInternal);
            toolStripContainerProjectLibrary.ContentPanel.Size = new System.Drawing.Size(229, 340);
            toolStripContainerProjectLibrary.LeftToolStripPanelVisible = false;
            toolStripContainerProjectLibrary.Location = new System.Drawing.Point(3, 0);
            toolStripContainerProjectLibrary.Name = "toolStripContainerProjectLibrary";
            toolStripContainerProjectLibrary.RightToolStripPanelVisible = false;
            toolStripContainerProjectLibrary.Size = new System.Drawing.Size(229, 365);
            toolStripContainerProjectLibrary.TabIndex = 0;
            toolStripContainerProjectLibrary.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            toolStripContainerProjectLibrary.TopToolStripPanel.Controls.Add(toolStripBar);
            // 
            // treeViewBaseInternal
            // 
            treeViewBaseInternal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            treeViewBaseInternal.AutoGrayNodeByEmptyTag = false;
            treeViewBaseInternal.CheckedNodes = (System.Collections.ArrayList)resources.GetObject("treeViewBaseInternal.CheckedNodes");
            treeViewBaseInternal.ContextMenuStrip = menuStripControlProjectView;
            treeViewBaseInternal.DoubleClickEvent = null;
            treeViewBaseInternal.HideSelection = false;
            treeViewBaseInternal.Location = new System.Drawing.Point(0, 0);
            treeViewBaseInternal.MultipleSelect = false;
            treeViewBaseInternal.Name = "treeViewBaseInternal";
            treeViewBaseInternal.SelectedNodes = (System.Collections.ArrayList)resources.GetObject("treeViewBaseInternal.SelectedNodes");
            treeViewBaseInternal.Size = new System.Drawing.Size(227, 340);
            treeViewBaseInternal.TabIndex = 0;
            treeViewBaseInternal.AfterLabelEdit += TreeViewBaseInternalAfterLabelEdit;
            treeViewBaseInternal.AfterSelect += TreeViewBaseInternalAfterSelect;
            treeViewBaseInternal.NodeMouseDoubleClick += OnDoubleClick;
            // 
            // toolStripBar
            // 
            toolStripBar.Dock = System.Windows.Forms.DockStyle.None;
            toolStripBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStripBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripNewElement, toolStripNewLibraryFolder, toolStripLabel1, toolStripTextBox1 });
            toolStripBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolStripBar.Location = new System.Drawing.Point(3, 0);
            toolStripBar.Name = "toolStripBar";
            toolStripBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStripBar.Size = new System.Drawing.Size(226, 25);
            toolStripBar.TabIndex = 0;
            // 
            // toolStripNewElement
            // 
            toolStripNewElement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripNewElement.Image = (System.Drawing.Image)resources.GetObject("toolStripNewElement.Image");
            toolStripNewElement.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripNewElement.Name = "toolStripNewElement";
            toolStripNewElement.Size = new System.Drawing.Size(23, 22);
            toolStripNewElement.Text = "New";
            toolStripNewElement.Click += ToolStripNewElementClick;
            // 
            // toolStripNewLibraryFolder
            // 
            toolStripNewLibraryFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripNewLibraryFolder.Image = (System.Drawing.Image)resources.GetObject("toolStripNewLibraryFolder.Image");
            toolStripNewLibraryFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripNewLibraryFolder.Name = "toolStripNewLibraryFolder";
            toolStripNewLibraryFolder.Size = new System.Drawing.Size(23, 22);
            toolStripNewLibraryFolder.Text = "New Library Folder";
            toolStripNewLibraryFolder.Click += ToolStripNewLibraryFolderClick;
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            toolStripLabel1.Text = "Filter:";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            toolStripTextBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(135, 25);
            toolStripTextBox1.TextChanged += ToolStripTextBox1TextChanged;
            // 
            // panelPropertyContents
            // 
            panelPropertyContents.Dock = System.Windows.Forms.DockStyle.Fill;
            panelPropertyContents.Location = new System.Drawing.Point(0, 0);
            panelPropertyContents.Name = "panelPropertyContents";
            panelPropertyContents.Size = new System.Drawing.Size(356, 367);
            panelPropertyContents.TabIndex = 0;
            // 
            // toolStripButtonUseXPath
            // 
            toolStripButtonUseXPath.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButtonUseXPath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripButtonUseXPath.Image = (System.Drawing.Image)resources.GetObject("toolStripButtonUseXPath.Image");
            toolStripButtonUseXPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonUseXPath.Name = "toolStripButtonUseXPath";
            toolStripButtonUseXPath.Size = new System.Drawing.Size(39, 22);
            toolStripButtonUseXPath.Text = "XPath";
            toolStripButtonUseXPath.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem4.Text = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(234, 22);
            toolStripMenuItem5.Text = "toolStripMenuItem5";
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem6.Text = "toolStripMenuItem6";
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(179, 22);
            toolStripMenuItem7.Text = "toolStripMenuItem7";
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(234, 22);
            toolStripMenuItem8.Text = "toolStripMenuItem8";
            // 
            // menuStripControlProjectView
            // 
            menuStripControlProjectView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { newElementMenuItem, newLibraryFolderMenuItem, toolStripSeparator1, toolStripMenuItem11 });
            menuStripControlProjectView.Name = "menuStripControlProjectView";
            menuStripControlProjectView.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            menuStripControlProjectView.Size = new System.Drawing.Size(212, 98);
            // 
            // newElementMenuItem
            // 
            newElementMenuItem.Name = "newElementMenuItem";
            newElementMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            newElementMenuItem.Size = new System.Drawing.Size(211, 22);
            newElementMenuItem.Text = "New";
            newElementMenuItem.Click += ToolStripNewElementClick;
            // 
            // newLibraryFolderMenuItem
            // 
            newLibraryFolderMenuItem.Name = "newLibraryFolderMenuItem";
            newLibraryFolderMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert;
            newLibraryFolderMenuItem.Size = new System.Drawing.Size(211, 22);
            newLibraryFolderMenuItem.Text = "New Library Folder";
            newLibraryFolderMenuItem.Click += ToolStripNewLibraryFolderClick;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Enter;
            toolStripMenuItem11.Size = new System.Drawing.Size(211, 22);
            toolStripMenuItem11.Text = "Properties...";
            toolStripMenuItem11.Click += OnProperties_Click;
            // 
            // LibraryElementSelectionDialog
            // 
            ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.AcceptCancelHelp;
            ClientSize = new System.Drawing.Size(593, 424);
            DoubleBuffered = true;
            MinimumSize = new System.Drawing.Size(593, 424);
            Name = "LibraryElementSelectionDialog";
            Text = "Select ";
            Controls.SetChildIndex(panelMain, 0);
            panelMain.ResumeLayout(false);
            panelContents.ResumeLayout(false);
            splitContainerSelectionDialog.Panel1.ResumeLayout(false);
            splitContainerSelectionDialog.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerSelectionDialog).EndInit();
            splitContainerSelectionDialog.ResumeLayout(false);
            toolStripContainerProjectLibrary.ContentPanel.ResumeLayout(false);
            toolStripContainerProjectLibrary.TopToolStripPanel.ResumeLayout(false);
            toolStripContainerProjectLibrary.TopToolStripPanel.PerformLayout();
            toolStripContainerProjectLibrary.ResumeLayout(false);
            toolStripContainerProjectLibrary.PerformLayout();
            toolStripBar.ResumeLayout(false);
            toolStripBar.PerformLayout();
            menuStripControlProjectView.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// Lists the elements of this dialog's kind held directly in one folder; subfolders are
        /// walked by InitialCacheFill.
        /// </summary>
        private delegate System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity> GetFolderContentsDelegate(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder);
        /// <summary>
        /// Creates one new element of this dialog's kind inside the given folder and returns it.
        /// </summary>
        private delegate torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity NewElementDelegate(torneTec.SystemDesk.Entities.Projects.LibraryFolder folder);
    }
}
