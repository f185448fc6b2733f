using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using static torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{

    // <summary>
    // General control for InternalBehaviourRunnables, derived from the BaseGridControl.
    // It contains the element list filling and handling.
    // </summary>
    internal partial class InternalBehaviourRunnables : BaseGridControl
    {
        #region members

        /// <summary>
        /// width of column defines the length (default 80 pixel)
        /// </summary>
        private const int length = 80;

        /// <summary>
        /// width of column defines the width (default 60 pixel)
        /// </summary>
        private const int width = 60;

        /// <summary>
        /// internal field for display for the 'Category'
        /// </summary>
        private const string categoryColumnField = "Category";

        /// <summary>
        /// internal field for display the 'Triggers'
        /// </summary>
        private const string triggersColumnField = "Triggers";

        /// <summary>
        /// list containing all wrapped InternalBehaviour Runnable informations
        /// </summary>
        private List<WrapRunnable> wrapRunnableList;

        /// <summary>
        /// editable list containing all InternalBehaviour Runnable informations
        /// </summary>

        private RunnableList editableRunnableList;
        #endregion members

        /// <summary>
        /// Constructor
        /// </summary>
        public InternalBehaviourRunnables()
        {
            // The wrapper list exists before any data arrives, so WrapperList never returns null
            // even if DataObjects is never set.
            InitializeComponent();

            // create list of Wrappers 
            wrapRunnableList = new List<WrapRunnable>();
        }

        /// <summary>
        /// Data from original ele for display is comming from here
        /// </summary>
        public override System.Collections.IList DataObjects
        {
            get
            {
                // return the EditableList          
                return this.editableRunnableList;
            }
            set
            {
                // A null value is ignored, and the previous list and its wrappers stay in place.
                if (value != null)
                {
                    this.editableRunnableList = value as RunnableList;
                    this.LoadWrapper();
                }
            }
        }

        /// <summary>
        /// Data from wrapped ele for display is comming from here
        /// </summary>
        public override System.Collections.IList WrapperList
        {
            get { return this.wrapRunnableList; }
        }

        /// <summary>
        /// Notifies about a property change. Refresh the display
        /// </summary>
        /// <param name="sender">the modified ele</param>
        /// <param name="e">Arguments of the event</param>
        private void Runnable_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Property changes are forwarded only when a dataChanged handler is attached;
            // otherwise they are dropped.
            if (dataChanged != null)
            {
                // data has changed with the first input
                dataChanged(sender, e);
            }
        }

        /// <summary>
        /// Access the Dialog to modify a property
        /// </summary>
        /// <param name="runnable">the runnable property list</param>
        private void ModifyProperyDialog(Runnable runnable)
        {
            // Get the DialogManager from the container
            if (this.containerObject != null)
            {
                // The dialog opens only when a container is set and it supplies an IDialogManager;
                // otherwise nothing happens.
                IServiceProvider serviceProvider = this.containerObject as IServiceProvider;
                torneTec.SystemDesk.Components.IDialogManager dialogManager = serviceProvider.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager))
                    as torneTec.SystemDesk.Components.IDialogManager;

                if (dialogManager != null)
                {
                    // The dialog manager takes a list of objects, so the single runnable is passed
                    // as a one-element list.
                    List<object> runnableList = new List<object>(1);
                    runnableList.Add(runnable);

                    dialogManager.ShowDialog(runnableList);
                }
            }
        }

        /// <summary>
        /// Adds a new element
        /// </summary>
        protected override void AddNewElement()
        {
            if (editableRunnableList != null)
            {
                // A null result from AddNewRunnable adds no row and opens no dialog.
                Runnable runnable = editableRunnableList.AddNewRunnable();

                if (runnable != null)
                {
                    // The wrapper is added and the grid refreshed before the dialog opens, so the
                    // new row is already listed while it is being edited.
                    this.wrapRunnableList.Add(new WrapRunnable(runnable));
                    this.dataView.RefreshData();

                    // notify, when runnable properties changed
                    runnable.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Runnable_PropertyChanged);
                    // Show the property dialog box
                    ModifyProperyDialog(runnable);
                }
            }
        }

        /// <summary>
        /// Delete a Element
        /// </summary>
        /// <param name="rowIndex">i=index of element</param>
        protected override void DeleteElement(int rowIndex)
        {
            if (editableRunnableList != null)
            {
                // Both lists are removed at the same index, so the wrapper list must stay
                // index-aligned with the editable list. An add or load that breaks this order
                // deletes the wrong wrapper.
                editableRunnableList.RemoveAt(rowIndex);
                this.wrapRunnableList.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Modify a Element
        /// </summary>
        /// <param name="rowIndex">i=index of element</param>
        protected override void ModifyElement(int rowIndex)
        {
            // The runnable is read from the editable list, not from the wrapper, using the same
            // row index.
            Runnable runnable = editableRunnableList[rowIndex];
            if (runnable != null)
            {
                ModifyProperyDialog(runnable);
            }
            // The refresh runs after the dialog call, so changes made there appear in the row.
            this.dataView.RefreshData();
        }

        /// <summary>
        /// Load all existing InternalBehaviourRunnable that reside inside this common data object.
        /// </summary>
        protected override void LoadWrapper()
        {
            // Load current objects of List
            Runnable runnable;
            // ListChanged is subscribed on every load, and every runnable gets a PropertyChanged
            // handler. This is how both list edits and field edits are reported.
            this.editableRunnableList.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.EditableListChanged);

            // Wrappers are appended in enumeration order, which gives the index alignment that
            // DeleteElement relies on.
            this.wrapRunnableList.Clear();
            using (IEnumerator<Runnable> runnableEnumerator = this.editableRunnableList.GetEnumerator())
            {
                while (runnableEnumerator.MoveNext())
                {
                    runnable = runnableEnumerator.Current;

                    // notify, when runnable properties changed
                    runnable.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Runnable_PropertyChanged);

                    // add runnable wrapper
                    this.wrapRunnableList.Add(new WrapRunnable(runnable));
                }
            }
        }

        /// <summary>
        /// Load Data into the grid
        /// </summary>
        protected override void GridItemsLoad()
        {
            // Set the grid data source.
            grdData.DataSource = wrapRunnableList;
            // The base view is built after the data source is set, so the columns below exist. The
            // column keys must match WrapRunnable property names.
            base.GridDataView();

            // Adjust columns layout for InternalBehaviour Runnable
            this.dataView.Columns["NameGui"].Width = length;
            // Name, Category and Description are 80 pixels wide and Triggers is 60. All four are
            // read-only and unfilterable, so changes go only through the property dialog.
            this.dataView.Columns["NameGui"].VisibleIndex = 0;
            this.dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
            // Name not allowed to edit here
            this.dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;

            this.dataView.Columns[categoryColumnField].Caption = EntitiesSoftwareSystemsPresentationResources.Category;
            this.dataView.Columns[categoryColumnField].Width = length;
            this.dataView.Columns[categoryColumnField].VisibleIndex = 1;
            this.dataView.Columns[categoryColumnField].OptionsFilter.AllowFilter = false;
            this.dataView.Columns[categoryColumnField].OptionsColumn.AllowEdit = false;


            this.dataView.Columns[triggersColumnField].Caption = EntitiesSoftwareSystemsPresentationResources.Triggers;
            this.dataView.Columns[triggersColumnField].Width = width;
            this.dataView.Columns[triggersColumnField].VisibleIndex = 2;
            this.dataView.Columns[triggersColumnField].OptionsFilter.AllowFilter = false;
            this.dataView.Columns[triggersColumnField].OptionsColumn.AllowEdit = false;


            this.dataView.Columns["WrapDescription"].Width = length;
            this.dataView.Columns["WrapDescription"].VisibleIndex = 3;
            this.dataView.Columns["WrapDescription"].OptionsFilter.AllowFilter = false;
            // Description not allowed to edit here
            this.dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Refresh the display
        /// </summary>
        public void RefreshGrid()
        {
            // The view may not exist yet if this is called before the grid is built.
            if (this.dataView != null)
            {
                this.dataView.RefreshData();
            }
        }
    }
}
