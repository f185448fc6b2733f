/*
 * Edits the communication specifications (com specs) of interface values through a checkbox tree
 * on the left of a split container and a set of detail controls on the right. One of four setters
 * fills the tree with group nodes of values. For each child it sets the check mark from whether a
 * provided or required com spec exists, and each group's mark follows from its children. Selecting
 * a node hides and unbinds every detail control, then shows and binds the ones that match the
 * element's type and its provided or required side, using newly created entity wrappers. Checking
 * a child writes IsComSpecAvailable through such a wrapper and recomputes the parent; checking a
 * group pushes its state to writable children, and suppressAfterCheck keeps the two from feeding
 * back into each other. BeforeCheck cancels changes on values whose com spec is not writable, and
 * a properties dialog opened by double click or menu is followed by re-reading the entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Collections;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs
{
    /// <summary>
    /// Enables to edit the com specs of an interface value holder.
    /// </summary>
    public class InterfaceValueComSpecControl : BaseComplexUserControl
    {
        #region Private variables

        /// <summary>
        /// Indicates whether after check events should be suppressed.
        /// </summary>
        private bool suppressAfterCheck = false;
        /// <summary>
        /// A dialog manager to control creating and opening of dialogs.
        /// </summary>
        private IDialogManager dialogManager;

        /// <summary>
        /// <see cref="IContainer"/> object that contains all controls which are shown on this user control
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Splits the tree from the com spec controls.
        /// </summary>
        private SplitContainer splitContainer;
        /// <summary>
        /// Contains the visualized tree nodes.
        /// </summary>
        private FilteredTreeControl filteredTreeControl;
        /// <summary>
        /// Control to display and change the receiver com specs of the selected element.
        /// </summary>
        private EventMessageReceiverControl eventMessageReceiverControl;
        /// <summary>
        /// Control to display and change the sender com specs of the selected element.
        /// </summary>
        private EventMessageSenderControl eventMessageSenderControl;
        /// <summary>
        /// Control to display and change the com specs of the selected data signal.
        /// </summary>
        private ReceiverComSpecControl receiverComSpecControl;
        /// <summary>
        /// Control to display and change the com specs of the selected data signal.
        /// </summary>
        private SenderComSpecControl senderComSpecControl;
        /// <summary>
        /// Control to display the init value of the selected signal.
        /// </summary>
        private InitValueControl initValueControl;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="InterfaceValueComSpecControl"/> class.
        /// </summary>
        public InterfaceValueComSpecControl()
        {
            // Must run first: every control field used below is created inside the designer method
            // and is null until then.
            this.InitializeComponent();

            // we don't need a filter here, so we hide it
            this.filteredTreeControl.HideFilter();

            // prepare the icons that will be shown in the treeview
            Bitmap bmpFolder = new Bitmap(BaseElement.DefaultImageOfElement<Folder>());
            // Magenta pixels become transparent, so the folder icon is drawn without its
            // background colour.
            bmpFolder.MakeTransparent(Color.Magenta);

            // Key paired with the folder bitmap for every object that is not a BaseElement; key
            // and bitmap are built once and captured by the delegate below instead of per node.
            string folderName = typeof(Folder).FullName;

            // The tree asks this delegate for an image key and image per object; elements are
            // keyed by their runtime type's full name, so all elements of one type share one key.
            this.filteredTreeControl.DefaultImageDelegate = (object o) =>
                {
                    if (o is BaseElement)
                    {
                        BaseElement element = (BaseElement)o;
                        return new KeyValuePair<string, Image>(o.GetType().FullName, element.DefaultImage);
                    }

                    // Anything else, including null (for which the `is` test is false), falls back
                    // to the folder image, for example the group nodes.
                    return new KeyValuePair<string, Image>(folderName, bmpFolder);
                };

            // prepare the value controls (they share their locations with other value controls)
            eventMessageSenderControl.Location = eventMessageReceiverControl.Location
                                               = initValueControl.Location;
            // The event message controls now take the init value slot (0,24 in the designer) and
            // the receiver com spec control takes the sender slot (0,50). No selection shows two
            // controls that share a slot: event message, operation and mode group values never
            // show the init value control, and a data element shows either the sender or the
            // receiver com spec control, never both.
            receiverComSpecControl.Location = senderComSpecControl.Location;

            // hide all controls
            this.initValueControl.Visible       = false;
            this.senderComSpecControl.Visible   = false;
            this.receiverComSpecControl.Visible = false;
            this.eventMessageSenderControl.Visible = false;
            this.eventMessageReceiverControl.Visible = false;

            // The context menu can't add or remove entries from this tree: the New, New2 and
            // Delete items are hidden.
            this.filteredTreeControl.TreeViewContextMenuStrip.ShowMenuItemNew2 = false;
            this.filteredTreeControl.TreeViewContextMenuStrip.ShowMenuItemNew = false;
            this.filteredTreeControl.TreeViewContextMenuStrip.ShowMenuItemDelete = false;
            this.filteredTreeControl.AddPredefinedFilter("All", "//*");
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the dialog manager.
        /// </summary>
        /// <value>The dialog manager that creates dialog instances.</value>
        internal IDialogManager DialogManager
        {
            get
            {
                return this.dialogManager;
            }

            set
            {
                this.dialogManager = value;
                // Only the receiver com spec control and the event message receiver control get
                // the manager; the sender-side controls are not given one here.
                this.receiverComSpecControl.DialogManager = value;
                this.eventMessageReceiverControl.DialogManager = value;
            }
        }

        /// <summary>
        /// Mirrors the tree's CheckBoxes flag. When false, selecting a node still sets Tag but
        /// shows no com spec panel. The data, operation and mode group setters then also skip
        /// check-state setup, while the calibration setter does it regardless.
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
        /// Sets the signal entities to display.
        /// </summary>
        /// <value>The signal entities.</value>
        internal IList<DataInterfaceElementValueEntityWrapper> DataInterfaceElementValues
        {
            set
            {
                // Every assignment starts by hiding and unbinding all detail controls and clearing
                // Tag, so no panel stays bound to an entity from the previous list.
                this.HideSubControls();

                // A null list stops here, leaving the tree's previous content in place with all
                // detail controls hidden.
                if (value != null)
                {
                    // Each wrapper's EditableEntity is added under a group path with one Name
                    // attribute; the loops and handlers below read the same entity back from
                    // TreeNodeTag.Element.
                    XmlDocBuilder treeBuilder = new XmlDocBuilder();
                    TreePath dataElements = new TreePath("DataElements");
                    TreePath eventMessages = new TreePath("EventMessages");

                    foreach (DataInterfaceElementValueEntityWrapper entityWrapper in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes.Add("Name", entityWrapper.EditableEntity.Name);

                        // Data element values go under DataElements; every other kind of value in
                        // the list goes under EventMessages.
                        if (entityWrapper.EditableEntity is DataElementValue)
                        {
                            treeBuilder.AddElement(dataElements, entityWrapper.EditableEntity, entityWrapper.EditableEntity.Name, attributes);
                        }
                        else
                        {
                            treeBuilder.AddElement(eventMessages, entityWrapper.EditableEntity, entityWrapper.EditableEntity.Name, attributes);
                        }
                    }

                    // Check marks can only be set once InitView has created the nodes, so this
                    // comes before the loops.
                    this.filteredTreeControl.InitView(treeBuilder);

                    if (this.ShowComSpecs)
                    {
                        // Detached so the programmatic check changes below don't run
                        // filteredTreeControl_AfterCheck, which would select each node and push
                        // IsComSpecAvailable through a wrapper. Removing a newly constructed
                        // delegate works because delegates compare equal by target and method.
                        this.filteredTreeControl.AfterCheck -= new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);

                        // Only two levels are walked: top-level group nodes and their direct
                        // children.
                        foreach (TreeNode treeNodes in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode treeNode in treeNodes.Nodes)
                            {
                                if (treeNode.Tag is TreeNodeTag)
                                {
                                    // `as` gives null when the tag's element is no
                                    // DataInterfaceElementValue, and such nodes keep their current
                                    // check state.
                                    DataInterfaceElementValue elementValue = (treeNode.Tag as TreeNodeTag).Element as DataInterfaceElementValue;

                                    if (elementValue != null)
                                    {
                                        // A node is checked when either com spec exists; for
                                        // example provided false and required true gives a checked
                                        // node.
                                        treeNode.Checked = elementValue.IsProvidedComSpecAvailable || elementValue.IsRequiredComSpecAvailable;
                                    }
                                }
                            }

                            // Once all children are set, the group becomes checked only if every
                            // child is.
                            this.UpdateTreeNodeCheckState(treeNodes);
                        }

                        // AfterCheck is not wired in the designer code, so the first setter call
                        // with ShowComSpecs true attaches it here; the removal above keeps
                        // repeated calls from stacking duplicate handlers.
                        this.filteredTreeControl.AfterCheck += new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as DataInterfaceElementValues, but every entry goes under a single
        /// OperationValues group.
        /// </summary>
        internal IList<OperationValueEntityWrapper> OperationValues 
        { 
            set
            {
                this.HideSubControls();

                if (value != null)
                {
                    XmlDocBuilder treeBuilder = new XmlDocBuilder();
                    TreePath operationValues = new TreePath("OperationValues");

                    foreach (OperationValueEntityWrapper entityWrapper in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes.Add("Name", entityWrapper.EditableEntity.Name);

                        treeBuilder.AddElement(operationValues, entityWrapper.EditableEntity, entityWrapper.EditableEntity.Name, attributes);
                    }

                    // Rebuilding the view must come before the check marks below are set.
                    this.filteredTreeControl.InitView(treeBuilder);

                    if (this.ShowComSpecs)
                    {
                        // Detached for the same reason as in the data element setter: the check
                        // changes below must not go through the AfterCheck handler.
                        this.filteredTreeControl.AfterCheck -= new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);

                        foreach (TreeNode treeNodes in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode treeNode in treeNodes.Nodes)
                            {
                                if (treeNode.Tag is TreeNodeTag)
                                {
                                    OperationValue elementValue = (treeNode.Tag as TreeNodeTag).Element as OperationValue;

                                    if (elementValue != null)
                                    {
                                        // Checked when the operation value has either a provided
                                        // or a required com spec.
                                        treeNode.Checked = elementValue.IsProvidedComSpecAvailable || elementValue.IsRequiredComSpecAvailable;
                                    }
                                }
                            }

                            // The group node is checked only when all of its operation children
                            // are.
                            this.UpdateTreeNodeCheckState(treeNodes);
                        }

                        this.filteredTreeControl.AfterCheck += new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow once more, with all entries under a single ModeDeclarationGroups group.
        /// </summary>
        internal IList<ModeDeclarationGroupValueEntityWrapper> ModeDeclarationGroupValues
        {
            set
            {
                this.HideSubControls();

                if (value != null)
                {
                    XmlDocBuilder treeBuilder = new XmlDocBuilder();
                    TreePath modeDeclarationGroups = new TreePath("ModeDeclarationGroups");

                    foreach (ModeDeclarationGroupValueEntityWrapper entityWrapper in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes.Add("Name", entityWrapper.EditableEntity.Name);

                        treeBuilder.AddElement(modeDeclarationGroups, entityWrapper.EditableEntity, entityWrapper.EditableEntity.Name, attributes);
                    }

                    this.filteredTreeControl.InitView(treeBuilder);

                    if (this.ShowComSpecs)
                    {
                        this.filteredTreeControl.AfterCheck -= new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);

                        foreach (TreeNode treeNodes in this.filteredTreeControl.Nodes)
                        {
                            foreach (TreeNode treeNode in treeNodes.Nodes)
                            {
                                if (treeNode.Tag is TreeNodeTag)
                                {
                                    ModeDeclarationGroupValue elementValue = (treeNode.Tag as TreeNodeTag).Element as ModeDeclarationGroupValue;

                                    if (elementValue != null)
                                    {
                                        // Checked when either side of the mode declaration group
                                        // value has a com spec.
                                        treeNode.Checked = elementValue.IsProvidedComSpecAvailable || elementValue.IsRequiredComSpecAvailable;
                                    }
                                }
                            }

                            // Derives the group's mark from its children after all of them are
                            // set.
                            this.UpdateTreeNodeCheckState(treeNodes);
                        }

                        this.filteredTreeControl.AfterCheck += new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other three setters, this one sets check marks and attaches AfterCheck
        /// whether or not ShowComSpecs is true.
        /// </summary>
        internal IList<CalibrationElementProvidedValueEntityWrapper> CalibrationElementValues 
        {
            set
            {
                this.HideSubControls();

                if (value != null)
                {
                    XmlDocBuilder treeBuilder = new XmlDocBuilder();
                    TreePath calibrationElements = new TreePath("CalibrationElements");

                    // The loop variable has the type CalibrationElementValueEntityWrapper, so
                    // foreach casts each list item to it explicitly.
                    foreach (CalibrationElementValueEntityWrapper entityWrapper in value)
                    {
                        Dictionary<string, string> attributes = new Dictionary<string, string>(1);
                        attributes.Add("Name", entityWrapper.EditableEntity.Name);

                        treeBuilder.AddElement(calibrationElements, entityWrapper.EditableEntity, entityWrapper.EditableEntity.Name, attributes);
                    }

                    this.filteredTreeControl.InitView(treeBuilder);

                    // Detached while the check marks are initialised, and attached again after the
                    // loop, so the first call here also wires the handler.
                    this.filteredTreeControl.AfterCheck -= new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);

                    foreach (TreeNode treeNodes in this.filteredTreeControl.Nodes)
                    {
                        foreach (TreeNode treeNode in treeNodes.Nodes)
                        {
                            if (treeNode.Tag is TreeNodeTag)
                            {
                                CalibrationElementValue elementValue = (treeNode.Tag as TreeNodeTag).Element as CalibrationElementValue;

                                if (elementValue != null)
                                {
                                    // Checked when the calibration value has either a provided or
                                    // a required com spec.
                                    treeNode.Checked = elementValue.IsProvidedComSpecAvailable || elementValue.IsRequiredComSpecAvailable;
                                }
                            }
                        }

                        // The CalibrationElements group node is checked only when every child is.
                        this.UpdateTreeNodeCheckState(treeNodes);
                    }

                    this.filteredTreeControl.AfterCheck += new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);
                }
            }
        }
        #endregion

        #region Private functions and events

        private void filteredTreeControl_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection starts from a blank state: all panels hidden and unbound, Tag null,
            // Properties item disabled.
            this.HideSubControls();

            // Nodes without a TreeNodeTag, and a null node, leave that blank state as it is.
            if (e.Node != null && e.Node.Tag is TreeNodeTag)
            {
                // surface the selected tag and allow properties menu item to be enabled
                Object element = (e.Node.Tag as TreeNodeTag).Element;

                if (element != null)
                {
                    // base class style tag to make this control easier to use as part of the whole structure
                    base.Tag = element;
                    this.filteredTreeControl.TreeViewContextMenuStrip.EnableMenuItemProperties = true;

                    // Without check boxes the element is still exposed through Tag and the
                    // Properties item, but no com spec panel is shown.
                    if (!this.ShowComSpecs)
                    {
                        return;
                    }

                    if (element is DataElementValue)
                    {
                        DataElementValue value = (DataElementValue)element;
                        this.initValueControl.Visible = true;

                        // IsProvided picks the sender side or the receiver side; the cast to
                        // DataInterfaceElementValue reaches that flag.
                        if (((DataInterfaceElementValue)value).IsProvided)
                        {
                            this.senderComSpecControl.Visible = true;
                            // The sender com spec control and the init value control share one
                            // wrapper instance, and AfterCheck later reads this DataSource back to
                            // set IsComSpecAvailable.
                            this.senderComSpecControl.DataSource = this.initValueControl.DataSource = new DataElementSenderValueEntityWrapper(value);
                        }
                        else
                        {
                            this.receiverComSpecControl.Visible = true;
                            // Receiver side: the receiver com spec control and the init value
                            // control share one receiver wrapper in the same way.
                            this.receiverComSpecControl.DataSource = this.initValueControl.DataSource = new DataElementReceiverValueEntityWrapper(value);
                        }
                    }
                    else if (element is EventMessageValue)
                    {
                        EventMessageValue value = (EventMessageValue)element;

                        // Event messages show only one of the two event message controls, chosen
                        // by the same provided test.
                        if (((DataInterfaceElementValue)value).IsProvided)
                        {
                            this.eventMessageSenderControl.Visible = true;
                            this.eventMessageSenderControl.DataSource = new EventMessageSenderValueEntityWrapper(value);
                        }
                        else
                        {
                            this.eventMessageReceiverControl.Visible = true;
                            this.eventMessageReceiverControl.DataSource = new EventMessageReceiverValueEntityWrapper(value);
                        }
                    }
                    else if (element is OperationValue)
                    {
                        // Operation values always use the event message receiver control, bound to
                        // a server-side wrapper; IsProvided is not consulted here.
                        this.eventMessageReceiverControl.Visible = true;
                        this.eventMessageReceiverControl.DataSource = new OperationValueServerEntityWrapper((OperationValue)element);
                    }
                    else if (element is ModeDeclarationGroupValue)
                    {
                        // Both event message controls are shown and bound to the same
                        // provided-side wrapper.
                        this.eventMessageSenderControl.Visible = this.eventMessageReceiverControl.Visible = true;
                        this.eventMessageSenderControl.DataSource 
                            = this.eventMessageReceiverControl.DataSource = new ModeDeclarationGroupProvidedValueEntityWrapper((ModeDeclarationGroupValue)element);
                        // The receiver control is moved directly below the sender control: with
                        // the sender at Y 24 and its designer height 30, the receiver goes to Y
                        // 54.
                        eventMessageReceiverControl.Location = new Point(eventMessageReceiverControl.Location.X, eventMessageSenderControl.Location.Y + eventMessageSenderControl.Size.Height);
                    }
                    else if (element is CalibrationElementValue)
                    {
                        CalibrationElementValue value = (CalibrationElementValue)element;
                        this.initValueControl.Visible = true;
                        // Calibration values show only the init value control, bound to a
                        // provided-side wrapper.
                        this.initValueControl.DataSource = new CalibrationElementProvidedValueEntityWrapper(value);
                    }
                }
                else
                {
                    // provide a pseudo node to anchor the properties dialog to
                    if (e.Node.Text == "DataElements")
                    {
                        // Reached for tags whose Element is null; the node text is matched so that
                        // Tag holds the value type. Any other text, such as CalibrationElements,
                        // leaves Tag null.
                        base.Tag = typeof(DataElementValue);
                    }
                    else if (e.Node.Text == "EventMessages")
                    {
                        base.Tag = typeof(EventMessageValue);
                    }
                    else if (e.Node.Text == "OperationValues")
                    {
                        base.Tag = typeof(OperationValue);
                    }
                    else if (e.Node.Text == "ModeDeclarationGroups")
                    {
                        base.Tag = typeof(ModeDeclarationGroupValue);
                    }
                }
            }
        }

        /// <summary>
        /// Hides all com spec controls.
        /// </summary>
        private void HideSubControls()
        {
            // Tag is cleared here as well; AfterSelect sets it again only for nodes with an
            // element or one of the four known group names.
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
            // The Properties item stays disabled until a node with an element is selected.
            this.filteredTreeControl.TreeViewContextMenuStrip.EnableMenuItemProperties = false;
        }

        /// <summary>
        /// Adjusts the check states of the selected parent/child.
        /// </summary>
        private void filteredTreeControl_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Nodes without a TreeNodeTag are ignored.
            if (e.Node != null && e.Node.Tag is TreeNodeTag)
            {
                // get the entity of the tree node
                Object element = (e.Node.Tag as TreeNodeTag).Element;

                // Owner nodes push their new state down to their children and then stop; the com
                // spec updates below apply only to non-owner nodes.
                if ((e.Node.Tag as TreeNodeTag).IsOwner)
                {
                    // Skipped when this change comes from UpdateTreeNodeCheckState at the end of a
                    // child's handler, so recomputing a parent never overwrites its other
                    // children.
                    if (!this.suppressAfterCheck)
                    {
                        // Set while the children change, so each child's own AfterCheck skips
                        // recomputing this parent, which already has the state being pushed.
                        this.suppressAfterCheck = true;

                        foreach (TreeNode node in e.Node.Nodes)
                        {
                            // Children that already match are left alone, and children whose com
                            // spec is not writable keep their state. Each changed child still runs
                            // the non-owner part of this handler, which selects that node, so the
                            // last changed child ends up selected.
                            if (node.Checked != e.Node.Checked && this.IsObjectWriteable((node.Tag as TreeNodeTag).Element))
                            {
                                // change only the ones which have the same state and which should be changed
                                node.Checked = e.Node.Checked;
                            }
                        }

                        this.suppressAfterCheck = false;
                    }

                    return;
                }

                // first select the node which was checked, so the filteredTreeControl_AfterSelect
                // event will be triggered and the *ValueEntityWrapper is set to the sub controls
                this.filteredTreeControl.SelectedNode = e.Node;

                if (element is DataElementValue)
                {
                    DataElementValue value = (DataElementValue)element;

                    if (((DataInterfaceElementValue)value).IsProvided)
                    {
                        // True unless the selection above did not take effect; in that case a
                        // separate wrapper is created, and no panel is refreshed.
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            DataElementSenderValueEntityWrapper entityWrapper
                                  = (DataElementSenderValueEntityWrapper)this.senderComSpecControl.DataSource;
                            // Casts the wrapper AfterSelect bound for a provided data element; the
                            // check mark becomes its IsComSpecAvailable.
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;

                            // refresh the sub controls
                            this.senderComSpecControl.ResetBindings();
                            // The init value control shares this wrapper, so it is refreshed as
                            // well.
                            this.initValueControl.ResetBindings();
                        }
                        else
                        {
                            DataElementSenderValueEntityWrapper entityWrapper = new DataElementSenderValueEntityWrapper(value);
                            // Not selected: a separate sender wrapper over the same value carries
                            // the new state.
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;
                        }
                    }
                    else
                    {
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            DataElementReceiverValueEntityWrapper entityWrapper
                              = (DataElementReceiverValueEntityWrapper)this.receiverComSpecControl.DataSource;
                            // Same for the receiver side, reading the wrapper bound to the
                            // receiver com spec control.
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;

                            // refresh the sub controls
                            this.receiverComSpecControl.ResetBindings();
                            this.initValueControl.ResetBindings();
                        }
                        else
                        {
                            DataElementReceiverValueEntityWrapper entityWrapper = new DataElementReceiverValueEntityWrapper(value);
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;
                        }
                    }
                }
                else if (element is EventMessageValue)
                {
                    EventMessageValue value = (EventMessageValue)element;

                    if (((DataInterfaceElementValue)value).IsProvided)
                    {
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            EventMessageSenderValueEntityWrapper entityWrapper
                                  = (EventMessageSenderValueEntityWrapper)this.eventMessageSenderControl.DataSource;
                            // The event message sender control holds the wrapper AfterSelect
                            // created for a provided event message.
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;

                            // refresh the sub controls
                            this.eventMessageSenderControl.ResetBindings();
                        }
                        else
                        {
                            EventMessageSenderValueEntityWrapper entityWrapper = new EventMessageSenderValueEntityWrapper(value);
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;
                        }
                    }
                    else
                    {
                        if (e.Node == this.filteredTreeControl.SelectedNode)
                        {
                            EventMessageReceiverValueEntityWrapper entityWrapper
                              = (EventMessageReceiverValueEntityWrapper)this.eventMessageReceiverControl.DataSource;
                            // Receiver side: the wrapper comes from the event message receiver
                            // control.
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;

                            // refresh the sub controls
                            this.eventMessageReceiverControl.ResetBindings();
                        }
                        else
                        {
                            EventMessageReceiverValueEntityWrapper entityWrapper = new EventMessageReceiverValueEntityWrapper(value);
                            entityWrapper.IsComSpecAvailable = e.Node.Checked;
                        }
                    }
                }
                else if (element is OperationValue)
                {
                    if (e.Node == this.filteredTreeControl.SelectedNode)
                    {
                        OperationValueServerEntityWrapper entityWrapper
                                  = (OperationValueServerEntityWrapper)this.eventMessageReceiverControl.DataSource;
                        // Operation values are bound to the event message receiver control, so its
                        // DataSource is read back.
                        entityWrapper.IsComSpecAvailable = e.Node.Checked;

                        // refresh the sub controls
                        this.eventMessageReceiverControl.ResetBindings();
                    }
                    else
                    {
                        OperationValueServerEntityWrapper entityWrapper = new OperationValueServerEntityWrapper((OperationValue)element);
                        entityWrapper.IsComSpecAvailable = e.Node.Checked;
                    }
                }
                else if (element is ModeDeclarationGroupValue)
                {
                    if (e.Node == this.filteredTreeControl.SelectedNode)
                    {
                        ModeDeclarationGroupProvidedValueEntityWrapper entityWrapper
                                  = (ModeDeclarationGroupProvidedValueEntityWrapper)this.eventMessageSenderControl.DataSource;
                        // Read from the sender control, although both event message controls share
                        // this wrapper, so both are refreshed below.
                        entityWrapper.IsComSpecAvailable = e.Node.Checked;

                        // refresh the sub controls
                        this.eventMessageSenderControl.ResetBindings();
                        this.eventMessageReceiverControl.ResetBindings();
                    }
                    else
                    {
                        ModeDeclarationGroupProvidedValueEntityWrapper entityWrapper = new ModeDeclarationGroupProvidedValueEntityWrapper((ModeDeclarationGroupValue)element);
                        // Not selected: a separate provided-side wrapper takes the new state.
                        entityWrapper.IsComSpecAvailable = e.Node.Checked;
                    }
                }
                else if (element is CalibrationElementValue)
                {
                    // No selected-node test here: the cast relies on AfterSelect having bound a
                    // calibration wrapper to the init value control for this node.
                    CalibrationElementValueEntityWrapper entityWrapper
                                  = (CalibrationElementValueEntityWrapper)this.initValueControl.DataSource;
                    entityWrapper.IsComSpecAvailable = e.Node.Checked;

                    this.initValueControl.ResetBindings();
                }

                if (!this.suppressAfterCheck)
                {
                    // adjust parent node only when AfterCheck is not suppressed 
                    this.suppressAfterCheck = true;

                    // Recomputes the parent while the flag is set, so the parent's own AfterCheck
                    // doesn't push its new state back down. Example: in a group of three checked
                    // children, unchecking one counts 2 of 3 and unchecks the parent; without the
                    // flag the owner branch would then uncheck the other two writable children.
                    // For top-level nodes Parent is null, and the call returns at once.
                    this.UpdateTreeNodeCheckState(e.Node.Parent);

                    this.suppressAfterCheck = false;
                }
            }
        }

        /// <summary>
        /// Opens the appropriate properties window.
        /// </summary>
        private void filteredTreeControl_PropertiesClicked(object sender, EventArgs e)
        {
            // Wired to both DoubleClick and PropertiesClicked. Nodes without an element, such as
            // groups, and a missing dialog manager do nothing.
            if (this.filteredTreeControl.SelectedNode != null
              && this.filteredTreeControl.SelectedNode.Tag is TreeNodeTag
              && (this.filteredTreeControl.SelectedNode.Tag as TreeNodeTag).Element != null
              && this.DialogManager != null)
            {
                this.DialogManager.ShowDialog(((TreeNodeTag)this.filteredTreeControl.SelectedNode.Tag).Element);

                // The check mark and node text are then re-read from the entity, so the tree
                // matches whatever state the entity has after the dialog.
                bool checkState = this.ExtractComspecCheckState(((TreeNodeTag)this.filteredTreeControl.SelectedNode.Tag).Element);

                this.RefreshNodeDisplay(this.filteredTreeControl.SelectedNode, checkState);
            }
        }

        /// <summary>
        /// Reads com spec state directly from the entity, not through a wrapper. Data element and
        /// event message values count when either com spec object exists. Operation and mode group
        /// values use only the provided flag, and calibration values only the provided com spec.
        /// Any other object, including null, gives false.
        /// </summary>
        private bool ExtractComspecCheckState(object element)
        {
            DataElementValue datapool = element as DataElementValue;

            if (datapool != null)
            {
                return datapool.ProvidedComSpec != null || datapool.RequiredComSpec != null;
            }
            
            EventMessageValue eventMessage = element as EventMessageValue;

            if (eventMessage != null)
            {
                return eventMessage.ProvidedComSpec != null || eventMessage.RequiredComSpec != null;
            }

            OperationValue operation = element as OperationValue;
            if (operation != null)
            {
                return operation.IsProvidedComSpecAvailable;
            }

            ModeDeclarationGroupValue modeDeclarationGroup = element as ModeDeclarationGroupValue;
            if (modeDeclarationGroup != null)
            {
                return modeDeclarationGroup.IsProvidedComSpecAvailable;
            }

            CalibrationElementValue calibrationElement = element as CalibrationElementValue;

            return calibrationElement != null && calibrationElement.ProvidedComSpec != null;
        }

        /// <summary>
        /// Refreshes the node with current values.
        /// </summary>
        private void RefreshNodeDisplay(TreeNode treeNode, bool checkState)
        {
            // The mark changes with AfterCheck detached, because the state already comes from the
            // entity and the handler would push it back and recompute the parent. The
            // remove-then-add pair also attaches the handler if it was not attached before.
            if (treeNode.Checked != checkState)
            {
                this.filteredTreeControl.AfterCheck -= new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);
                treeNode.Checked = checkState;
                this.filteredTreeControl.AfterCheck += new TreeViewEventHandler(this.filteredTreeControl_AfterCheck);
            }

            TreeNodeTag tag = treeNode.Tag as TreeNodeTag;

            if (tag != null)
            {
                NamedEntity namedElement = tag.Element as NamedEntity;

                if (namedElement != null)
                {
                    // The node text follows the entity's current Name.
                    treeNode.Text = namedElement.Name;
                }
            }

            // Called directly with a null sender, which the handler does not use, to rebind the
            // detail panels to new wrappers over the refreshed entity.
            this.filteredTreeControl_AfterSelect(null, new TreeViewEventArgs(treeNode));
        }

        /// <summary>
        /// Updates the check state of the parents in case of a tristate node.
        /// </summary>
        /// <param name="node">The tree node.</param>
        private void UpdateTreeNodeCheckState(TreeNode node)
        {
            // Setting node.Checked below raises AfterCheck whenever the handler is attached, so
            // callers either detach it or set suppressAfterCheck first.
            if (node == null)
            {
                return;
            }

            // count all checked boxes in this node
            int checkedBoxes = 0;

            // Only direct children are counted. The node ends checked only when all are checked: 3
            // of 3 gives true, 2 of 3 gives false, and a node without children counts 0 of 0 and
            // becomes checked.
            foreach (TreeNode childNode in node.Nodes)
            {
                if (childNode.Checked)
                {
                    checkedBoxes++;
                }
            }

            // depending on the previously counted number of checked boxes, define the check box state of the current node
            node.Checked = (checkedBoxes == node.Nodes.Count) ? true : false;
        }

        /// <summary>
        /// Cancel the event that the check box will check or unchek if the element cant be changed.
        /// </summary>
        private void FitredTreeControl_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Nodes without a tag or with a null element, such as the group nodes, are never
            // blocked; any other node is blocked when its com spec is not writable.
            if (e.Node != null && e.Node.Tag != null && (e.Node.Tag as TreeNodeTag).Element != null)
            {
                e.Cancel = !IsObjectWriteable((e.Node.Tag as TreeNodeTag).Element);
            }
        }

        /// <summary>
        /// Returns whether the element can be changed or not.
        /// </summary>
        /// <returns>True if the element can be changed, false else</returns>
        private bool IsObjectWriteable(Object element)
        {
            // Defaults to false, so an object of none of the five handled types, or null, counts
            // as not writable.
            bool isWriteable = false;

            if (element is DataElementValue)
            {
                DataElementValue value = (DataElementValue)element;

                // IsProvided decides which side is asked: provided values use
                // CheckIsProvidedComSpecWriteable, all others CheckIsRequiredComSpecWriteable. The
                // remaining branches follow the same rule.
                if (((DataInterfaceElementValue)value).IsProvided)
                {
                    isWriteable = ((DataInterfaceElementValue)value).CheckIsProvidedComSpecWriteable();
                }
                else
                {
                    isWriteable = ((DataInterfaceElementValue)value).CheckIsRequiredComSpecWriteable();
                }
            }
            else if (element is EventMessageValue)
            {
                EventMessageValue value = (EventMessageValue)element;

                if (((DataInterfaceElementValue)value).IsProvided)
                {
                    isWriteable = ((DataInterfaceElementValue)value).CheckIsProvidedComSpecWriteable();
                }
                else
                {
                    isWriteable = ((DataInterfaceElementValue)value).CheckIsRequiredComSpecWriteable();
                }
            }
            else if (element is OperationValue)
            {
                OperationValue value = (OperationValue)element;

                if (value.IsProvided)
                {
                    isWriteable = value.CheckIsProvidedComSpecWriteable();
                }
                else
                {
                    isWriteable = value.CheckIsRequiredComSpecWriteable();
                }
            }
            else if (element is ModeDeclarationGroupValue)
            {
                ModeDeclarationGroupValue value = (ModeDeclarationGroupValue)element;

                if (value.IsProvided)
                {
                    isWriteable = value.CheckIsProvidedComSpecWriteable();
                }
                else
                {
                    isWriteable = value.CheckIsRequiredComSpecWriteable();
                }
            }
            else if (element is CalibrationElementValue)
            {
                CalibrationElementValue value = (CalibrationElementValue)element;

                if (value.IsProvided)
                {
                    isWriteable = value.CheckIsProvidedComSpecWriteable();
                }
                else
                {
                    isWriteable = value.CheckIsRequiredComSpecWriteable();
                }
            }

            return isWriteable;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent; disposing it releases whatever the
            // designer registered in that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterfaceValueComSpecControl));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.filteredTreeControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.FilteredTreeControl();
            this.initValueControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InitValueControl();
            this.eventMessageReceiverControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageReceiverControl();
            this.eventMessageSenderControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.EventMessageSenderControl();
            this.receiverComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ReceiverComSpecControl();
            this.senderComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.SenderComSpecControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.filteredTreeControl);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.initValueControl);
            this.splitContainer.Panel2.Controls.Add(this.eventMessageReceiverControl);
            this.splitContainer.Panel2.Controls.Add(this.eventMessageSenderControl);
            this.splitContainer.Panel2.Controls.Add(this.receiverComSpecControl);
            this.splitContainer.Panel2.Controls.Add(this.senderComSpecControl);
            this.splitContainer.Size = new System.Drawing.Size(480, 320);
            this.splitContainer.SplitterDistance = 188;
            this.splitContainer.TabIndex = 0;
            // 
            // filteredTreeControl
            // 
            this.filteredTreeControl.CheckBoxes = true;
            this.filteredTreeControl.CheckedElements = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.CheckedElements")));
            this.filteredTreeControl.CheckedNodes = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.CheckedNodes")));
            this.filteredTreeControl.DefaultImageDelegate = null;
            this.filteredTreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filteredTreeControl.Location = new System.Drawing.Point(0, 0);
            this.filteredTreeControl.MinimumSize = new System.Drawing.Size(50, 50);
            this.filteredTreeControl.MultipleSelect = false;
            this.filteredTreeControl.Name = "filteredTreeControl";
            this.filteredTreeControl.SelectedElement = null;
            this.filteredTreeControl.SelectedElements = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.SelectedElements")));
            this.filteredTreeControl.SelectedNode = null;
            this.filteredTreeControl.SelectedNodes = ((System.Collections.ArrayList)(resources.GetObject("filteredTreeControl.SelectedNodes")));
            this.filteredTreeControl.Size = new System.Drawing.Size(188, 320);
            this.filteredTreeControl.TabIndex = 0;
            this.filteredTreeControl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.filteredTreeControl_AfterSelect);
            this.filteredTreeControl.DoubleClick += new System.EventHandler(this.filteredTreeControl_PropertiesClicked);
            this.filteredTreeControl.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.FitredTreeControl_BeforeCheck);
            this.filteredTreeControl.PropertiesClicked += new System.EventHandler(this.filteredTreeControl_PropertiesClicked);
            // 
            // eventMessageReceiverControl
            // 
            this.eventMessageReceiverControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventMessageReceiverControl.AutoSize = false;
            this.eventMessageReceiverControl.Location = new System.Drawing.Point(0, 232);
            this.eventMessageReceiverControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageReceiverControl.MinimumSize = new System.Drawing.Size(250, 50);
            this.eventMessageReceiverControl.Name = "eventMessageReceiverControl";
            this.eventMessageReceiverControl.Size = new System.Drawing.Size(288, 55);
            this.eventMessageReceiverControl.TabIndex = 4;
            // 
            // initValueControl
            // 
            this.initValueControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.initValueControl.AutoSize = false;
            this.initValueControl.Location = new System.Drawing.Point(0, 24);
            this.initValueControl.Margin = new System.Windows.Forms.Padding(0);
            this.initValueControl.Name = "initValueControl";
            this.initValueControl.Size = new System.Drawing.Size(263, 26);
            this.initValueControl.TabIndex = 0;
            // 
            // eventMessageSenderControl
            // 
            this.eventMessageSenderControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventMessageSenderControl.AutoSize = false;
            this.eventMessageSenderControl.Location = new System.Drawing.Point(0, 202);
            this.eventMessageSenderControl.Margin = new System.Windows.Forms.Padding(0);
            this.eventMessageSenderControl.MinimumSize = new System.Drawing.Size(264, 25);
            this.eventMessageSenderControl.Name = "eventMessageSenderControl";
            this.eventMessageSenderControl.Size = new System.Drawing.Size(289, 30);
            this.eventMessageSenderControl.TabIndex = 3;
            // 
            // receiverComSpecControl
            // 
            this.receiverComSpecControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.receiverComSpecControl.AutoSize = false;
            this.receiverComSpecControl.Location = new System.Drawing.Point(0, 98);
            this.receiverComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            this.receiverComSpecControl.MinimumSize = new System.Drawing.Size(250, 103);
            this.receiverComSpecControl.Name = "receiverComSpecControl";
            this.receiverComSpecControl.Size = new System.Drawing.Size(288, 104);
            this.receiverComSpecControl.TabIndex = 2;
            // 
            // senderComSpecControl
            // 
            this.senderComSpecControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.senderComSpecControl.AutoSize = false;
            this.senderComSpecControl.Location = new System.Drawing.Point(0, 50);
            this.senderComSpecControl.Margin = new System.Windows.Forms.Padding(0);
            this.senderComSpecControl.MinimumSize = new System.Drawing.Size(250, 48);
            this.senderComSpecControl.Name = "senderComSpecControl";
            this.senderComSpecControl.Size = new System.Drawing.Size(288, 48);
            this.senderComSpecControl.TabIndex = 1;
            // 
            // InterfaceValueComSpecControl
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "InterfaceValueComSpecControl";
            this.Size = new System.Drawing.Size(480, 320);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
