/*
 * Shows a two-column grid that lists, for each server interface reached through the owning atomic
 * component type's assembly ports, the argument values held for it, and lets the user edit those
 * arguments through a dialog. Setting DataObjects picks the edited entity and drives LoadGrid,
 * which builds the PortArgumentList collection and a parallel list of WrapPortArgument rows in the
 * same order, so a grid row index also indexes portArgumentLists. Changes made to the lists, or
 * through the dialog, are passed on through the DataChanged handler. Apply later writes the lists
 * that hold at least one argument back into the entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class PortArguments.
    /// </summary>
    internal partial class PortArguments : UserControl, IPropertyUserControl
    {
        /// <summary>
        /// The length
        /// </summary>
        const int length = 80;

        /// <summary>
        /// The width
        /// </summary>
        const int width = 60;

        /// <summary>
        /// These field names must equal the property names of WrapPortArgument, because the grid
        /// builds its columns from the bound row type and LoadGrid looks the columns up by these
        /// strings.
        /// </summary>
        const string serverInterfaceColumnField = "ServerInterface";

        const string argumentsColumnField = "Arguments";

        /// <summary>
        /// The wrap port argument list
        /// </summary>
        List<WrapPortArgument> wrapPortArgumentList;

        /// <summary>
        /// The container object
        /// </summary>
        object containerObject;

        /// <summary>
        /// The data changed
        /// </summary>
        EventHandler dataChanged;

        /// <summary>
        /// The argument list
        /// </summary>
        IList argumentList;

        /// <summary>
        /// The editable entity
        /// </summary>
        InternalBehaviourEntity editableEntity;

        /// <summary>
        /// The port argument lists
        /// </summary>
        IEntityList<PortArgumentList> portArgumentLists;

        public PortArguments()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the container object.
        /// </summary>
        /// <value>The container object.</value>
        public object ContainerObject
        {
            get
            {
                return this.containerObject;
            }
            set
            {
                this.containerObject = value;
            }
        }

        /// <summary>
        /// Gets or sets the data changed.
        /// </summary>
        /// <value>The data changed.</value>
        public EventHandler DataChanged
        {
            get
            {
                return dataChanged;
            }
            set
            {
                dataChanged = value;
            }
        }

        /// <summary>
        /// Loads the grid.
        /// </summary>
        private void LoadGrid()
        {
            // The lists must be built first, and the columns looked up below exist only after the
            // grid has been bound to the row list.
            this.LoadPortInterface();
            this.grdPortArguments.DataSource = this.wrapPortArgumentList;
            this.gvwPortArguments.OptionsSelection.MultiSelect = false;
            this.gvwPortArguments.OptionsNavigation.UseTabKey = false;

            this.gvwPortArguments.Columns[serverInterfaceColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.ServerInterfaces;
            this.gvwPortArguments.Columns[serverInterfaceColumnField].Width = length;
            this.gvwPortArguments.Columns[serverInterfaceColumnField].VisibleIndex = 0;
            this.gvwPortArguments.Columns[serverInterfaceColumnField].OptionsFilter.AllowFilter = false;
            // The server interface column is display-only; arguments are changed only through the
            // button dialog on the second column.
            this.gvwPortArguments.Columns[serverInterfaceColumnField].OptionsColumn.AllowEdit = false;

            this.gvwPortArguments.Columns[argumentsColumnField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Arguments;
            this.gvwPortArguments.Columns[argumentsColumnField].Width = length;
            this.gvwPortArguments.Columns[argumentsColumnField].VisibleIndex = 1;
            this.gvwPortArguments.Columns[argumentsColumnField].OptionsFilter.AllowFilter = false;

            // The editor is read-only and its text box is disabled, so clicking its button is the
            // only way to edit a row's arguments.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.ReadOnly = true;
            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gvwPortArguments.Columns[argumentsColumnField].ColumnEdit = repositoryItemButtonEdit;
            repositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.PortArgumentButtonEdit_ButtonClick);
        }

        /// <summary>
        /// Loads the port interface.
        /// </summary>
        private void LoadPortInterface()
        {
            // Each call replaces both lists and subscribes to the new collection's ListChanged, so
            // adding rows below already raises DataChanged.
            this.portArgumentLists = new EntityList<PortArgumentList>();
            this.portArgumentLists.ListChanged += new ListChangedEventHandler(PortArgumentLists_ListChanged);
            this.wrapPortArgumentList = new List<WrapPortArgument>();

            // With no owner, both lists stay empty and the grid shows no rows.
            if (this.editableEntity.Owner != null)
            {
                // Each of the three owner kinds is resolved to an atomic component type. A value
                // goes through its part target, a part uses its own type, and a type is used as
                // is. Any other owner, or a value without a target, leaves ascType null.
                AtomicSoftwareComponentType ascType = null;
                if (this.editableEntity.Owner is AtomicSoftwareComponentValue)
                {
                    AtomicSoftwareComponentValue aScValue = this.editableEntity.Owner as AtomicSoftwareComponentValue;
                    if (aScValue.AtomicSoftwareComponentEntityPartTarget != null)
                    {
                        ascType = aScValue.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType;
                    }
                }
                else if (this.editableEntity.Owner is AtomicSoftwareComponentPart)
                {
                    ascType = ((AtomicSoftwareComponentPart)this.editableEntity.Owner).AtomicSoftwareComponentEntityType;
                }
                else if (this.editableEntity.Owner is AtomicSoftwareComponentType)
                {
                    ascType = (AtomicSoftwareComponentType)this.editableEntity.Owner;
                }

                if (ascType != null)
                {
                    PortArgumentList portArgumentList = null;
                    // One row is made per server interface that is not already in the collection.
                    // The same interface reached through two ports is checked again and gets no
                    // second row.
                    foreach (AssemblyPortPart assemblyPort in ascType.AssemblyPortsGui)
                    {
                        foreach (ClientServerInterfacePart server in assemblyPort.Server)
                        {
                            // If the entity already holds a list for this interface,
                            // IsInterfaceAdded has put that list in the grid, so a new one is only
                            // made when none exists.
                            if (!this.IsInterfaceAdded(server))
                            {
                                // The new list is not yet part of the entity; Apply adds it only
                                // if it ends up with arguments.
                                portArgumentList = new PortArgumentList(server, null);
                                if (portArgumentList != null)
                                {
                                    this.portArgumentLists.Add(portArgumentList);
                                    this.wrapPortArgumentList.Add(new WrapPortArgument(portArgumentList));
                                    portArgumentList.PropertyChanged += new PropertyChangedEventHandler(PortArgumentList_PropertyChanged);
                                }
                            }
                        }
                    }
                    this.gvwPortArguments.RefreshData();
                }
            }
        }

        /// <summary>
        /// Determines whether [is interface added] [the specified server].
        /// </summary>
        /// <param name="server">The server.</param>
        /// <returns>
        ///   <c>true</c> if [is interface added] [the specified server]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsInterfaceAdded(ClientServerInterfacePart server)
        {
            // The lookup has a side effect: on a match it adds the entity's existing list to both
            // grid lists and subscribes to it, in the same order as new rows.
            bool isAdded = false;
            foreach (PortArgumentList portArg in this.editableEntity.PortArgumentLists)
            {
                portArg.ArgumentsGui.ShallowCopyOfChilds();
                // Lists whose interface link is no longer alive are passed over, and only the
                // first list that targets the given server is used.
                if (portArg.ClientServerInterfacePart.IsAlive && server == portArg.ClientServerInterfacePartTarget)
                {
                    this.portArgumentLists.Add(portArg);
                    this.wrapPortArgumentList.Add(new WrapPortArgument(portArg));
                    portArg.PropertyChanged += new PropertyChangedEventHandler(PortArgumentList_PropertyChanged);
                    isAdded = true;
                    break;
                }
            }
            return isAdded;
        }

        /// <summary>
        /// Portargumentlist_s the property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        void PortArgumentList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes on any shown list are passed on unchanged to the DataChanged
            // handler, if one is set.
            if (this.dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Handles the ListChanged event of the PortArgumentLists control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ListChangedEventArgs" /> instance containing the event data.</param>
        void PortArgumentLists_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Additions to the collection, including those made while loading, are reported the
            // same way.
            if (this.dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the PortArgumentButtonEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs" /> instance containing the event data.</param>
        private void PortArgumentButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog manager comes from the container object as a service provider; without a
            // dialog manager the click does nothing.
            IServiceProvider serviceProvider = this.containerObject as IServiceProvider;
            IDialogManager dialogManager = serviceProvider.GetService(typeof(IDialogManager)) as IDialogManager;
            if (dialogManager != null)
            {
                List<object> selectedObjects = new List<object>(1);
                // Only the focused row's list is handed to the dialog, as a one-item selection.
                PortArgumentList portArgumentList = this.GetPortArgumentList();
                selectedObjects.Add(portArgumentList);
                if (System.Windows.Forms.DialogResult.OK == dialogManager.ShowDialog(selectedObjects))
                {
                    // The row text is rebuilt from the edited arguments, and DataChanged is raised
                    // with null sender and args only when the dialog returns OK.
                    this.gvwPortArguments.RefreshData();
                    if (this.dataChanged != null)
                    {
                        DataChanged(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the port argument list.
        /// </summary>
        /// <returns>PortArgumentList.</returns>
        private PortArgumentList GetPortArgumentList()
        {
            PortArgumentList portArgumentList = null;
            // The focused visual row is mapped to its data source index. This only works because
            // portArgumentLists and wrapPortArgumentList are filled in the same order. With no
            // focused data row the index is negative and null is returned.
            int rowHandleIndex = this.gvwPortArguments.GetDataSourceRowIndex(this.gvwPortArguments.FocusedRowHandle);
            if (rowHandleIndex >= 0)
            {
                portArgumentList = this.portArgumentLists[rowHandleIndex];
            }
            return portArgumentList;
        }


        #region [ Control IPropertyControl ]

        /// <summary>
        /// Applies this instance.
        /// </summary>
        public void Apply()
        {
            // Every list shown in the grid is offered to the entity, including lists taken from it
            // earlier. CheckAdd decides, per list, whether the add goes ahead.
            EntityMessageContainer messageContainer;
            foreach (PortArgumentList portArgumentList in this.portArgumentLists)
            {
                // Lists without arguments are not offered, so new interfaces that the user never
                // filled in are not added.
                if (portArgumentList.ArgumentsGui.Count > 0)
                {
                    messageContainer = new EntityMessageContainer();
                    if (editableEntity.PortArgumentLists.CheckAdd(portArgumentList, messageContainer))
                    {
                        this.editableEntity.PortArgumentLists.Add(portArgumentList);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the data objects.
        /// </summary>
        /// <value>The data objects.</value>
        public IList DataObjects
        {
            set
            {
                // Only the first data object is used, and only if it is an
                // InternalBehaviourEntity; otherwise the grid stays unloaded.
                this.argumentList = value;
                if (this.argumentList != null && this.argumentList.Count > 0)
                {
                    this.editableEntity = this.argumentList[0] as InternalBehaviourEntity;
                    if (this.editableEntity != null)
                    {
                        this.LoadGrid();
                        // For an entity that cannot be written, the grid is loaded but made
                        // read-only.
                        if (!this.editableEntity.IsWriteable)
                        {
                            this.gvwPortArguments.OptionsBehavior.Editable = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                // No checks are made here, so the control never blocks an apply.
                return true;
            }
        }

        #endregion

        #region [ IPropertyUserControl ]

        /// <summary>
        /// Gets a value indicating whether [supports multi edit].
        /// </summary>
        /// <value><c>true</c> if [supports multi edit]; otherwise, <c>false</c>.</value>
        public bool SupportsMultiEdit
        {
            get
            {
                // Multi-edit is refused, which matches DataObjects using only the first object.
                return false;
            }
        }

        #endregion
    }
}
