/*
 * Shows the elements of one interface part as a two-level tree on the left, with group nodes above
 * the entity wrappers, and editing panels for the selected element's com spec on the right. A
 * caller sets InterfacePart and ShowComSpecs first, then one of the write-only list properties.
 * That setter builds the tree through XmlDocBuilder and, only when checkboxes are on and
 * InterfacePart is set, checks each leaf from its wrapper's IsComSpecAvailable. Selecting a node
 * binds the matching panels. Checking a leaf writes IsComSpecAvailable back, and checking a group
 * cascades to its children. The suppressAfterCheck flag keeps these two check paths from feeding
 * each other.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.DialogFoundation.ComplexControls;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

    public partial class InterfacePartComSpecControl : BaseComplexUserControl
    {
        #region fields

        #region cache

        /// <summary>
        /// True while the AfterCheck handler is changing checkboxes itself. It keeps a group's
        /// cascade to its children from recomputing the parent once per child. It also keeps the
        /// parent recomputation after a leaf check from cascading back down into the siblings.
        /// </summary>
        private bool suppressAfterCheck = false;
        /// <summary>
        /// Backing field for DialogManager. PropertiesClicked does nothing while it is null.
        /// </summary>
        private IDialogManager dialogManager;
        /// <summary>
        /// Image key and bitmap returned by GetImageDelegate for any object that is not one of the
        /// known wrapper types. They are static, so all instances share them, and each constructor
        /// assigns them again.
        /// </summary>
        private static string folderName;
        private static Bitmap bmpFolder;

        #endregion cache

        #endregion fields

        #region methods

        #region static

        /// <summary>
        /// Used as the tree's DefaultImageDelegate. It returns the full type name of the wrapped
        /// entity together with that entity's DefaultImage. Every path returns a pair. Group nodes,
        /// null and any other object fall through the type tests and get the folder pair.
        /// </summary>
        private KeyValuePair<string, Image>? GetImageDelegate(object o)
        {
            if (o is DataInterfaceElementPartEntityWrapper)
            {
                DataInterfaceElementPartEntityWrapper wrapper = (DataInterfaceElementPartEntityWrapper)o;
                // EditableEntity is cast to BaseElement here to reach GetType and DefaultImage for
                // data and operation wrappers. The calibration and mode group branches use
                // EditableEntity directly.
                return new KeyValuePair<string, Image>(((BaseElement)wrapper.EditableEntity).GetType().FullName,
                    ((BaseElement)wrapper.EditableEntity).DefaultImage);
            }
            if (o is OperationEntityWrapper)
            {
                OperationEntityWrapper wrapper = (OperationEntityWrapper)o;
                return new KeyValuePair<string, Image>(((BaseElement)wrapper.EditableEntity).GetType().FullName,
                    ((BaseElement)wrapper.EditableEntity).DefaultImage);
            }
            if (o is CalibrationElementPartEntityWrapper)
            {
                CalibrationElementPartEntityWrapper wrapper = (CalibrationElementPartEntityWrapper)o;
                return new KeyValuePair<string, Image>(wrapper.EditableEntity.GetType().FullName,
                    wrapper.EditableEntity.DefaultImage);
            }
            if (o is ModeDeclarationGroupPartEntityWrapper)
            {
                ModeDeclarationGroupPartEntityWrapper wrapper = (ModeDeclarationGroupPartEntityWrapper)o;
                return new KeyValuePair<string, Image>(wrapper.EditableEntity.GetType().FullName,
                    wrapper.EditableEntity.DefaultImage);
            }
            // Fallback pair built from the statics that the constructor prepares.
            return new KeyValuePair<string, Image>(folderName, bmpFolder);
        }

        #endregion static

        #region public methods

        /// <summary>
        /// The default constructor of this class.
        /// </summary>
        public InterfacePartComSpecControl()
        {
            // Creates the child controls that every following line configures, so it has to come
            // first.
            this.InitializeComponent();
            this.filteredTreeControl.HideFilter();
            // Prepares the folder key and image for GetImageDelegate before the delegate is
            // assigned.
            folderName = typeof(Folder).FullName;
            bmpFolder = new Bitmap(BaseElement.DefaultImageOfElement<Folder>());
            // Pixels in magenta become transparent, so the folder icon blends with the tree
            // background.
            bmpFolder.MakeTransparent(Color.Magenta);
            // Assigned here, before any list setter calls InitView, so that every node built later
            // gets an image.
            this.filteredTreeControl.DefaultImageDelegate = this.GetImageDelegate;

            // The assignment chain runs right to left, so both event message panels take
            // initValueControl's location (0,24) from the designer. Since at most one row-type
            // panel is shown per element type, they all share that slot.
            this.eventMessageSenderControl.Location =
                this.eventMessageReceiverControl.Location =
                this.initValueControl.Location;

            // Places the receiver panel on the sender panel's slot (0,50), directly under the init
            // value row: 24 plus its height of 26 gives 50.
            this.receiverComSpecControl.Location =
                this.senderComSpecControl.Location;

            // All panels start hidden; filteredTreeControl_AfterSelect shows only the ones that
            // fit the selected element.
            this.initValueControl.Visible = false;
            this.senderComSpecControl.Visible = false;
            this.receiverComSpecControl.Visible = false;
            this.eventMessageSenderControl.Visible = false;
            this.eventMessageReceiverControl.Visible = false;
            // The tree offers no create or delete actions here. Properties stays disabled until a
            // node holding an element is selected.
            this.filteredTreeControl.TreeViewContextMenuStrip.ShowMenuItemNew2 = false;
            this.filteredTreeControl.TreeViewContextMenuStrip.ShowMenuItemNew = false;
            this.filteredTreeControl.TreeViewContextMenuStrip.ShowMenuItemDelete = false;
            this.filteredTreeControl.AddPredefinedFilter("All", "//*");
            this.filteredTreeControl.TreeViewContextMenuStrip.EnableMenuItemProperties = false;
            // MenuItemDelete may be null, so it is hidden only when it exists.
            if (this.filteredTreeControl.TreeViewContextMenuStrip.MenuItemDelete != null)
            {
                this.filteredTreeControl.TreeViewContextMenuStrip.MenuItemDelete.Visible = false;
            }
        }
        /// <summary>
        /// The setter passes the manager on to receiverComSpecControl and
        /// eventMessageReceiverControl as well. PropertiesClicked needs it to open its dialogs.
        /// </summary>
        internal IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }
            set
            {
                this.dialogManager = value;
                this.receiverComSpecControl.DialogManager = value;
                this.eventMessageReceiverControl.DialogManager = value;
            }
        }

        #endregion public methods

        #region internal methods

        /// <summary>
        /// Maps straight onto the tree's checkboxes. When it is false, no check state is synced
        /// from the model, and selecting a node only sets Tag and the Properties menu; no panel is
        /// shown.
        /// </summary>
        internal bool ShowComSpecs
        {
            get
            {
                return this.filteredTreeControl.CheckBoxes;
            }
            set
            {
                this.filteredTreeControl.CheckBoxes = value;
            }
        }
        /// <summary>
        /// The part whose com specs are shown. The list setters read its InterfaceMode.
        /// PropertiesClicked casts it to the subtype that matches the selected wrapper and searches
        /// that subtype's com spec lists.
        /// </summary>
        internal InterfacePart InterfacePart
        {
            get;
            set;
        }
        /// <summary>
        /// A null value is ignored and the previous tree stays. Otherwise each wrapper becomes a
        /// leaf named by its entity's Name. A DataElement entity goes under the "DataElements"
        /// group and any other entity under "EventMessages". For example, two data elements and one
        /// event message give two groups with two leaves and one leaf.
        /// </summary>
        internal IList<DataInterfaceElementPartEntityWrapper> DataInterfaceElementParts
        {
            set
            {
                if (value != null)
                {
                    XmlDocBuilder builder = new XmlDocBuilder();
                    TreePath dataElementsPath = new TreePath("DataElements");
                    TreePath eventMessagesPath = new TreePath("EventMessages");

                    foreach (DataInterfaceElementPartEntityWrapper entity in value)
                    {
                        // Capacity 1 because Name is the only attribute.
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes["Name"] = entity.EditableEntity.Name;
                        if (entity.EditableEntity is DataElement)
                        {
                            builder.AddElement(dataElementsPath, entity, entity.EditableEntity.Name, attributes);
                        }
                        else
                        {
                            builder.AddElement(eventMessagesPath, entity, entity.EditableEntity.Name, attributes);
                        }
                    }
                    // Replaces the tree's contents with the nodes collected in the builder.
                    this.filteredTreeControl.InitView(builder);

                    // Check states are synced from the model only when checkboxes are shown and
                    // there is a part to relate them to.
                    if (this.ShowComSpecs && this.InterfacePart != null)
                    {
                        // The handler is detached so that setting Checked from the model neither
                        // writes back to the wrapper nor cascades. It is attached again after the
                        // loop.
                        this.filteredTreeControl.AfterCheck -= this.filteredTreeControl_AfterCheck;
                        // Only two levels are walked: the group nodes and their direct children.
                        foreach (TreeNode tn in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode child in tn.Nodes)
                            {
                                // Leaves whose wrapper is none of the four sender or receiver
                                // types keep their default check state.
                                if (child.Tag is TreeNodeTag)
                                {
                                    object wrapper = ((TreeNodeTag)child.Tag).Element;
                                    if (wrapper is DataElementSenderPartEntityWrapper)
                                    {
                                        child.Checked =
                                            ((DataElementSenderPartEntityWrapper)wrapper).IsComSpecAvailable;
                                    }
                                    else if (wrapper is DataElementReceiverPartEntityWrapper)
                                    {
                                        child.Checked =
                                            ((DataElementReceiverPartEntityWrapper)wrapper).IsComSpecAvailable;
                                    }
                                    else if (wrapper is EventMessageSenderPartEntityWrapper)
                                    {
                                        child.Checked =
                                            ((EventMessageSenderPartEntityWrapper)wrapper).IsComSpecAvailable;
                                    }
                                    else if (wrapper is EventMessageReceiverPartEntityWrapper)
                                    {
                                        child.Checked =
                                            ((EventMessageReceiverPartEntityWrapper)wrapper).IsComSpecAvailable;
                                    }
                                }
                            }
                            // A group ends up checked only when all its leaves are checked: 3 of 3
                            // checked gives checked, 2 of 3 gives unchecked.
                            this.UpdateTreeNodeCheckState(tn);
                        }
                        // Attached again so that user checks reach the model from here on.
                        this.filteredTreeControl.AfterCheck += this.filteredTreeControl_AfterCheck;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a single "Operations" group. Only OperationServerEntityWrapper leaves get a check
        /// state. It comes from IsComSpecAvailable when the part is in Provided mode; in any other
        /// mode the leaf is unchecked.
        /// </summary>
        internal IList<OperationEntityWrapper> OperationsParts
        {
            set
            {
                if (value != null)
                {
                    XmlDocBuilder builder = new XmlDocBuilder();
                    TreePath dataElementsPath = new TreePath("Operations");

                    foreach (OperationEntityWrapper entity in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes["Name"] = entity.EditableEntity.Name;
                        builder.AddElement(dataElementsPath, entity, entity.EditableEntity.Name, attributes);
                    }
                    this.filteredTreeControl.InitView(builder);

                    if (this.ShowComSpecs && this.InterfacePart != null)
                    {
                        this.filteredTreeControl.AfterCheck -= this.filteredTreeControl_AfterCheck;
                        foreach (TreeNode tn in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode child in tn.Nodes)
                            {
                                if (child.Tag is TreeNodeTag)
                                {
                                    OperationServerEntityWrapper wrapper = ((TreeNodeTag)child.Tag).Element
                                        as OperationServerEntityWrapper;
                                    if (wrapper != null)
                                    {
                                        // Server com specs are shown only on a provided part, so
                                        // in any other mode the leaf stays unchecked whatever the
                                        // wrapper holds.
                                        if (this.InterfacePart.InterfaceMode == InterfaceClass.Provided)
                                        {
                                            child.Checked = wrapper.IsComSpecAvailable;
                                        }
                                        else
                                        {
                                            child.Checked = false;
                                        }
                                    }
                                }
                            }
                            this.UpdateTreeNodeCheckState(tn);
                        }
                        this.filteredTreeControl.AfterCheck += this.filteredTreeControl_AfterCheck;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a single "CalibrationElements" group. Unlike operations and mode groups, every
        /// calibration wrapper is synced from IsComSpecAvailable, whatever the interface mode.
        /// </summary>
        internal IList<CalibrationElementPartEntityWrapper> CalibrationsParts
        {
            set
            {
                if (value != null)
                {
                    XmlDocBuilder builder = new XmlDocBuilder();
                    TreePath providedPath = new TreePath("CalibrationElements");

                    foreach (CalibrationElementPartEntityWrapper entity in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes["Name"] = entity.EditableEntity.Name;
                        builder.AddElement(providedPath, entity, entity.EditableEntity.Name, attributes);
                    }
                    this.filteredTreeControl.InitView(builder);

                    if (this.ShowComSpecs && this.InterfacePart != null)
                    {
                        this.filteredTreeControl.AfterCheck -= this.filteredTreeControl_AfterCheck;
                        foreach (TreeNode tn in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode child in tn.Nodes)
                            {
                                if (child.Tag is TreeNodeTag)
                                {
                                    CalibrationElementPartEntityWrapper wrapper = ((TreeNodeTag)child.Tag).Element
                                        as CalibrationElementPartEntityWrapper;
                                    if (wrapper != null)
                                    {
                                        child.Checked = wrapper.IsComSpecAvailable;
                                    }
                                }
                            }
                            this.UpdateTreeNodeCheckState(tn);
                        }
                        this.filteredTreeControl.AfterCheck += this.filteredTreeControl_AfterCheck;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a single "ModeDeclarationGroups" group. Only provided-part wrappers are synced:
        /// from IsComSpecAvailable in Provided mode, and unchecked in any other mode.
        /// </summary>
        internal IList<ModeDeclarationGroupPartEntityWrapper> ModeDeclarationGroupParts
        {
            set
            {
                if (value != null)
                {
                    XmlDocBuilder builder = new XmlDocBuilder();
                    TreePath dataElementsPath = new TreePath("ModeDeclarationGroups");

                    foreach (ModeDeclarationGroupPartEntityWrapper entity in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes["Name"] = entity.EditableEntity.Name;
                        builder.AddElement(dataElementsPath, entity, entity.EditableEntity.Name, attributes);
                    }
                    this.filteredTreeControl.InitView(builder);

                    if (this.ShowComSpecs && this.InterfacePart != null)
                    {
                        this.filteredTreeControl.AfterCheck -= this.filteredTreeControl_AfterCheck;
                        foreach (TreeNode tn in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode child in tn.Nodes)
                            {
                                if (child.Tag is TreeNodeTag)
                                {
                                    ModeDeclarationGroupProvidedPartEntityWrapper wrapper = ((TreeNodeTag)child.Tag).Element
                                        as ModeDeclarationGroupProvidedPartEntityWrapper;
                                    if (wrapper != null)
                                    {
                                        if (this.InterfacePart.InterfaceMode == InterfaceClass.Provided)
                                        {
                                            child.Checked = wrapper.IsComSpecAvailable;
                                        }
                                        else
                                        {
                                            child.Checked = false;
                                        }
                                    }
                                }
                            }
                            this.UpdateTreeNodeCheckState(tn);
                        }
                        this.filteredTreeControl.AfterCheck += this.filteredTreeControl_AfterCheck;
                    }
                }
            }
        }
        #endregion internal methods

        #region eventhandler

        /// <summary>
        /// First clears every panel, hiding it and unbinding its DataSource, so nothing stays bound
        /// to the element selected before. Then it sets Tag and shows only the panels that match
        /// the new selection. Tag stays null when the node carries no TreeNodeTag.
        /// </summary>
        private void filteredTreeControl_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Tag = null;

            this.initValueControl.Visible = false;
            this.initValueControl.DataSource = null;
            
            this.senderComSpecControl.Visible = false;
            this.senderComSpecControl.DataSource = null;

            this.receiverComSpecControl.Visible = false;
            this.receiverComSpecControl.DataSource = null;

            this.eventMessageSenderControl.Visible = false;
            this.eventMessageSenderControl.DataSource = null;
                        
            this.eventMessageReceiverControl.Visible = false;
            this.eventMessageReceiverControl.DataSource = null;

            // Properties is enabled again only for a node that carries an element.
            this.filteredTreeControl.TreeViewContextMenuStrip.EnableMenuItemProperties = false;

            if ((e.Node != null) && (e.Node.Tag is TreeNodeTag))
            {
                object o = ((TreeNodeTag)e.Node.Tag).Element;
                if (o != null)
                {
                    this.Tag = o;
                    this.filteredTreeControl.TreeViewContextMenuStrip.EnableMenuItemProperties = true;
                    // Without checkboxes, no com spec panel is shown; Tag and the Properties menu
                    // are still updated above.
                    if (!this.ShowComSpecs)
                    {
                        return;
                    }
                    if (o is DataElementSenderPartEntityWrapper)
                    {
                        this.initValueControl.Visible = true;
                        this.senderComSpecControl.Visible = true;
                        // The assignment chain binds the same wrapper to both panels. The init
                        // value row sits at y=24 and the sender com spec below it at y=50.
                        this.senderComSpecControl.DataSource = this.initValueControl.DataSource = o;
                    }
                    else if (o is DataElementReceiverPartEntityWrapper)
                    {
                        this.initValueControl.Visible = true;
                        this.receiverComSpecControl.Visible = true;
                        this.receiverComSpecControl.DataSource = this.initValueControl.DataSource = o;
                    }
                    else if (o is EventMessageSenderPartEntityWrapper)
                    {
                        this.eventMessageSenderControl.Visible = true;
                        this.eventMessageSenderControl.DataSource = o;
                    }
                    else if (o is EventMessageReceiverPartEntityWrapper)
                    {
                        this.eventMessageReceiverControl.Visible = true;
                        this.eventMessageReceiverControl.DataSource = o;
                    }
                    else if (o is OperationServerEntityWrapper)
                    {
                        // A server operation is edited with eventMessageReceiverControl, the same
                        // panel that event message receivers use.
                        this.eventMessageReceiverControl.Visible = true;
                        this.eventMessageReceiverControl.DataSource = o;
                    }
                    else if (o is CalibrationElementPartEntityWrapper)
                    {
                        this.initValueControl.Visible = true;
                        this.initValueControl.DataSource = o;
                    }
                    else if (o is ModeDeclarationGroupProvidedPartEntityWrapper)
                    {
                        // Both event message panels are shown, and the receiver is moved below the
                        // sender. For example, the sender at y=24 with height 30 puts the receiver
                        // at y=54. No other branch resets this location.
                        this.eventMessageSenderControl.Visible = this.eventMessageReceiverControl.Visible = true;
                        this.eventMessageSenderControl.DataSource = this.eventMessageReceiverControl.DataSource = o;
                        this.eventMessageReceiverControl.Location = new Point(
                            this.eventMessageReceiverControl.Location.X,
                            this.eventMessageSenderControl.Location.Y + this.eventMessageSenderControl.Size.Height);
                    }
                }
                else
                {
                    // Group nodes carry no element. Tag then records the entity type that matches
                    // the group's text. Texts not listed here leave Tag null.
                    if (e.Node.Text == "DataElements")
                    {
                        this.Tag = typeof(DataElement);
                    }
                    else if (e.Node.Text == "EventMessages")
                    {
                        this.Tag = typeof(EventMessage);
                    }
                    else if (e.Node.Text == "OperationValues")
                    {
                        this.Tag = typeof(Operation);
                    }
                    else if (e.Node.Text == "ModeDeclarationGroups")
                    {
                        this.Tag = typeof(ModeDeclarationGroupPart);
                    }
                }
            }
        }

        #endregion eventhandler

        #endregion methods

        /// <summary>
        /// Refreshes only the init value panel's bindings, for example after a caller has changed
        /// the bound wrapper.
        /// </summary>
        internal void ResetBindindgs()
        {
            this.initValueControl.ResetBindings();
        }

        #region eventhandler

        /// <summary>
        /// Group nodes (IsOwner) push their check state down to their children. A leaf writes its
        /// check state into its wrapper's IsComSpecAvailable, refreshes the panels bound to it,
        /// then recomputes its group's state.
        /// </summary>
        private void filteredTreeControl_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if ((e.Node != null) && (e.Node.Tag is TreeNodeTag))
            {
                if (((TreeNodeTag)e.Node.Tag).IsOwner)
                {
                    if (!this.suppressAfterCheck)
                    {
                        // Each child whose state changes raises its own AfterCheck and writes its
                        // own wrapper. Because the flag is set, those child events skip the parent
                        // recomputation.
                        this.suppressAfterCheck = true;
                        foreach (TreeNode child in e.Node.Nodes)
                        {
                            // Only children whose state differs are touched, so children that
                            // already match raise no event.
                            if (child.Checked != e.Node.Checked)
                            {
                                child.Checked = e.Node.Checked;
                            }
                        }
                        this.suppressAfterCheck = false;
                    }
                }
                else
                {
                    // Makes the checked leaf the selected node, so the panel refresh below applies
                    // to the element whose check just changed.
                    this.filteredTreeControl.SelectedNode = e.Node;
                    object wrapper = ((TreeNodeTag)e.Node.Tag).Element;
                    // Each branch writes the new check into the wrapper's IsComSpecAvailable and
                    // then refreshes the panels that AfterSelect binds for that wrapper type.
                    if (wrapper is DataElementSenderPartEntityWrapper)
                    {
                        ((DataElementSenderPartEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.senderComSpecControl.ResetBindings();
                            this.initValueControl.ResetBindings();
                        }
                    }
                    else if (wrapper is DataElementReceiverPartEntityWrapper)
                    {
                        ((DataElementReceiverPartEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.receiverComSpecControl.ResetBindings();
                            this.initValueControl.ResetBindings();
                        }
                    }
                    else if (wrapper is EventMessageSenderPartEntityWrapper)
                    {
                        ((EventMessageSenderPartEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.eventMessageSenderControl.ResetBindings();
                        }
                    }
                    else if (wrapper is EventMessageReceiverPartEntityWrapper)
                    {
                        ((EventMessageReceiverPartEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.eventMessageReceiverControl.ResetBindings();
                        }
                    }
                    else if (wrapper is OperationServerEntityWrapper)
                    {
                        ((OperationServerEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.eventMessageReceiverControl.ResetBindings();
                        }
                    }
                    else if (wrapper is CalibrationElementPartEntityWrapper)
                    {
                        ((CalibrationElementPartEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.initValueControl.ResetBindings();
                        }
                    }
                    else if (wrapper is ModeDeclarationGroupProvidedPartEntityWrapper)
                    {
                        ((ModeDeclarationGroupProvidedPartEntityWrapper)wrapper).IsComSpecAvailable = e.Node.Checked;
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            this.eventMessageSenderControl.ResetBindings();
                            this.eventMessageReceiverControl.ResetBindings();
                        }
                    }

                    // Skipped when this leaf event comes from a group's cascade. Setting the flag
                    // here also stops the parent's own AfterCheck from cascading back down to the
                    // siblings.
                    if (!this.suppressAfterCheck)
                    {
                        this.suppressAfterCheck = true;
                        this.UpdateTreeNodeCheckState(e.Node.Parent);
                        this.suppressAfterCheck = false;
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the Properties menu item and by a double click. It needs a selected node with
        /// a TreeNodeTag, a DialogManager and an InterfacePart. It opens the dialog for the
        /// wrapper's type and, when the user confirms with OK, re-reads the name, looks up the com
        /// spec again and refreshes the node.
        /// </summary>
        private void filteredTreeControl_PropertiesClicked(object sender, EventArgs e)
        {
            if (this.filteredTreeControl.SelectedNode == null ||
                !(this.filteredTreeControl.SelectedNode.Tag is TreeNodeTag) ||
                this.DialogManager == null || this.InterfacePart == null)
            {
                return;
            }

            object wrapper = ((TreeNodeTag)this.filteredTreeControl.SelectedNode.Tag).Element;
            bool checkState = false;
            string newName = null;
            // The dialog receives the part through an as-cast, while UpdateComspecState below
            // receives it through a direct cast. The confirmed case therefore expects a
            // SenderReceiverInterfacePart.
            if (wrapper is DataElementPartEntityWrapper)
            {
                if (this.DialogManager.ShowDialog(
                    new InterfaceDataElementContainer(
                        ((DataElementPartEntityWrapper)wrapper).EditableEntity,
                        this.InterfacePart as SenderReceiverInterfacePart)) != DialogResult.OK)
                {
                    return;
                }

                // The name is read after the dialog closes, so a rename made in the dialog appears
                // in the tree.
                newName = ((DataElementPartEntityWrapper)wrapper).EntityName;
                checkState = this.UpdateComspecState(
                    (SenderReceiverInterfacePart)this.InterfacePart, 
                    (DataElementPartEntityWrapper)wrapper);
            }
            else if (wrapper is EventMessageEntityWrapper)
            {
                if (this.DialogManager.ShowDialog(
                    new InterfaceEventMessageContainer(
                        ((EventMessageEntityWrapper)wrapper).EditableEntity,
                        this.InterfacePart as SenderReceiverInterfacePart)) != DialogResult.OK)
                {
                    return;
                }

                newName = ((EventMessageEntityWrapper)wrapper).EntityName;
                checkState = this.UpdateComspecState(
                    (SenderReceiverInterfacePart) this.InterfacePart,
                    (EventMessageEntityWrapper)wrapper);                
            }
            else if (wrapper is OperationServerEntityWrapper)
            {
                if (this.DialogManager.ShowDialog(
                    new InterfaceOperationContainer(
                        ((OperationServerEntityWrapper)wrapper).EditableEntity,
                        this.InterfacePart as ClientServerInterfacePart)) != DialogResult.OK)
                {
                    return;
                }

                newName = ((OperationServerEntityWrapper)wrapper).EntityName;
                checkState = this.UpdateComspecState(
                    (ClientServerInterfacePart)this.InterfacePart,
                    (OperationServerEntityWrapper)wrapper);
            }
            else if (wrapper is CalibrationElementProvidedPartEntityWrapper)
            {
                // Unlike the other branches, this dialog is opened directly on the calibration
                // entity, without a container object.
                if (this.DialogManager.ShowDialog(
                    ((CalibrationElementPartEntityWrapper)wrapper).EditableEntity) != DialogResult.OK)
                {
                    return;
                }

                newName = ((CalibrationElementProvidedPartEntityWrapper)wrapper).EntityName;
                checkState = this.UpdateComspecState(
                    (CalibrationInterfacePart)this.InterfacePart,
                    (CalibrationElementProvidedPartEntityWrapper)wrapper);
            }
            else if (wrapper is ModeDeclarationGroupProvidedPartEntityWrapper)
            {
                if (this.DialogManager.ShowDialog(
                    new InterfaceModeDeclarationGroupPartContainer ((
                        (ModeDeclarationGroupPartEntityWrapper)wrapper).EditableEntity,
                    this.InterfacePart as ModeSwitchInterfacePart)) != DialogResult.OK)
                {
                    return;
                }

                newName = ((ModeDeclarationGroupProvidedPartEntityWrapper)wrapper).EntityName;
                checkState = this.UpdateComspecState(
                    (ModeSwitchInterfacePart)this.InterfacePart,
                    (ModeDeclarationGroupProvidedPartEntityWrapper)wrapper);
            }
            else
            {
                // Group nodes and wrappers of any other type open no dialog and leave the node
                // unchanged.
                return;
            }

            // Runs only after a confirmed dialog: it syncs the checkbox with whether a com spec
            // was found and updates the label.
            this.RefreshNodeDisplay(this.filteredTreeControl.SelectedNode, checkState, newName);
        }

        /// <summary>
        /// Each overload scans the part's com spec list for the entry whose referenced entity
        /// equals the wrapper's EditableEntity. The first match is stored in wrapper.ComSpec and
        /// gives true; no match clears ComSpec and gives false. The result becomes the node's check
        /// state.
        /// </summary>
        private bool UpdateComspecState(
            ModeSwitchInterfacePart interfacePart, ModeDeclarationGroupProvidedPartEntityWrapper wrapper)
        {
            foreach (ModeSwitchSenderComSpec item in interfacePart.ProvidedComSpecs)
            {
                if (item.ModeDeclarationGroup == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = item;
                    return true;
                }
            }
            wrapper.ComSpec = null;
            return false;
        }

        /// <summary>
        /// Searches the provider com specs of a calibration part for the entry that refers to this
        /// calibration element.
        /// </summary>
        private bool UpdateComspecState(
            CalibrationInterfacePart calibrationInterfacePart, CalibrationElementProvidedPartEntityWrapper wrapper)
        {
            foreach (CalibrationProviderComSpec item in calibrationInterfacePart.ProvidedComSpecs)
            {
                if (item.CalibrationElement == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = item;
                    return true;
                }
            }
            wrapper.ComSpec = null;
            return false;
        }

        /// <summary>
        /// Searches the provided server com specs of a client-server part for the entry that refers
        /// to this operation.
        /// </summary>
        private bool UpdateComspecState(
            ClientServerInterfacePart senderReceiverInterfacePart, OperationServerEntityWrapper wrapper)
        {
            foreach (ServerComSpec item in senderReceiverInterfacePart.ProvidedComSpecs)
            {
                if (item.Operation == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = item;
                    return true;
                }
            }
            wrapper.ComSpec = null;            
            return false;
        }

        private bool UpdateComspecState(
            SenderReceiverInterfacePart senderReceiverInterfacePart, EventMessageEntityWrapper wrapper)
        {
            // Provided event message com specs are searched before the required ones, so when both
            // lists refer to the message, the sender spec wins.
            foreach (EventMessageSenderComSpec ecs in senderReceiverInterfacePart.ProvidedEventMessageComSpecs)
            {
                if (ecs.EventMessage == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = ecs;
                    return true;
                }
            }
            foreach (EventMessageReceiverComSpec ecs in senderReceiverInterfacePart.RequiredEventMessageComSpecs)
            {
                if (ecs.EventMessage == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = ecs;
                    return true;
                }
            }
            wrapper.ComSpec = null;
            return false;
        }

        private bool UpdateComspecState(
            SenderReceiverInterfacePart senderReceiverInterfacePart, DataElementPartEntityWrapper wrapper)
        {
            // Same order as for event messages: sender data element specs are searched before
            // receiver specs.
            foreach (DataElementSenderComSpec ecs in senderReceiverInterfacePart.ProvidedDataElementComSpecs)
            {
                if (ecs.DataElement == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = ecs;
                    return true;
                }
            }
            foreach (DataElementReceiverComSpec ecs in senderReceiverInterfacePart.RequiredDataElementComSpecs)
            {
                if (ecs.DataElement == wrapper.EditableEntity)
                {
                    wrapper.ComSpec = ecs;
                    return true;
                }
            }
            wrapper.ComSpec = null;
            return false;
        }

        /// <summary>
        /// The handler is detached so that this check change does not set IsComSpecAvailable again
        /// on a wrapper whose ComSpec has just been resolved. All five panels are then refreshed,
        /// because only one or two of them are bound and any of them might be showing the edited
        /// element.
        /// </summary>
        private void RefreshNodeDisplay(TreeNode treeNode, bool checkState, string newName)
        {
            if (treeNode.Checked != checkState)
            {
                this.filteredTreeControl.AfterCheck -= this.filteredTreeControl_AfterCheck;
                treeNode.Checked = checkState;
                this.filteredTreeControl.AfterCheck += this.filteredTreeControl_AfterCheck;
            }
            this.initValueControl.ResetBindings();
            this.senderComSpecControl.ResetBindings();
            this.receiverComSpecControl.ResetBindings();
            this.eventMessageSenderControl.ResetBindings();
            this.eventMessageReceiverControl.ResetBindings();
            treeNode.Text = newName;
        }

        /// <summary>
        /// Counts the checked children and checks the node only when all of them are checked. For
        /// example, 2 of 2 gives checked and 1 of 2 gives unchecked. A node without children
        /// compares 0 with 0 and becomes checked. A null node, such as a top-level leaf's Parent,
        /// is ignored.
        /// </summary>
        private void UpdateTreeNodeCheckState(TreeNode node)
        {
            if (node == null)
            {
                return;
            }
            int i = 0;
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Checked)
                {
                    i++;
                }
            }
            node.Checked = (i == node.Nodes.Count);
        }

        #endregion eventhandler
    }
}
