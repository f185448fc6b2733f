/*
 * Builds the General property page for one RTE event: a shared general-information block, the
 * owning runnable's name, and either a tree of selectable model elements or a period box,
 * depending on the event's runtime type. Setting DataObjects drives the whole page.
 * CreateEventInstances stores the event in the field for its type and fills the tree, then
 * BindToValues binds the first list item and forwards its change notifications to DataChanged.
 * When the user picks a tree node, the AfterSelect handler writes that node's model object into
 * the event, first checking it through a CheckSet method where the event has one. The static node
 * builders each return null when they add nothing, so empty ports and interfaces drop out of the
 * tree.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using static torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  #region RteEventGeneral
  /// <summary>
  /// Shows the period controls instead of the tree only for timing events, and shows the activation
  /// combo only for mode switch events. These layout choices are made when DataObjects is set.
  /// </summary>
  internal class RteEventGeneral : UserControl, IPropertyUserControl
  {
    #region Private Data Members

    /// <summary>
    /// Callback raised when the edited event or the timing event reports a property change, and
    /// with null arguments before the tree selection moves.
    /// </summary>
    private EventHandler dataChanged;
    /// <summary>
    /// List passed in through DataObjects; only its first item is read anywhere in this class.
    /// </summary>
    private IList rteEventList;
    /// <summary>
    /// First item of rteEventList cast to RteEvent; both the binding source and the AfterSelect
    /// dispatch work on it.
    /// </summary>
    private RteEvent editableRteEvent;
    private CommonBindingSource rteBindingSource;

    /// <summary>
    /// Typed views of rteEventList[0], assigned by CreateEventInstances. For one item, only the
    /// field whose case matches the item's type name is assigned, and SetTreeviewNodeSelection
    /// tests these fields in a fixed order to choose its matcher.
    /// </summary>
    private AsynchronousServerCallReturnEvent asyncronousEvent;
    private DataReceivedEvent dataReceivedEvent;
    private DataReceiveErrorEvent dataReceivedErrorEvent;
    private DataSendCompletedEvent dataSendCompletedEvent;
    private ModeSwitchEvent modeSwitchEvent;
    private OperationInvokedEvent operationInvokedEvent;
    private TimingEvent timingEvent;

    private IContainer components;
    private Label lblTreeTitle;
    private SelectionRetainedTreeView tvwRteEvents;
    private TextBox txtRunnable;
    private Label lblRunnable;
    private GeneralInformation generalInformation;
    private TextBox txtPeriod;
    private Label lblPeriod;
    private ImageList imgRTEEvents;
    private Label periodUnitLabel;
    private Label lblActivation;
    private ComboBox cboActivation;
    #endregion Private Data Members

    #region Properties

    /// <summary>
    /// Designer setup must run before ControlSettings, because ControlSettings reads the controls
    /// that setup creates.
    /// </summary>
    public RteEventGeneral()
    {
      InitializeComponent();
      ControlSettings();
    }

    public EventHandler DataChanged
    {
      get { return dataChanged; }
      set { dataChanged = value; }
    }
    #endregion Properties

    /// <summary>
    /// Default layout: tree and title shown, period controls hidden. The TimingEvent branch of
    /// CreateEventInstances reverses this, and single selection fits the single reference each
    /// event holds.
    /// </summary>
    private void ControlSettings()
    {
      tvwRteEvents.Visible = true;
      lblTreeTitle.Visible = true;
      txtPeriod.Visible = false;
      lblPeriod.Visible = false;
      periodUnitLabel.Visible = false;
      tvwRteEvents.MultipleSelect = false;
    }

    /// <summary>
    /// Order matters here. The binding source needs editableRteEvent from EditableCopies, and
    /// BindToGeneral needs the binding source.
    /// </summary>
    private void BindToValues()
    {
      EditableCopies();
      CreateBindingSources();
      BindToGeneral();
    }

    private void EditableCopies()
    {
      // Only the first list item is edited, consistent with SupportsMultiEdit returning false.
      editableRteEvent = rteEventList[0] as RteEvent;
      editableRteEvent.DisabledModesGui.ShallowCopyOfChilds();

      // The runnable box is filled only when the runnable reference resolves; otherwise its text
      // is left as it was.
      if (editableRteEvent.RunnableGui.IsAlive)
      {
        txtRunnable.Text = editableRteEvent.RunnableTarget.NameGui;
      }
      // Every property change on the edited event is relayed to DataChanged through the handler
      // below.
      editableRteEvent.PropertyChanged += EditableRteEvent_PropertyChanged;

      // timingEvent is assigned by CreateEventInstances, which DataObjects calls before this
      // method, so this check reflects the current item's type.
      if (timingEvent != null)
      {
        timingEvent.PropertyChanged += EditableRteEvent_PropertyChanged;
      }
    }

    /// <summary>
    /// Passes model notifications on unchanged to the DataChanged callback. When no callback is
    /// set, they are dropped.
    /// </summary>
    private void EditableRteEvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (dataChanged != null)
      {
        dataChanged(sender, e);
      }
    }

    private void CreateBindingSources()
    {
      // A new binding source is created on each call, wrapping editableRteEvent. The
      // ISupportInitialize pair brackets the DataSource assignment.
      rteBindingSource = new CommonBindingSource();
      ((System.ComponentModel.ISupportInitialize)(rteBindingSource)).BeginInit();
      rteBindingSource.DataSource = editableRteEvent;
      ((System.ComponentModel.ISupportInitialize)(rteBindingSource)).EndInit();
    }

    private void BindToGeneral()
    {
      // The general-information block binds to this same source, so it edits the same object as
      // the period box.
      generalInformation.BindingControls(rteBindingSource);
      if (timingEvent != null)
      {
        // A control cannot hold two bindings for the same property, so any earlier Text binding is
        // cleared before adding one.
        txtPeriod.DataBindings.Clear();
        // With formatting enabled and OnPropertyChanged, each text change is pushed into
        // CycleTimeGui immediately rather than on validation.
        txtPeriod.DataBindings.Add("Text", rteBindingSource, "CycleTimeGui", true, DataSourceUpdateMode.OnPropertyChanged);
        // Negative padding pulls the error icon 18 pixels toward the text box so that it overlaps
        // the box.
        generalInformation.ErrorProvider.SetIconPadding(txtPeriod, -18);
      }
      if (editableRteEvent is ModeSwitchEvent)
      {
        // The items are the enum values themselves, so the combo shows their ToString names, which
        // CboActivation_SelectedIndexChanged compares against.
        cboActivation.Items.Add(ModeActivationKind.Entry);
        cboActivation.Items.Add(ModeActivationKind.Exit);

        modeSwitchEvent = (ModeSwitchEvent)editableRteEvent;
        cboActivation.Visible = true;
        lblActivation.Visible = true;
        cboActivation.BringToFront();
        lblActivation.BringToFront();

        if (modeSwitchEvent != null)
          cboActivation.Text = modeSwitchEvent.Activation.ToString();
      }
    }

    /// <summary>
    /// selectedType is the exact runtime type name of the first list item; a name that matches no
    /// case leaves the default layout and an empty tree. Each tree-based branch stores the typed
    /// event, sets the title, fills the tree and then selects the node for the event's current
    /// reference.
    /// </summary>
    private void CreateEventInstances(string selectedType)
    {
      switch (selectedType)
      {
        #region AsynchronousServerCallReturnEvent

        case "AsynchronousServerCallReturnEvent":
          {
            asyncronousEvent = rteEventList[0] as AsynchronousServerCallReturnEvent;
            if (asyncronousEvent != null)
            {
              lblTreeTitle.Text = "Select Operations:";
              AsynchronousServerCallReturnsEvent();
              SetTreeviewNodeSelection();
            }
            break;
          }
        #endregion AsynchronousServerCallReturnEvent

        #region DataReceivedEvent
        case "DataReceivedEvent":
          {
            dataReceivedEvent = rteEventList[0] as DataReceivedEvent;
            if (dataReceivedEvent != null)
            {
              lblTreeTitle.Text = "Select Data Elements/Event Messages:";
              DataReceivedEvent();
              SetTreeviewNodeSelection();
            }
            break;
          }
        #endregion DataReceivedEvent

        #region DataSendCompletedEvent
        case "DataSendCompletedEvent":
          {
            dataSendCompletedEvent = rteEventList[0] as DataSendCompletedEvent;
            if (dataSendCompletedEvent != null)
            {
              lblTreeTitle.Text = "Select DataAccess:";
              DataSendCompletedEvent();
              SetTreeviewNodeSelection();
            }
            break;
          }
        #endregion DataSendCompletedEvent

        #region ModeSwitchEvent
        case "ModeSwitchEvent":
          {
            modeSwitchEvent = rteEventList[0] as ModeSwitchEvent;
            if (modeSwitchEvent != null)
            {
              lblTreeTitle.Text = "Select Modes:";
              // For mode switch events the title and tree move to fixed positions, and
              // BindToGeneral later shows the activation controls.
              lblTreeTitle.Location = new Point(3, 181);
              tvwRteEvents.Location = new Point(6, 201);
              ModeSwitchEvent(tvwRteEvents, modeSwitchEvent);
              // Mode trees are one level deeper, so selection uses SetModeSelection rather than
              // SetTreeviewNodeSelection.
              SetModeSelection();
            }
            break;
          }
        #endregion ModeSwitchEvent

        #region DataReceiveErrorEvent
        case "DataReceiveErrorEvent":         
          {
            dataReceivedErrorEvent = rteEventList[0] as DataReceiveErrorEvent;
            if (dataReceivedErrorEvent != null)
            {
              lblTreeTitle.Text = "Select Data Elements/Event Messages:";
              DataReceiveErrorEvent();
              SetTreeviewNodeSelection();
            }
            break;
          }
        #endregion DataReceiveErrorEvent

        #region OperationInvokedEvent
        case "OperationInvokedEvent":
          {
            operationInvokedEvent = rteEventList[0] as OperationInvokedEvent;
            if (operationInvokedEvent != null)
            {
              lblTreeTitle.Text = "Select Operations:";
              OperationInvokedEvent();
              SetTreeviewNodeSelection();
            }
            break;
          }
        #endregion OperationInvokedEvent

        #region TimingEvent
        case "TimingEvent":
          {
            // Setting this field is what makes EditableCopies, BindToGeneral and IsValid handle
            // the period box.
            timingEvent = rteEventList[0] as TimingEvent;
            // Replaces the tree with the period label, unit label and text box, bringing each to
            // the front so it draws over overlapping controls.
            tvwRteEvents.Visible = false;
            lblPeriod.Visible = true;
            lblPeriod.BringToFront();
            lblPeriod.Enabled = true;
            periodUnitLabel.Visible = true;
            periodUnitLabel.BringToFront();
            periodUnitLabel.Enabled = true;
            txtPeriod.Visible = true;
            txtPeriod.BringToFront();
            lblTreeTitle.Visible = false;
            break;
          }
        #endregion TimingEvent
      }
    }

    /// <summary>
    /// The tree has the behaviour root at level 0, runnables at level 1 and their operation
    /// accesses at level 2, the level AfterSelect accepts for this event type.
    /// </summary>
    private void AsynchronousServerCallReturnsEvent()
    {
      InternalBehaviourEntity ibObject = null;
      TreeNode rootNode;
      if (asyncronousEvent != null)
      {
        ibObject = asyncronousEvent.Owner as InternalBehaviourEntity;
        if (ibObject != null)
        {
          // The root below uses fixed image index 0 and runnables use index 1; these pair with
          // this image and the runnable image when those are the list's first two entries.
          tvwRteEvents.ImageList.Images.Add("IBTImage", ibObject.ActualImage);
          // false selects operation accesses rather than data accesses as the leaves under each
          // runnable.
          rootNode = AddRunnables(ibObject, tvwRteEvents.ImageList, false);
          if (rootNode != null)
          {
            rootNode.Text = ibObject.NameGui;
            rootNode.Tag = ibObject;
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            tvwRteEvents.Nodes.Add(rootNode);
            rootNode.Expand();
          }
        }
      }
    }

    /// <summary>
    /// Builds an unlabelled root with one child per client interface that has at least one live
    /// operation; the caller sets the root's text and image. It returns null when no interface
    /// contributed, and operationList is passed through so that operations already chosen are
    /// grayed.
    /// </summary>
    public static TreeNode AddClientInterfaces(ClientInterfaceList clientInterfaceList, ImageList imageList, ArrayList operationList)
    {
      TreeNode rootNode = new TreeNode();
      int imgIndex;
      TreeNode node;
      foreach (ClientServerInterfacePart cPart in clientInterfaceList)
      {
        // AddStrip returns the index of the first image it adds. A strip wider than the list's
        // image size is split into several images, and only the first is used here.
        imgIndex = imageList.Images.AddStrip(cPart.ActualImage);
        node = AddOperations(cPart.PortOperations, imageList, operationList);
        if (node != null)
        {
          node.Text = cPart.NameGui;
          node.Tag = cPart;
          node.ImageIndex = imgIndex;
          node.SelectedImageIndex = imgIndex;
          rootNode.Nodes.Add(node);
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }

    /// <summary>
    /// Adds one child per operation whose entity reference is alive, tagged with its PortOperation,
    /// and skips dead references without a placeholder. It returns null when no operation
    /// qualified.
    /// </summary>
    public static TreeNode AddOperations(ClientServerInterfacePart.PortOperationList operationList, ImageList imageList, ArrayList addedOperationList)
    {
      TreeNode node = new TreeNode();
      int imgIndex;
      TreeNode operationNode;
      foreach (PortOperation operation in operationList)
      {
        if (operation.OperationEntityPart.IsAlive)
        {
          imgIndex = imageList.Images.AddStrip(operation.OperationEntityPartTarget.ActualImage);
          operationNode = node.Nodes.Add(operation.OperationEntityPartTarget.NameGui);
          operationNode.Tag = operation;
          operationNode.ImageIndex = imgIndex;
          operationNode.SelectedImageIndex = imgIndex;
          // Selected Operations are shown Grayed.
          if (addedOperationList != null && addedOperationList.Contains(operation))
          {
            // Clearing Tag means handlers that cast the Tag get null, so a grayed node is never
            // matched or written back.
            operationNode.Tag = null;
            operationNode.ForeColor = SystemColors.GrayText;
          }
        }
      }

      if (node.Nodes.Count > 0)
      {
        return node;
      }
      return null;
    }

    /// <summary>
    /// Serves both received and receive-error events. The data-received field is checked first, so
    /// its owner is used if both fields are set. The tree has the port at level 0, receiver
    /// interfaces at level 1 and data elements or event messages at level 2.
    /// </summary>
    private void DataReceivedEvent()
    {
      InternalBehaviourEntity ibObject = null;
      if (dataReceivedEvent != null)
      {
        ibObject = dataReceivedEvent.Owner as InternalBehaviourEntity;
      }
      else if (dataReceivedErrorEvent != null)
      {
        ibObject = dataReceivedErrorEvent.Owner as InternalBehaviourEntity;
      }
      if ((ibObject != null) && (ibObject.SoftwareComponentOwner != null))
      {
        int imgIndex;
        TreeNode node;
        foreach (AssemblyPortPart apPart in ibObject.SoftwareComponentOwner.AssemblyPortsGui)
        {
          imgIndex = tvwRteEvents.ImageList.Images.AddStrip(apPart.ActualImage);
          // No list of already-used elements is passed, so nothing is grayed and every element
          // node keeps its Tag.
          node = AddReceiverInterfaces(apPart.Receiver, tvwRteEvents.ImageList, null);
          if (node != null)
          {
            // Port nodes get no Tag; AfterSelect acts only on level 2, so they never need one.
            node.Text = apPart.NameGui;
            node.ImageIndex = imgIndex;
            node.SelectedImageIndex = imgIndex;
            tvwRteEvents.Nodes.Add(node);
            node.Expand();
          }
        }
      }
    }

    /// <summary>
    /// For each receiver interface, data elements are added first and event messages are appended
    /// to the same node, so one interface node can hold both kinds. Interfaces that contribute
    /// neither are skipped.
    /// </summary>
    public static TreeNode AddReceiverInterfaces(ReceiverInterfaceList receiverInterfaceList, ImageList imageList, ArrayList portElementList)
    {
      TreeNode rootNode = new TreeNode();
      TreeNode interfaceNode = null;
      int imgIndex;
      foreach (SenderReceiverInterfacePart receiver in receiverInterfaceList)
      {
        imgIndex = imageList.Images.AddStrip(receiver.ActualImage);
        interfaceNode = AddDataElements(receiver, imageList, portElementList);
        // Passing the data-element node lets AddEventMessages append to it, or create its own node
        // when it is null.
        interfaceNode = AddEventMessages(receiver, interfaceNode, imageList, portElementList);
        if (interfaceNode != null)
        {
          interfaceNode.Text = receiver.NameGui;
          interfaceNode.Tag = receiver;
          interfaceNode.ImageIndex = imgIndex;
          interfaceNode.SelectedImageIndex = imgIndex;
          rootNode.Nodes.Add(interfaceNode);
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }

    public static TreeNode AddEventMessages(SenderReceiverInterfacePart senderReceiver, TreeNode eventMessageNode, ImageList imageList, ArrayList portElementList)
    {
      // When the caller passes a node that already has children, that node is always returned;
      // null comes back only if the final node has no children.
      if (eventMessageNode == null)
        eventMessageNode = new TreeNode();
      int imgIndex;
      TreeNode dataNode;
      foreach (PortEventMessage data in senderReceiver.PortEventMessages)
      {
        // Dead event message references are skipped. Live ones are tagged with their
        // PortEventMessage unless they are already in portElementList.
        if (data.EventMessageEntityPart.IsAlive)
        {
          imgIndex = imageList.Images.AddStrip(data.EventMessageEntityPartTarget.ActualImage);
          if (data != null)
          {
            dataNode = eventMessageNode.Nodes.Add(data.EventMessageEntityPartTarget.NameGui);
            dataNode.Tag = data;
            dataNode.ImageIndex = imgIndex;
            dataNode.SelectedImageIndex = imgIndex;
            if (portElementList != null && portElementList.Contains(data))
            {
              dataNode.Tag = null;
              dataNode.ForeColor = SystemColors.GrayText;
            }
          }
        }
      }
      if (eventMessageNode.Nodes.Count > 0)
      {
        return eventMessageNode;
      }
      return null;
    }

    /// <summary>
    /// Same shape as AddEventMessages, but it always starts a new node and lists PortDataElements
    /// instead of event messages.
    /// </summary>
    public static TreeNode AddDataElements(SenderReceiverInterfacePart senderReceiver, ImageList imageList, ArrayList portElementList)
    {
      TreeNode node = new TreeNode();
      int imgIndex;
      TreeNode dataNode;
      foreach (PortDataElement data in senderReceiver.PortDataElements)
      {
        if (data.DataElementEntityPart.IsAlive)
        {
          imgIndex = imageList.Images.AddStrip(data.DataElementEntityPartTarget.ActualImage);
          if (data != null)
          {
            dataNode = node.Nodes.Add(data.DataElementEntityPartTarget.NameGui);
            dataNode.Tag = data;
            dataNode.ImageIndex = imgIndex;
            dataNode.SelectedImageIndex = imgIndex;
            if (portElementList != null && portElementList.Contains(data))
            {
              dataNode.Tag = null;
              dataNode.ForeColor = SystemColors.GrayText;
            }
          }
        }
      }
      if (node.Nodes.Count > 0)
      {
        return node;
      }
      return null;
    }

    /// <summary>
    /// Called for each level-2 node. If several nodes carry the event's operation, the last one
    /// visited stays selected.
    /// </summary>
    private void SetforOperationInvokedEvent(TreeNode operationNode)
    {
      PortOperation selectedOperation = null;
      if (operationInvokedEvent.AssociatedOperation.IsAlive)
      {
        PortOperation selOperation = operationInvokedEvent.AssociatedOperationTarget;
        selectedOperation = operationNode.Tag as PortOperation;
        if ((selOperation != null) && (selectedOperation != null) && (selectedOperation == selOperation))
        {
          tvwRteEvents.SelectedNode = operationNode;
        }
      }
    }

    /// <summary>
    /// Level-2 nodes in this tree carry OperationAccessDetail tags from AddOperationAccess.
    /// Placeholders for unresolved references have no Tag and never match.
    /// </summary>
    private void SetforAsynchronousEvent(TreeNode operationNode)
    {
      OperationAccessDetail opAccess = operationNode.Tag as OperationAccessDetail;
      if ((opAccess != null) && (asyncronousEvent.ServerCallPoint.IsAlive) &&
          (asyncronousEvent.ServerCallPointTarget == opAccess))
      {
        tvwRteEvents.SelectedNode = operationNode;
      }
    }

    /// <summary>
    /// Visits exactly the third tree level and lets the first non-null event field choose the
    /// matcher. Because each matcher assigns SelectedNode, the last match in traversal order wins.
    /// </summary>
    private void SetTreeviewNodeSelection()
    {
      foreach (TreeNode rootPathNode in tvwRteEvents.Nodes)
      {
        foreach (TreeNode portNode in rootPathNode.Nodes)
        {
          foreach (TreeNode operationNode in portNode.Nodes)
          {
            if (asyncronousEvent != null)
            {
              SetforAsynchronousEvent(operationNode);
            }
            else if (operationInvokedEvent != null)
            {
              SetforOperationInvokedEvent(operationNode);
            }
            else if (dataReceivedEvent != null)
            {
              SetforDataReceivedEvent(operationNode);
            }
            else if (dataSendCompletedEvent != null)
            {
              SetforDataSendCompletedEvent(operationNode);
            }
            else if (dataReceivedErrorEvent != null)
            {
              SetforDataReceivedErrorEvent(operationNode);
            }
          }
        }
      }
    }

    private void SetforDataReceivedErrorEvent(TreeNode dataElementNode)
    {
      // Nodes whose Tag is not a PortDataInterfaceElement, including grayed nodes without a Tag,
      // never match.
      PortDataInterfaceElement selDataElement = dataElementNode.Tag as PortDataInterfaceElement;
      if ((selDataElement != null) && (dataReceivedErrorEvent.AssociatedInterfaceElement.IsAlive))
      {
        PortDataInterfaceElement dataElement = dataReceivedErrorEvent.AssociatedInterfaceElementTarget;
        if (dataElement == selDataElement)
        {
          tvwRteEvents.SelectedNode = dataElementNode;
        }
      }
    }

    private void SetforDataSendCompletedEvent(TreeNode dataAccessNode)
    {
      // DataAccessDetail tags are attached only by AddDataAccess, and only for explicit-write
      // accesses.
      DataAccessDetail dataElement = dataAccessNode.Tag as DataAccessDetail;
      if ((dataElement != null) && (dataSendCompletedEvent.DataSendPoint.IsAlive) &&
          (dataSendCompletedEvent.DataSendPointTarget == dataElement))
      {
        tvwRteEvents.SelectedNode = dataAccessNode;
      }
    }

    private void SetforDataReceivedEvent(TreeNode dataElementNode)
    {
      // Same test as SetforDataReceivedErrorEvent, but against the data-received event's
      // reference.
      PortDataInterfaceElement selDataElement = dataElementNode.Tag as PortDataInterfaceElement;
      if ((selDataElement != null) && (dataReceivedEvent.AssociatedInterfaceElement.IsAlive))
      {
        PortDataInterfaceElement dataElement = dataReceivedEvent.AssociatedInterfaceElementTarget;
        if (dataElement == selDataElement)
        {
          tvwRteEvents.SelectedNode = dataElementNode;
        }
      }
    }

    /// <summary>
    /// Same root, runnable and access shape as the asynchronous tree, but the leaves are
    /// explicit-write data accesses; here the root gets no Tag.
    /// </summary>
    private void DataSendCompletedEvent()
    {
      InternalBehaviourEntity ibObject = null;
      TreeNode rootNode;
      if (dataSendCompletedEvent != null)
      {
        ibObject = dataSendCompletedEvent.Owner as InternalBehaviourEntity;
        if (ibObject != null)
        {
          tvwRteEvents.ImageList.Images.Add("IBTImage", ibObject.ActualImage);
          rootNode = AddRunnables(ibObject, tvwRteEvents.ImageList, true);
          if (rootNode != null)
          {
            rootNode.Text = ibObject.NameGui;
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            tvwRteEvents.Nodes.Add(rootNode);
            rootNode.Expand();
          }
        }
      }
    }

    /// <summary>
    /// Shared by the two runnable-based trees. Only runnables with at least one leaf get a node,
    /// each tagged with its Runnable, and the method returns null when none qualify.
    /// </summary>
    private TreeNode AddRunnables(InternalBehaviourEntity internalBahaviour, ImageList imageList, bool isDataAccess)
    {
      TreeNode rootNode = new TreeNode();
      TreeNode node;
      foreach (Runnable runnable in internalBahaviour.RunnablesGui)
      {
        node = null;
        // The runnable image is added once per image list under a key, so later runnables and
        // later calls reuse it; runnable nodes then use the fixed index 1.
        if (imageList.Images.IndexOfKey("RunnableImage") < 0)
        {
          imageList.Images.Add("RunnableImage", runnable.ActualImage);
        }
        if (isDataAccess)
        {
          node = AddDataAccess(runnable, tvwRteEvents.ImageList);
        }
        else
        {
          node = AddOperationAccess(runnable, tvwRteEvents.ImageList);
        }
        if (node != null)
        {
          node.Text = runnable.NameGui;
          node.Tag = runnable;
          node.ImageIndex = 1;
          node.SelectedImageIndex = 1;
          rootNode.Nodes.Add(node);
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }
    /// <summary>
    /// Each operation access becomes a leaf. A resolved access shows the operation name and is
    /// tagged with the access detail; an unresolved one gets placeholder text and image and no Tag.
    /// </summary>
    private TreeNode AddOperationAccess(Runnable runnable, ImageList imageList)
    {
      // imgIndex is not reset for each access, so a resolved access whose operation has no entity
      // target reuses the previous leaf's image, or index 2 for the first leaf.
      int imgIndex = 2;
      TreeNode opNode = new TreeNode();
      TreeNode childNode = null;
      foreach (OperationAccessDetail oAccess in runnable.OperationAccessGui)
      {
        // The conditions short-circuit from left to right, so the target is read only after both
        // CheckGet calls succeed.
        if (oAccess.CheckGetAssociatedOperation() && oAccess.AssociatedOperation.CheckGetTarget() && (oAccess.AssociatedOperationTarget != null))
        {
          if (oAccess.AssociatedOperationTarget.OperationEntityPartTarget != null)
          {
            imgIndex = imageList.Images.AddStrip(oAccess.AssociatedOperationTarget.OperationEntityPartTarget.ActualImage);
          }
          childNode = new TreeNode(oAccess.AssociatedOperationTarget.NameGui);
        }
        else
        {
          childNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
          // The placeholder image is appended to the list, so its index is Count - 1;
          // SelectedImageIndex is left at its default.
          imageList.Images.Add(EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);
          childNode.ImageIndex = imageList.Images.Count - 1;
          opNode.Nodes.Add(childNode);
          // continue skips the tagging block below, so the placeholder has no Tag and the
          // selection handlers ignore it.
          continue;
        }
        if (childNode != null)
        {
          childNode.ImageIndex = imgIndex;
          childNode.SelectedImageIndex = imgIndex;
          childNode.Tag = oAccess;
          opNode.Nodes.Add(childNode);
        }
      }

      if (opNode.Nodes.Count > 0)
      {
        return opNode;
      }
      return null;
    }
    /// <summary>
    /// Works like AddOperationAccess but only for ExplicitWrite data accesses. Other access types
    /// add nothing, so a runnable with no explicit writes yields null.
    /// </summary>
    private TreeNode AddDataAccess(Runnable runnable, ImageList imageList)
    {
      int imgIndex = 2;
      TreeNode dAccess = new TreeNode();
      TreeNode childNode = null;
      foreach (DataAccessDetail dAccessDetail in runnable.DataAccessGui)
      {
        if (dAccessDetail.AccessType == DataAccessTypeEnum.ExplicitWrite)
        {
          if (dAccessDetail.CheckGetAssociatedInterfaceElement() && dAccessDetail.AssociatedInterfaceElement.CheckGetTarget() && (dAccessDetail.AssociatedInterfaceElementTarget != null))
          {
            if (dAccessDetail.AssociatedInterfaceElementTarget.DataInterfaceElementEntityPartTarget != null)
            {
              imgIndex = imageList.Images.AddStrip(dAccessDetail.AssociatedInterfaceElementTarget.DataInterfaceElementEntityPartTarget.ActualImage);
            }
            childNode = new TreeNode(dAccessDetail.AssociatedInterfaceElementTarget.NameGui);
          }
          else
          {
            childNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
            imageList.Images.Add(EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);
            childNode.ImageIndex = imageList.Images.Count - 1;
            dAccess.Nodes.Add(childNode);
            continue;
          }
          if (childNode != null)
          {
            childNode.ImageIndex = imgIndex;
            childNode.SelectedImageIndex = imgIndex;
            childNode.Tag = dAccessDetail;
            dAccess.Nodes.Add(childNode);
          }
        }
      }
      if (dAccess.Nodes.Count > 0)
      {
        return dAccess;
      }
      return null;
    }

    /// <summary>
    /// Mirrors AddReceiverInterfaces for sender interfaces, with the same rule graying elements
    /// already in portElementList.
    /// </summary>
    public static TreeNode AddSenderInterfaces(SenderInterfaceList senderInterfaceList, ImageList imageList, ArrayList portElementList)
    {
      TreeNode rootNode = new TreeNode();
      TreeNode node = null;
      int imgIndex;
      foreach (SenderReceiverInterfacePart sender in senderInterfaceList)
      {
        imgIndex = imageList.Images.AddStrip(sender.ActualImage);
        node = AddDataElements(sender, imageList, portElementList);
        node = AddEventMessages(sender, node, imageList, portElementList);
        if (node != null)
        {
          node.Text = sender.NameGui;
          node.Tag = sender;
          node.ImageIndex = imgIndex;
          node.SelectedImageIndex = imgIndex;
          rootNode.Nodes.Add(node);
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }

    /// <summary>
    /// Takes the tree as an argument instead of using tvwRteEvents. It adds one node per assembly
    /// port with mode receiver content, giving the port at level 0, mode switch interfaces at 1,
    /// mode declaration groups at 2 and modes at 3.
    /// </summary>
    public static void ModeSwitchEvent(TreeView treeView, RteEvent rteEvent)
    {
      InternalBehaviourEntity ibObject = null;
      ibObject = rteEvent.Owner as InternalBehaviourEntity;
      if ((ibObject != null) && (ibObject.SoftwareComponentOwner != null))
      {
        int imgIndex;
        ThreeStateTreeNode node;
        foreach (AssemblyPortPart apPart in ibObject.SoftwareComponentOwner.AssemblyPorts)
        {
          imgIndex = treeView.ImageList.Images.AddStrip(apPart.ActualImage);
          node = ModeSwitchReceiverInterfaces(apPart.ModeReceiver, treeView.ImageList);
          if (node != null)
          {
            node.Text = apPart.Name;
            node.Tag = apPart;
            node.ImageIndex = imgIndex;
            node.SelectedImageIndex = imgIndex;
            treeView.Nodes.Add(node);
            node.Expand();
          }
        }
      }
    }

    /// <summary>
    /// Returns an unlabelled three-state node holding one child per mode switch interface that has
    /// at least one usable group, or null.
    /// </summary>
    public static ThreeStateTreeNode ModeSwitchReceiverInterfaces(ModeReceiverInterfaceList modeReceiverInterfaceList, ImageList imageList)
    {
      ThreeStateTreeNode rootNode = new ThreeStateTreeNode();
      int imgIndex;
      ThreeStateTreeNode node;
      foreach (ModeSwitchInterfacePart modeSwitch in modeReceiverInterfaceList)
      {
        imgIndex = imageList.Images.AddStrip(modeSwitch.ActualImage);
        node = AddModeDeclarationGroups(modeSwitch.PortModeDeclarationGroups, imageList);
        if (node != null)
        {
          node.Text = modeSwitch.NameGui;
          node.Tag = modeSwitch;
          node.ImageIndex = imgIndex;
          node.SelectedImageIndex = imgIndex;
          rootNode.Nodes.Add(node);
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }

    /// <summary>
    /// Groups whose entity reference is dead are skipped. Each kept node is tagged with the group
    /// entity itself, not with the port-level group.
    /// </summary>
    public static ThreeStateTreeNode AddModeDeclarationGroups(ModeSwitchInterfacePart.PortModeDeclarationGroupList modeDeclarationGroupList, ImageList imageList)
    {
      ThreeStateTreeNode rootNode = new ThreeStateTreeNode();
      int imgIndex;
      ThreeStateTreeNode node;
      foreach (PortModeDeclarationGroup modeDeclarationGroup in modeDeclarationGroupList)
      {
        if (modeDeclarationGroup.ModeDeclarationGroupEntityPart.IsAlive)
        {
          imgIndex = imageList.Images.AddStrip(modeDeclarationGroup.ModeDeclarationGroupEntityPartTarget.ActualImage);
          node = AddModeDeclarations(modeDeclarationGroup.ModeDeclarationGroupEntityPartTarget.ModeDeclarationsGui, imageList);
          if (node != null)
          {
            node.Text = modeDeclarationGroup.ModeDeclarationGroupEntityPartTarget.NameGui;
            node.Tag = modeDeclarationGroup.ModeDeclarationGroupEntityPartTarget;
            node.ImageIndex = imgIndex;
            node.SelectedImageIndex = imgIndex;
            rootNode.Nodes.Add(node);
          }
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }

    /// <summary>
    /// Every mode declaration is added without a liveness check. Nodes.Add returns the new child's
    /// index, which is used to set its Tag and images.
    /// </summary>
    public static ThreeStateTreeNode AddModeDeclarations(ModeDeclarationList modeDeclarationList, ImageList imageList)
    {
      ThreeStateTreeNode node = new ThreeStateTreeNode();
      int imgIndex, inputIndex;
      foreach (ModeDeclaration modeDeclaration in modeDeclarationList)
      {
        imgIndex = imageList.Images.AddStrip(modeDeclaration.ActualImage);
        inputIndex = node.Nodes.Add(new ThreeStateTreeNode(modeDeclaration.NameGui));
        node.Nodes[inputIndex].Tag = modeDeclaration;
        node.Nodes[inputIndex].ImageIndex = imgIndex;
        node.Nodes[inputIndex].SelectedImageIndex = imgIndex;
      }
      if (node.Nodes.Count > 0)
      {
        return node;
      }
      return null;
    }

    /// <summary>
    /// Visits the fourth level (port, interface, group, mode) and selects a mode node equal to the
    /// event's mode target while the mode reference is alive; the last match wins.
    /// </summary>
    private void SetModeSelection()
    {
      foreach (TreeNode rootPathNode in tvwRteEvents.Nodes)
      {
        foreach (TreeNode portNode in rootPathNode.Nodes)
        {
          foreach (TreeNode modeDeclGroupNode in portNode.Nodes)
          {
            foreach (TreeNode modeNode in modeDeclGroupNode.Nodes)
            {
              ModeDeclaration mode = modeNode.Tag as ModeDeclaration;
              if (modeSwitchEvent.ModeGui.IsAlive && (modeSwitchEvent.ModeTarget == mode))
              {
                tvwRteEvents.SelectedNode = modeNode;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Error events reuse the received-event tree. DataReceivedEvent falls back to
    /// dataReceivedErrorEvent because dataReceivedEvent stays null for an error event.
    /// </summary>
    private void DataReceiveErrorEvent()
    {
      DataReceivedEvent();
    }
    /// <summary>
    /// Builds ports at level 0, server interfaces at level 1 and operations at level 2. No
    /// used-operation list is passed, so every operation node keeps its PortOperation tag.
    /// operationInvokedEvent is read without a null check because CreateEventInstances calls this
    /// only after its cast succeeded.
    /// </summary>
    private void OperationInvokedEvent()
    {
      InternalBehaviourEntity ibObject = null;

      ibObject = operationInvokedEvent.Owner as InternalBehaviourEntity;
      if ((ibObject != null) && (ibObject.SoftwareComponentOwner != null))
      {
        int imgIndex;
        TreeNode node;
        foreach (AssemblyPortPart apPart in ibObject.SoftwareComponentOwner.AssemblyPortsGui)
        {
          imgIndex = tvwRteEvents.ImageList.Images.AddStrip(apPart.ActualImage);
          node = AddServerInterfaces(apPart.Server, tvwRteEvents.ImageList, null);
          if (node != null)
          {
            node.Text = apPart.Name;
            node.ImageIndex = imgIndex;
            node.SelectedImageIndex = imgIndex;
            tvwRteEvents.Nodes.Add(node);
            node.Expand();
          }
        }
      }
    }

    /// <summary>
    /// Like AddClientInterfaces but for server interfaces, except that interface nodes get no Tag.
    /// </summary>
    public static TreeNode AddServerInterfaces(ServerInterfaceList serverInterfaceList, ImageList imageList, ArrayList addedOperationList)
    {
      TreeNode rootNode = new TreeNode();
      int imgIndex;
      TreeNode node;
      foreach (ClientServerInterfacePart cPart in serverInterfaceList)
      {
        imgIndex = imageList.Images.AddStrip(cPart.ActualImage);
        node = AddOperations(cPart.PortOperations, imageList, addedOperationList);
        if (node != null)
        {
          node.Text = cPart.NameGui;
          node.ImageIndex = imgIndex;
          node.SelectedImageIndex = imgIndex;
          rootNode.Nodes.Add(node);
        }
      }
      if (rootNode.Nodes.Count > 0)
      {
        return rootNode;
      }
      return null;
    }

    /// <summary>
    /// Discard the unsaved data when the selected node is changed
    /// </summary>
    private void TvwRteEvents_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
      if (dataChanged != null)
      {
        dataChanged(null, null);
      }
    }

    /// <summary>
    /// Dispatches on the edited event's runtime type name and acts only on leaf-level nodes of that
    /// tree: level 3 for modes and level 2 otherwise. Selecting ports, interfaces or runnables
    /// changes nothing.
    /// </summary>
    private void TvwRteEvents_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // Collects messages from the CheckSet calls below. A rejected check leaves the event's
      // current reference unchanged.
      EntityMessageContainer emc = new EntityMessageContainer();

      switch (editableRteEvent.GetType().Name)
      {
        #region AsynchronousServerCallReturnEvents operations
        case "AsynchronousServerCallReturnEvent":
          {
            if (asyncronousEvent != null)
            {
              TreeNode selectedNode = tvwRteEvents.SelectedNode;
              if (selectedNode != null && selectedNode.Level == 2)
              {
                OperationAccessDetail operatoinAccessDetail = selectedNode.Tag as OperationAccessDetail;
                if (operatoinAccessDetail != null)
                {
                  // ServerCallPoint is replaced only when the check accepts a reference to the
                  // selected access.
                  if (asyncronousEvent.CheckSetServerCallPoint(new ObjectReference(operatoinAccessDetail), emc))
                  {
                    asyncronousEvent.ServerCallPoint = new ObjectReference(operatoinAccessDetail);
                  }
                }
              }
            }
            break;
          }
        #endregion AsynchronousServerCallReturnEvents operations

        #region DataReceivedEvents Elements
        case "DataReceivedEvent":
          {
            if (dataReceivedEvent != null)
            {
              TreeNode selectedNode = tvwRteEvents.SelectedNode;
              if (selectedNode != null && selectedNode.Level == 2)
              {
                PortDataInterfaceElement portDataInterfaceElement = selectedNode.Tag as PortDataInterfaceElement;
                // The reference is updated in place through Update, with no CheckSet call first.
                dataReceivedEvent.AssociatedInterfaceElement.Update(portDataInterfaceElement);
              }
            }
            break;
          }
        #endregion DataReceivedEvents Elements

        #region DataSendCompletedEvents access
        case "DataSendCompletedEvent":
          {
            if (dataSendCompletedEvent != null)
            {
              TreeNode selectedNode = tvwRteEvents.SelectedNode;
              if (selectedNode != null && selectedNode.Level == 2)
              {
                DataAccessDetail dataAccessDetail = selectedNode.Tag as DataAccessDetail;
                if (dataAccessDetail != null)
                {
                  if (dataSendCompletedEvent.CheckSetDataSendPoint(new ObjectReference(dataAccessDetail), emc))
                  {
                    dataSendCompletedEvent.DataSendPoint = new ObjectReference(dataAccessDetail);
                  }
                }
              }
            }
            break;
          }
        #endregion DataSendCompletedEvents access

        #region ModeSwitchEvent ModeDeclaration
        case "ModeSwitchEvent":
          {
            if (modeSwitchEvent != null)
            {
              TreeNode selectedNode = tvwRteEvents.SelectedNode;
              // Mode leaves sit one level deeper than the leaves of the other trees.
              if (selectedNode != null && selectedNode.Level == 3)
              {
                ModeDeclaration modeDeclaration = selectedNode.Tag as ModeDeclaration;
                if (modeDeclaration != null)
                {
                  if (modeSwitchEvent.CheckSetMode(new ObjectReference(modeDeclaration), emc))
                  {
                    modeSwitchEvent.ModeGui = new ObjectReference(modeDeclaration);
                  }
                }
              }
            }
            break;
          }
        #endregion

        #region DataReceiveErrorEvent Elements
        case "DataReceiveErrorEvent":
          {
            if (dataReceivedErrorEvent != null)
            {
              TreeNode selectedNode = tvwRteEvents.SelectedNode;
              if (selectedNode != null && selectedNode.Level == 2)
              {
                PortDataInterfaceElement portDataInterfaceElement = selectedNode.Tag as PortDataInterfaceElement;
                dataReceivedErrorEvent.AssociatedInterfaceElement.Update(portDataInterfaceElement);
              }
            }
            break;
          }
        #endregion DataReceiveErrorEvent Elements

        #region OperationInvokedEvent operations
        case "OperationInvokedEvent":
          {
            if (operationInvokedEvent != null)
            {
              TreeNode selectedNode = tvwRteEvents.SelectedNode;
              if (selectedNode != null && selectedNode.Level == 2)
              {
                PortOperation portOperation = selectedNode.Tag as PortOperation;
                // As with data elements, the operation reference is updated in place without a
                // CheckSet step.
                operationInvokedEvent.AssociatedOperation.Update(portOperation);
              }
            }
            break;
          }
        #endregion OperationInvokedEvent operations
      }

    }

    /// <summary>
    /// Entry is applied only when the combo shows Entry and the event accepts it. Every other case
    /// tries Exit and applies it if the event accepts it, and DisplayMember is then set to the
    /// shown text.
    /// </summary>
    private void CboActivation_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cboActivation.Text == ModeActivationKind.Entry.ToString() && modeSwitchEvent.CheckSetActivation(ModeActivationKind.Entry))
      {
        modeSwitchEvent.Activation = ModeActivationKind.Entry;
      }
      else if (modeSwitchEvent.CheckSetActivation(ModeActivationKind.Exit))
      {
        modeSwitchEvent.Activation = ModeActivationKind.Exit;
      }
      cboActivation.DisplayMember = cboActivation.Text;
    }

    #region IPropertyUC Members
    /// <summary>
    /// Write-only entry point: a null or empty list is stored, but nothing is built or bound.
    /// CreateEventInstances must run first, because BindToValues reads the typed fields it sets,
    /// such as timingEvent.
    /// </summary>
    public IList DataObjects
    {
      set
      {
        rteEventList = value;
        if (rteEventList != null && rteEventList.Count > 0)
        {
          CreateEventInstances(rteEventList[0].GetType().Name);
          BindToValues();
        }
      }
    }

    /// <summary>
    /// The page is invalid when the timing event reports an IDataErrorInfo.Error other than the
    /// empty string, or when the general-information block is invalid. For other event types only
    /// the latter counts.
    /// </summary>
    public bool IsValid
    {
      get
      {
        bool isValid = true;
        if (timingEvent != null)
        {
          IDataErrorInfo controlValidate = timingEvent as IDataErrorInfo;
          if (controlValidate != null)
          {
            if (controlValidate.Error != string.Empty)
            {
              isValid = false;
            }
          }
        }
        return isValid && generalInformation.IsValid;
      }
    }

    /// <summary>
    /// false tells the host that this page edits one object at a time, consistent with reading only
    /// rteEventList[0].
    /// </summary>
    public bool SupportsMultiEdit
    {
      get { return false; }
    }
    #endregion

    /// <summary>
    /// The image list is created with components as its container, so disposing components also
    /// disposes it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Positions, sizes and texts come from the resources file. The tree selection handlers and the
    /// activation combo handler are wired here, so they are already attached before DataObjects
    /// builds the tree or fills the combo.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(RteEventGeneral));
      lblTreeTitle = new Label();
      txtRunnable = new TextBox();
      lblRunnable = new Label();
      txtPeriod = new TextBox();
      lblPeriod = new Label();
      imgRTEEvents = new ImageList(components);
      tvwRteEvents = new SelectionRetainedTreeView(components);
      generalInformation = new GeneralInformation();
      periodUnitLabel = new Label();
      lblActivation = new Label();
      cboActivation = new ComboBox();
      SuspendLayout();
      // 
      // lblTreeTitle
      // 
      resources.ApplyResources(lblTreeTitle, "lblTreeTitle");
      lblTreeTitle.Name = "lblTreeTitle";
      // 
      // txtRunnable
      // 
      resources.ApplyResources(txtRunnable, "txtRunnable");
      txtRunnable.Name = "txtRunnable";
      txtRunnable.ReadOnly = true;
      // 
      // lblRunnable
      // 
      resources.ApplyResources(lblRunnable, "lblRunnable");
      lblRunnable.Name = "lblRunnable";
      // 
      // txtPeriod
      // 
      resources.ApplyResources(txtPeriod, "txtPeriod");
      txtPeriod.Name = "txtPeriod";
      // 
      // lblPeriod
      // 
      resources.ApplyResources(lblPeriod, "lblPeriod");
      lblPeriod.BackColor = Color.Transparent;
      lblPeriod.Name = "lblPeriod";
      // 
      // imgRTEEvents
      // 
      imgRTEEvents.ColorDepth = ColorDepth.Depth8Bit;
      resources.ApplyResources(imgRTEEvents, "imgRTEEvents");
      imgRTEEvents.TransparentColor = Color.Magenta;
      // 
      // tvwRteEvents
      // 
      resources.ApplyResources(tvwRteEvents, "tvwRteEvents");
      tvwRteEvents.CheckedNodes = null;
      tvwRteEvents.DoubleClickEvent = null;
      tvwRteEvents.HideSelection = false;
      tvwRteEvents.ImageList = imgRTEEvents;
      tvwRteEvents.MultipleSelect = false;
      tvwRteEvents.Name = "tvwRteEvents";
      tvwRteEvents.SelectedNodes = null;
      tvwRteEvents.AfterSelect += new TreeViewEventHandler(TvwRteEvents_AfterSelect);
      tvwRteEvents.BeforeSelect += new TreeViewCancelEventHandler(TvwRteEvents_BeforeSelect);
      // 
      // generalInformation
      // 
      resources.ApplyResources(generalInformation, "generalInformation");
      generalInformation.DataObjects = null;
      generalInformation.Name = "generalInformation";
      // 
      // periodUnitLabel
      // 
      resources.ApplyResources(periodUnitLabel, "periodUnitLabel");
      periodUnitLabel.BackColor = Color.Transparent;
      periodUnitLabel.Name = "periodUnitLabel";
      // 
      // lblActivation
      // 
      resources.ApplyResources(lblActivation, "lblActivation");
      lblActivation.Name = "lblActivation";
      // 
      // cboActivation
      // 
      cboActivation.DropDownStyle = ComboBoxStyle.DropDownList;
      cboActivation.FormattingEnabled = true;
      resources.ApplyResources(cboActivation, "cboActivation");
      cboActivation.Name = "cboActivation";
      cboActivation.SelectedIndexChanged += new EventHandler(CboActivation_SelectedIndexChanged);
      // 
      // RteEventGeneral
      // 
      AutoScaleMode = AutoScaleMode.None;
      AutoValidate = AutoValidate.EnableAllowFocusChange;
      Controls.Add(lblActivation);
      Controls.Add(cboActivation);
      Controls.Add(periodUnitLabel);
      Controls.Add(tvwRteEvents);
      Controls.Add(txtRunnable);
      Controls.Add(lblRunnable);
      Controls.Add(generalInformation);
      Controls.Add(txtPeriod);
      Controls.Add(lblPeriod);
      Controls.Add(lblTreeTitle);
      Name = "RteEventGeneral";
      resources.ApplyResources(this, "$this");
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
  #endregion RteEventGeneral
}
