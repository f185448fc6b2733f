/*
 * Lists a composition's delegation connections in a grid and lets the user delete them, without
 * creating or editing any. The DataObjects setter takes a DelegationConnectionList from element 0
 * and subscribes to its changes. LoadWrapper then builds a parallel list of
 * WrapperDelegationConnection objects, which is the grid's data source. Deletions go through both
 * lists together: DeleteElement for a selected row, and IsDelegationConnectionEnityExits when a
 * component part is removed elsewhere.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;        
using System.ComponentModel;        
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Summary description for DelegationConnections.
    /// </summary>
    internal class DelegationConnections : BaseGridControl
    {
        #region Private Varibales

        // To identify columns
        private const String columnFirstPortField = "WrapFirstPort";
        /// <summary>
        /// These names are looked up in dataView.Columns, so each must equal a column the grid
        /// produced from the bound wrapper type.
        /// </summary>
        private const String columnComponentField = "WrapComponent";
        private const String columnSecondPortField = "WrapSecondPort";
        private const String columnDelegationConnectionField = "WrapDelegationConnection";
      
        //To hold wrapper class
        private List<WrapperDelegationConnection> wrapperDelegationList;
        // To hold to data object
        private CompositionType.DelegationConnectionList editableDelegationConnection;
      
        // To hold controls
        private System.ComponentModel.IContainer components;

        #endregion
        #region Constructor

        /// <summary>
        /// Hides the New button, the New context entry, its separator and Properties, so rows can
        /// only be viewed and deleted.
        /// </summary>
        public DelegationConnections()
		{
			InitializeComponent();
            wrapperDelegationList = new List<WrapperDelegationConnection>();
            //Disable New Context
            btnNew.Visible = false;
            cmnuNew.Visible = false;
            cmnuSeperator.Visible = false;
            cmnuProperties.Visible = false;
		}
        #endregion
        #region Base Class Override
        /*
             * Method to load data
             */
        protected override void LoadWrapper()
        {
            // Cleared first so that a reload never duplicates rows already wrapped.
            wrapperDelegationList.Clear();
            if (editableDelegationConnection != null)
            {
                foreach (DelegationConnection delegationConnection in editableDelegationConnection)
                {
                    // Null entries in the entity list get no wrapper, so the two lists differ in
                    // length whenever nulls are present.
                    if (delegationConnection != null)
                    {
                        wrapperDelegationList.Add(new WrapperDelegationConnection(delegationConnection));
                    }
                }
            }           
        }

        /*
         * Method to delete element
         */
        protected override void DeleteElement(int rowIndex)
        {
            // rowIndex addresses the wrapper list, that is, the grid's data source, not the entity
            // list.
            torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnection delegationConnection  = wrapperDelegationList[rowIndex].WrapDelegationConnection;
            if (delegationConnection != null)
            {
                // The connection is removed from the entity list and its row from the wrapper
                // list; when the wrapped connection is null, neither list changes.
                editableDelegationConnection.Remove(delegationConnection);
                wrapperDelegationList.RemoveAt(rowIndex);
            }      
        }

        /*
        * Method to load data grid
        */
        protected override void GridItemsLoad()
        {
            // Binding comes before the column setup because the columns configured below come from
            // this source.
            grdData.DataSource = wrapperDelegationList;

            dataView.Columns[columnFirstPortField].Caption = EntitiesSoftwareSystemsPresentationResources.DelegationPort;
            // Visible positions 2, 3 and 5 order the columns as delegation port, component,
            // composition port.
            dataView.Columns[columnFirstPortField].VisibleIndex = 2;
            dataView.Columns[columnFirstPortField].Width = 200;
            dataView.Columns[columnFirstPortField].OptionsColumn.AllowEdit = false;
            dataView.Columns[columnFirstPortField].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;

            dataView.Columns[columnComponentField].Caption = EntitiesSoftwareSystemsPresentationResources.Component;
            dataView.Columns[columnComponentField].VisibleIndex = 3;
            dataView.Columns[columnComponentField].Width = 70;
            dataView.Columns[columnComponentField].OptionsColumn.AllowEdit = false;
            dataView.Columns[columnFirstPortField].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            dataView.Columns[columnSecondPortField].Caption = EntitiesSoftwareSystemsPresentationResources.CompositionsPort;
            dataView.Columns[columnSecondPortField].VisibleIndex = 5;
            dataView.Columns[columnSecondPortField].Width = 50;
            dataView.Columns[columnSecondPortField].OptionsColumn.AllowEdit = false;
            dataView.Columns[columnFirstPortField].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            // Hides the column that holds the wrapped connection object itself.
            dataView.Columns[columnDelegationConnectionField].Visible = false;

            // The Error column is looked up and null-checked, because the bound type may not
            // produce one.
            if (dataView.Columns["Error"] != null)
            {
                dataView.Columns["Error"].Visible = false;
            }

            LoadButtonsContextMenus();
        }

        /// <summary>
        /// Removes every connection whose second end targets a component of the same entity type as
        /// the given part, along with its wrapper.
        /// </summary>
        public void IsDelegationConnectionEnityExits(SoftwareComponentPart componentPart)
        {
            if (componentPart != null)
            {
                int delegationConnectionCount = editableDelegationConnection.Count;
                // The loop runs backwards so a removal does not shift entries still to be visited.
                // With 3 connections it checks 2, 1, 0, and removing index 2 leaves 0 and 1 at
                // their places.
                for (int i = delegationConnectionCount-1; i >= 0; i--)
                {                    
                    if (editableDelegationConnection[i] != null && wrapperDelegationList[i] != null) 
                    {
                        if(editableDelegationConnection[i].FirstEndGui != null && editableDelegationConnection[ i].FirstEndGui.SoftwareComponentTarget != null  )
                        {
                            // Requires the wrapper at the same index to wrap this same connection,
                            // so a row whose two lists have drifted apart is left alone.
                            if (editableDelegationConnection[ i].SecondEndGui.SoftwareComponentTarget.SoftwareComponentEntityType == componentPart.SoftwareComponentEntityType && wrapperDelegationList[i].WrapDelegationConnection == editableDelegationConnection[i])
                            {
                                DelegationConnection delegationConnection = editableDelegationConnection[i];
                                editableDelegationConnection.Remove(delegationConnection);                        
                                WrapperDelegationConnection wrapperDelegationConnection = wrapperDelegationList[i];
                                wrapperDelegationList.Remove(wrapperDelegationConnection); 
                            }
                            // Refreshes the grid and button state on every entry whose first end
                            // has a target, not only after a removal.
                            dataView.RefreshData();
                            this.ButtonEnableDisable();
                        }
                    }
                }
            }
        }
        #endregion
        #region Properties
        public override IList DataObjects
        {
            get
            {
                return objectList;
            }
            set
            {
                // A null value is ignored and the previous list stays bound.
                if (value != null)
                {
                    objectList = value;
                    if (objectList != null && objectList.Count > 0)
                    {
                        // The list arrives as element 0 of a one-element list, as built by the
                        // composition dialog.
                        editableDelegationConnection = objectList[0] as CompositionType.DelegationConnectionList;
                        this.editableDelegationConnection.ShallowCopyOfChilds();
                        // EditableListChanged is subscribed on every assignment, before the
                        // wrappers are rebuilt from the new list.
                        this.editableDelegationConnection.ListChanged += EditableListChanged;
                        //To load wrap list
                        LoadWrapper();
                    }
                }
            }
        }
       
        /// <summary>
        /// Exposes the wrapper list that the grid is bound to.
        /// </summary>
        public override IList WrapperList
        {
            get
            {
                return wrapperDelegationList;
            }
        }
        #endregion
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelegationConnections));
            this.SuspendLayout();
            // 
            // DelegationConnections
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DelegationConnections";
            this.ResumeLayout(false);

        }
        #endregion
       
    }  
}
