/*
 * Shows the assembly connections of one list as rows in a grid, with the first and second
 * component and port of each connection. Setting DataObjects takes the first item as the
 * connection list, subscribes to its changes and builds one wrapper per connection with
 * LoadWrapper; GridItemsLoad then binds the wrapper list to the grid and lays out the columns.
 * Edit and delete act on a row index that is assumed to match the same index in the connection
 * list, and IsAssemblyConnetionEnityExits removes every connection that touches a given component
 * part from both lists together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal partial class AssemblyConnections : BaseGridControl
    {
        /// <summary>
        /// The grid looks columns up by these field names, so each must equal a property name of
        /// WrapperAssemblyConnections, or the lookups in GridItemsLoad return null.
        /// </summary>
        private const string columnFirstPortField = "WrapFirstPort";
        private const string columnSecondPortField = "WrapSecondPort";
        private const string columnAssemblyConnetionField = "WrapAssemblyConnetion";
        private const string columnFirstComponentField = "WrapFirstComponent";
        private const string columnSecondComponentField = "WrapSecondComponent";

        /// <summary>
        /// One wrapper per non-null connection, in the order of editableAssemblyConnection; this is
        /// also the grid's data source.
        /// </summary>
        private List<WrapperAssemblyConnections> wrapperAssemblyList;
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList editableAssemblyConnection;

        public AssemblyConnections()
        {
            InitializeComponent();
            this.wrapperAssemblyList = new List<WrapperAssemblyConnections>();
            // This grid has no way to add a connection; rows can only be modified or deleted.
            this.btnNew.Visible = false;
            this.cmnuNew.Visible = false;
        }

        #region override Load and Button functions

        /// <summary>
        /// Rebuilds the wrappers from scratch, so calling it again does not duplicate rows. Null
        /// entries in the list get no wrapper and no PropertyChanged subscription.
        /// </summary>
        protected override void LoadWrapper()
        {
            this.wrapperAssemblyList.Clear();
            if (this.editableAssemblyConnection != null)
            {
                foreach (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection assemblyConnection in this.editableAssemblyConnection)
                {
                    if (assemblyConnection != null)
                    {
                        assemblyConnection.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.EditableListPropertyChanged);
                        this.wrapperAssemblyList.Add(new WrapperAssemblyConnections(assemblyConnection));
                    }
                }
            }
        }

        /// <summary>
        /// Passes a one-item list to the dialog manager, or an empty list when the row's wrapper
        /// holds no connection. If the container object offers no dialog manager, nothing is shown.
        /// </summary>
        protected override void ModifyElement(int rowIndex)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection assemblyconnection = null;
            List<object> dataobjects = new List<object>(1);
            if (this.wrapperAssemblyList[rowIndex].WrapAssemblyConnetion != null)
            {
                assemblyconnection = this.wrapperAssemblyList[rowIndex].WrapAssemblyConnetion;
                dataobjects.Add(assemblyconnection);
            }

            IServiceProvider serviceProv = this.containerObject as IServiceProvider;

            torneTec.SystemDesk.Components.IDialogManager diaManager = serviceProv.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
            if (diaManager != null)
            {
                diaManager.ShowDialog(dataobjects);

                // Writes the same reference the dialog was given back into the row's wrapper.
                this.wrapperAssemblyList[rowIndex].WrapAssemblyConnetion = assemblyconnection;
            }
        }

        /// <summary>
        /// Removes the connection from the underlying list and its wrapper at the same index; a row
        /// whose wrapper holds null is left in place.
        /// </summary>
        protected override void DeleteElement(int rowIndex)
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection assemblyconnection = this.wrapperAssemblyList[rowIndex].WrapAssemblyConnetion;
            if (assemblyconnection != null)
            {
                this.editableAssemblyConnection.Remove(assemblyconnection);
                this.wrapperAssemblyList.RemoveAt(rowIndex);
            }
        }
        #endregion

        protected override void GridItemsLoad()
        {
            // Binding the wrapper list first lets the view build its columns before they are
            // looked up by name below.
            this.grdData.DataSource = this.wrapperAssemblyList;

            // Visible order runs first component 1, first port 2, second component 3, second port
            // 4; the first pair is pinned to the left edge and the second pair to the right, and
            // all four are read-only.
            this.dataView.Columns[columnFirstComponentField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Component;
            this.dataView.Columns[columnFirstComponentField].VisibleIndex = 1;
            this.dataView.Columns[columnFirstComponentField].Width = 70;
            this.dataView.Columns[columnFirstComponentField].OptionsColumn.AllowEdit = false;
            this.dataView.Columns[columnFirstComponentField].Fixed = FixedStyle.Left;
            this.dataView.Columns[columnFirstPortField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Port;
            this.dataView.Columns[columnFirstPortField].Width = 50;
            this.dataView.Columns[columnFirstPortField].VisibleIndex = 2;
            this.dataView.Columns[columnFirstPortField].OptionsColumn.AllowEdit = false;
            this.dataView.Columns[columnFirstPortField].Fixed = FixedStyle.Left;
            
            this.dataView.Columns[columnSecondPortField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Port;
            this.dataView.Columns[columnSecondPortField].VisibleIndex = 4;
            this.dataView.Columns[columnSecondPortField].Width = 50;
            this.dataView.Columns[columnSecondPortField].OptionsColumn.AllowEdit = false;
            this.dataView.Columns[columnSecondPortField].Fixed = FixedStyle.Right;
            this.dataView.Columns[columnSecondComponentField].Caption = Properties.EntitiesSoftwareSystemsPresentationResources.Component;
            this.dataView.Columns[columnSecondComponentField].VisibleIndex = 3;
            this.dataView.Columns[columnSecondComponentField].Width = 70;
            this.dataView.Columns[columnSecondComponentField].Fixed = FixedStyle.Right;
            this.dataView.Columns[columnSecondComponentField].OptionsColumn.AllowEdit = false;
            // The wrapped connection object itself is kept in the data but not shown.
            this.dataView.Columns[columnAssemblyConnetionField].Visible = false;
            // The Error column is hidden only when the wrapper exposes one.
            if (this.dataView.Columns["Error"] != null)
            {
                this.dataView.Columns["Error"].Visible = false;
            }

            LoadButtonsContextMenus();
        }

        /// <summary>
        /// Removes every connection whose first or second end targets a component with the same
        /// NameGui as componentPart. A null componentPart does nothing.
        /// </summary>
        public void IsAssemblyConnetionEnityExits(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart componentPart)
        {
            if (componentPart != null)
            {
                int count = this.editableAssemblyConnection.Count;
                // Walking from the end means removing index i never shifts the indexes still to be
                // visited: with three connections where 2 and 0 match, 2 goes first and 0 and 1
                // keep their places.
                for (int i = count - 1; i >= 0; i--)
                {
                    if (this.editableAssemblyConnection[i] != null && this.wrapperAssemblyList[i] != null && this.editableAssemblyConnection[i].FirstEndGui != null && this.editableAssemblyConnection[i].FirstEndGui.SoftwareComponentTarget != null && this.editableAssemblyConnection[i].SecondEndGui != null && this.editableAssemblyConnection[i].SecondEndGui.SoftwareComponentTarget != null)
                    {
                        if (this.editableAssemblyConnection[i].FirstEndGui.SoftwareComponentTarget.NameGui == componentPart.NameGui
                            || this.editableAssemblyConnection[i].SecondEndGui.SoftwareComponentTarget.NameGui == componentPart.NameGui)
                        {
                            // Removal only happens when the wrapper at i holds exactly this
                            // connection, so both lists lose the same entry.
                            if (this.wrapperAssemblyList[i].WrapAssemblyConnetion == this.editableAssemblyConnection[i])
                            {
                                torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection myAss = this.editableAssemblyConnection[i];
                                this.editableAssemblyConnection.Remove(myAss);
                                WrapperAssemblyConnections w = this.wrapperAssemblyList[i];
                                this.wrapperAssemblyList.Remove(w);
                            }
                        }
                        // Runs for every fully linked connection checked, whether or not it was
                        // removed.
                        this.dataView.RefreshData();
                        this.ButtonEnableDisable();
                    }
                }
            }
        }

        #region Eigenschaften

        public override System.Collections.IList DataObjects
        {
            get
            {
                return this.objectList;
            }
            set
            {
                // A null value is ignored and the previous list stays.
                if (value != null)
                {
                    this.objectList = value;

                    if ((this.objectList != null) && (this.objectList.Count > 0))
                    {
                        // Only the first item is used, as the connection list. An empty list is
                        // stored but leaves the current connection list and wrappers unchanged.
                        this.editableAssemblyConnection = this.objectList[0] as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType.AssemblyConnectionList;
                        // The copy, the ListChanged subscription and LoadWrapper run in this
                        // order, so the wrappers are built from the list after the copy.
                        this.editableAssemblyConnection.ShallowCopyOfChilds();
                        this.editableAssemblyConnection.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.EditableListChanged);
                        this.LoadWrapper();
                    }
                }
            }
        }

        public override System.Collections.IList WrapperList
        {
            get
            {
                return this.wrapperAssemblyList;
            }
        }
        #endregion
    }

}
