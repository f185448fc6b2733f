/*
 * Shows the exclusive areas of an internal behaviour in an editable grid, with one wrapper object
 * per area so the grid binds to wrapper properties rather than to the entities. Setting
 * DataObjects stores the entity list and calls LoadWrapper, which builds the wrappers and
 * subscribes to the list and to every area. ExclusiveAreaList_ListChanged then keeps the wrapper
 * list in step with later adds and deletes. Both list and item changes are passed on through
 * dataChanged. Each wrapper receives the runnable list held at the moment it is built, so
 * Runnables must be assigned before DataObjects for the first wrappers to get it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region InternalBehaviourExclusiveArea

    /// <summary>
    /// Grid control whose add and delete buttons change the entity list directly; the wrapper list
    /// is updated only from that list's ListChanged event.
    /// </summary>
    internal class InternalBehaviourExclusiveArea : BaseGridControl
    {
        #region members

        // members
        private const string optimizationColumnField = "Optimization";
        /// <summary>
        /// Field names of grid columns bound to wrapper properties; they must match property names
        /// on WrapExclusiveArea or the column lookups in GridItemsLoad find no column.
        /// </summary>
        private const string runnablesColumnField = "Runnables";

        /// <summary>
        /// Reference to exclusive areas shown by the data control.
        /// </summary>
        private InternalBehaviourEntity.ExclusiveAreaList exclusiveAreaList;

        /// <summary>
        /// Liste of runnables.
        /// </summary>
        private InternalBehaviourEntity.RunnableList runnableList;


        /// <summary>
        /// ExclusiveArea.
        /// </summary>
        private ExclusiveArea exclusiveArea;

        /// <summary>
        /// WarErk list of ExclusiveAreas.
        /// </summary>
        private List<WrapExclusiveArea> wrapExclusiveAreaList;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapEcuConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colNameGui;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapDescription;
        #endregion

        #region  InternalBehaviourExclusiveArea ()

        /// <summary>
        /// Constructor.
        /// </summary>
        public InternalBehaviourExclusiveArea()
        {
            // The designer-built layout must exist before the inherited context-menu entries below
            // are hidden; the Properties entry and its separator are hidden for this control.
            InitializeComponent();
            // Creates a new wrapper list.
            wrapExclusiveAreaList = new List<WrapExclusiveArea>();
            // fix for bug 4138
            this.cmnuProperties.Visible = false;
            this.cmnuSeperator.Visible = false;
        }
        #endregion

        #region DataObjects

        /// <summary>
        /// List of data objects.
        /// </summary>
        public override IList DataObjects
        {
            get
            {
                return exclusiveAreaList;
            }
            set
            {
                if (value != null)
                {
                    exclusiveAreaList = value as InternalBehaviourEntity.ExclusiveAreaList;
                    // Runs on the new list before the wrappers are built from it.
                    exclusiveAreaList.ShallowCopyOfChilds();
                    // Wrappers are replaced, but assigning DataObjects twice subscribes the
                    // handlers a second time.
                    LoadWrapper();
                }
            }
        }
        #endregion

        #region WrapperList

        /// <summary>
        /// List of wrapper objects.
        /// </summary>
        public override IList WrapperList
        {
            get
            {
                return this.wrapExclusiveAreaList;
            }
        }
        #endregion

        #region Runnables

        /// <summary>
        /// Runnable list.
        /// </summary>
        public InternalBehaviourEntity.RunnableList Runnables
        {
            get
            {
                return runnableList;
            }
            set
            {
                this.runnableList = value;
            }
        }

        #endregion

        #region ExclusiveArea_PropertyChanged (object sender, PropertyChangedEventArgs e)

        /// <summary>
        ///  Handles the events of an ExclusiveArea.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Some event data.</param>
        private void ExclusiveArea_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards any property change of a subscribed area to listeners; the null check
            // covers the case where nobody subscribed.
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
        }
        #endregion

        #region  ExclusiveAreaList_ListChanged (object sender, ListChangedEventArgs e)

        /// <summary>
        /// Handles the exclusiveAreaList ListChanged event.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Some event data.</param>
        private void ExclusiveAreaList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // The wrapper is appended at the end, so it lines up with
                // exclusiveAreaList[e.NewIndex] only when the new area was also added as the last
                // entry; for example, a third area at index 2 gets wrapper index 2.
                wrapExclusiveAreaList.Add(new WrapExclusiveArea(this.exclusiveAreaList[e.NewIndex], this.runnableList));
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // NewIndex is valid here only while both lists hold the same order, which
                // LoadWrapper and the ItemAdded branch keep.
                wrapExclusiveAreaList.RemoveAt(e.NewIndex);
            }
            // The grid is bound to a plain List, which raises no change notifications, so the view
            // must be refreshed by hand after every change to the wrappers.
            dataView.RefreshData();
            if (dataChanged != null)
            {
                dataChanged(sender, e);
            }
            ButtonEnableDisable();
        }
        #endregion

        #region GridItemsLoad()

        /// <summary>
        /// Loads the data source into the grid and configures the table style.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // The grid binds to the wrappers, so every column name below is a WrapExclusiveArea
            // property.
            grdData.DataSource = wrapExclusiveAreaList;
            this.GridDataView();

            // set the visibleIndex to indicate the desired order and the width of the columns
            dataView.Columns["NameGui"].VisibleIndex = 0;
            dataView.Columns[optimizationColumnField].VisibleIndex = 1;
            dataView.Columns[runnablesColumnField].VisibleIndex = 2;
            dataView.Columns["WrapDescription"].VisibleIndex = 3;

            dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            dataView.Columns[optimizationColumnField].OptionsFilter.AllowFilter = false;
            dataView.Columns[runnablesColumnField].OptionsFilter.AllowFilter = false;
            dataView.Columns["WrapDescription"].OptionsFilter.AllowFilter = false;

            // Runnables can be viewed but not edited in the grid.
            dataView.Columns[runnablesColumnField].OptionsColumn.AllowEdit = false;

            dataView.Columns["NameGui"].Width = 100;
            dataView.Columns[optimizationColumnField].Width = 100;
            dataView.Columns[runnablesColumnField].Width = 100;
            dataView.Columns["WrapDescription"].Width = 100;

            // The combo box offers exactly two choices, taken from resources, and
            // DisableTextEditor stops free text, so the Optimization cell can only take one of
            // these strings.
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox optimizationCombo = this.grdData.RepositoryItems.Add("ComboBoxEdit") as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
            optimizationCombo.TextEditStyle = TextEditStyles.DisableTextEditor;
            optimizationCombo.Items.Add(Properties.EntitiesSoftwareSystemsPresentationResources.CodeSize);
            optimizationCombo.Items.Add(Properties.EntitiesSoftwareSystemsPresentationResources.ExecutionTime);

            dataView.Columns[optimizationColumnField].ColumnEdit = optimizationCombo;
        }
        #endregion

        #region AddNewElement ()

        /// <summary>
        /// Action to perform when the add button was clicked.
        /// </summary>
        protected override void AddNewElement()
        {
            if (this.exclusiveAreaList != null)
            {
                // If the list raises ItemAdded for this call, the ListChanged handler has already
                // added the matching wrapper before the dialog opens.
                exclusiveArea = exclusiveAreaList.AddNewExclusiveArea();
                if (exclusiveArea != null)
                {
                    ExclusiveAreasForm dlgExclusiveArea = new ExclusiveAreasForm();
                    dlgExclusiveArea.ExclusiveArea = exclusiveArea;
                    DialogResult result = dlgExclusiveArea.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only a confirmed area is watched for property changes; a cancelled one
                        // is removed again below, which in turn drops its wrapper through the
                        // ItemDeleted branch.
                        exclusiveArea.PropertyChanged += new PropertyChangedEventHandler(ExclusiveArea_PropertyChanged);
                    }
                    else
                    {
                        exclusiveAreaList.Remove(exclusiveArea);
                    }
                }
            }
        }
        #endregion

        #region DeleteElement ()

        /// <summary>
        /// Action to perform when the delete button was clicked.
        /// </summary>
        /// <param name="rowIndex">index of the selected item</param>
        protected override void DeleteElement(int rowIndex)
        {
            if (this.exclusiveAreaList != null)
            {
                // rowIndex indexes the entity list directly, which works because wrappers are held
                // in the same order; the wrapper is removed by the ListChanged handler, not here.
                exclusiveAreaList.RemoveAt(rowIndex);
            }
        }
        #endregion

        #region LoadWrapper ()

        /// <summary>
        /// Loads the wrapper objects.
        /// </summary>
        protected override void LoadWrapper()
        {
            exclusiveAreaList.ListChanged += new ListChangedEventHandler(ExclusiveAreaList_ListChanged);
            // Clearing first lets a reload rebuild the wrappers without keeping entries from a
            // previous list.
            wrapExclusiveAreaList.Clear();
            foreach (ExclusiveArea exclusiveArea in exclusiveAreaList)
            {
                wrapExclusiveAreaList.Add(new WrapExclusiveArea(exclusiveArea, this.runnableList));
                // listen to changes
                exclusiveArea.PropertyChanged += new PropertyChangedEventHandler(ExclusiveArea_PropertyChanged);
            }
        }
        #endregion

        #region RefreshGrid()

        /// <summary>
        /// Lets outside callers repaint the grid and update the button states after the data
        /// changed elsewhere; nothing happens before the grid view exists.
        /// </summary>
        public void RefreshGrid()
        {
            if( this.dataView != null )
            {
                dataView.RefreshData();
                ButtonEnableDisable();
            }
        }
        #endregion
        #region Dispose(bool disposing)
        /// <summary>
        /// Designer components are released only on an explicit Dispose (disposing true), not from
        /// a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalBehaviourExclusiveArea));
            this.colWrapEcuConfig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameGui = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWrapDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // colWrapEcuConfig
            // 
            resources.ApplyResources(this.colWrapEcuConfig, "colWrapEcuConfig");
            this.colWrapEcuConfig.Name = "colWrapEcuConfig";
            // 
            // colNameGui
            // 
            resources.ApplyResources(this.colNameGui, "colNameGui");
            this.colNameGui.Name = "colNameGui";
            this.colNameGui.OptionsColumn.ReadOnly = true;
            // 
            // colWrapDescription
            // 
            resources.ApplyResources(this.colWrapDescription, "colWrapDescription");
            this.colWrapDescription.Name = "colWrapDescription";
            this.colWrapDescription.OptionsColumn.ReadOnly = true;
            // 
            // InternalBehaviourExclusiveArea
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InternalBehaviourExclusiveArea";
            this.Controls.SetChildIndex(this.btnNew, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
    #endregion
}
