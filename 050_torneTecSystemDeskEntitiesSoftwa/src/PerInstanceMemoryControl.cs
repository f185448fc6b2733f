#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Shows the PerInstanceMemory in the grid.
    /// </summary>
    internal class PerInstanceMemoryControl : BaseGridControl
    {
        #region Fields

        /// <summary>
        /// Kept index-aligned with perInstanceMemoryList: row i of the grid wraps element i, and
        /// DeleteElement relies on that.
        /// </summary>
        private List<WrapPerInstanceMemory> wrapperPerInstanceMemoryList;
        private IEntityList<PerInstanceMemory> perInstanceMemoryList;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapEcuConfig;
        private DevExpress.XtraGrid.Columns.GridColumn colNameGui;
        private DevExpress.XtraGrid.Columns.GridColumn colWrapDescription;


        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PerInstanceMemoryControl class.
        /// </summary>
        public PerInstanceMemoryControl()
        {
            this.wrapperPerInstanceMemoryList = new List<WrapPerInstanceMemory>();
        }//Constructor PerInstanceMemoryControl

        #endregion
                
        #region Properties
               
        /// <summary>
        /// Sets the data objects to the <see cref="BaseGridControl"/>
        /// </summary>
        /// <value></value>
        public override IList DataObjects
        {
            get
            {
                return this.perInstanceMemoryList;
            }

            set
            {
                // A list of any other type yields null here and the grid is left without a new
                // wrapper.
                this.perInstanceMemoryList = value as IEntityList<PerInstanceMemory>;

                if (null != this.perInstanceMemoryList)
                {
                    // The shallow copy is taken before wrapping so the grid and dialogs work on
                    // the copied children.
                    this.perInstanceMemoryList.ShallowCopyOfChilds();

                    // Creates the Wrapper, which is needed for the Grid Control
                    this.LoadWrapper();
                }
            }
        }//End Property DataObjects

        /// <summary>
        /// Gets the wrapper list.
        /// </summary>
        /// <value></value>
        public override IList WrapperList
        {
            get
            {
                return this.wrapperPerInstanceMemoryList;
            }
        }//End Property WrapperList        
        #endregion

        #region Methods
               
        /// <summary>
        /// Returns the selected PerInstanceMemory.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <returns>The current selection.</returns>
        private PerInstanceMemory RowSelection(int rowIndex)
        {
            PerInstanceMemory currPerInstanceMemory = null;
            // Throws if rowIndex is outside the entity list; callers must pass a valid grid row.
            currPerInstanceMemory = this.perInstanceMemoryList[rowIndex];

            return currPerInstanceMemory;
        }//End RowSelection

        /// <summary>
        /// Calls the PerInstanceMemoryCreationForm to modify selected PerInstanceMemory.
        /// </summary>
        /// <param name="perInstanceMemory">The PerInstanceMemory object.</param>
        private void ShowPerInstanceMemoryDialog(PerInstanceMemory perInstanceMemory)
        {
            // Show dialog
            if (null != this.containerObject)
            {
                IServiceProvider service = this.containerObject as IServiceProvider;
                if (null != service)
                {
                    IDialogManager dialogManager = service.GetService(typeof(IDialogManager)) as IDialogManager;
                    // Without a container, service provider or dialog manager the dialog silently
                    // does not open.
                    if (null != dialogManager)
                    {
                        // create new list for the dialog
                        List<object> selectedObjects = new List<object>(1);

                        if (null != perInstanceMemory)
                        {
                            selectedObjects.Add(perInstanceMemory);
                            dialogManager.ShowDialog(selectedObjects);

                            // Refresh only the data
                            this.dataView.RefreshData();
                        }
                    }
                }
            }
        }//End ShowPerInstanceMemoryDialog       

        /// <summary>
        /// PerInstanceMemory_PropertyChanged - EventHandler for change event
        /// </summary>
        /// <param name="sender">Sender of the change event</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        private void PerInstanceMemory_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (null != this.dataChanged)
            {
                this.dataChanged(sender, e);
            }
        }//End PerInstanceMemory_PropertyChanged

        /// <summary>
        /// PerInstanceMemoryList_ListChanged - EventHandler for change event
        /// </summary>
        /// <param name="sender">Sender of the change event</param>
        /// <param name="e">ListChangedEventArgs</param>
        private void PerInstanceMemoryList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (null != this.dataChanged)
            {
                this.dataChanged(sender, e);
            }
        }//End PerInstanceMemoryList_ListChanged

        #endregion

        #region Base Overrides
        /// <summary>
        /// Loads the grid items.
        /// </summary>
        protected override void GridItemsLoad()
        {
            // sets the datasource
            grdData.DataSource = this.wrapperPerInstanceMemoryList;

            this.GridDataView();

            // Set the columns to ReadOnly
            dataView.Columns["NameGui"].OptionsColumn.AllowEdit = false;
            // These two columns are display-only; other columns remain editable in the grid.
            dataView.Columns["WrapDescription"].OptionsColumn.AllowEdit = false;

        }//End GridItemsLoad

        /// <summary>
        /// Adds a new PerInstanceMemory to the Collection.
        /// </summary>
        protected override void AddNewElement()
        {
            // create a new PerInstanceMemory
            PerInstanceMemory perInstanceMemory = this.perInstanceMemoryList.AddNew();

            // Add a behaviour by delegation of construction to the ...List collection
            // Note: *EntityList() case no default construction
            if (null != perInstanceMemory)
            {
                ((EntityBase)(perInstanceMemory)).PropertyChanged += new PropertyChangedEventHandler(this.PerInstanceMemory_PropertyChanged);
                // The wrapper is appended at the end to stay aligned with AddNew's position in the
                // entity list.
                this.wrapperPerInstanceMemoryList.Add(new WrapPerInstanceMemory(perInstanceMemory));
                this.dataView.RefreshData();

                // Show creation dialog
                IServiceProvider service = this.containerObject as IServiceProvider;
                // Unlike ShowPerInstanceMemoryDialog, there is no null check on the container or
                // service here, so a missing IServiceProvider throws.
                IDialogManager dialogManager = service.GetService(typeof(IDialogManager)) as IDialogManager;
                if (null != dialogManager)
                {
                    // Create new list for the dialog
                    List<object> selectedObjects = new List<object>(1);
                    selectedObjects.Add(perInstanceMemory);
                    dialogManager.ShowDialog(selectedObjects);
                }
            }            
        }

        /// <summary>
        /// Deletes the element.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        protected override void DeleteElement(int rowIndex)
        {
            PerInstanceMemory perInstanceMemory = null;
            perInstanceMemory = this.perInstanceMemoryList[rowIndex];

            if (null != perInstanceMemory)
            {
                // The wrapper is removed first by index, while rowIndex still matches; removing
                // the entity may raise ListChanged.
                this.wrapperPerInstanceMemoryList.RemoveAt(rowIndex);
                this.perInstanceMemoryList.Remove(perInstanceMemory);
            }
        }//End DeleteElement

        /// <summary>
        /// Modifies the element.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        protected override void ModifyElement(int rowIndex)
        {
            PerInstanceMemory perInstanceMemory = this.RowSelection(rowIndex);

            if (null != perInstanceMemory)
            {
                this.ShowPerInstanceMemoryDialog(perInstanceMemory);
            }
        }//End ModifyElement

        /// <summary>
        /// Creates the wrapper for all base overview functions.
        /// </summary>
        protected override void LoadWrapper()
        {
            // Subscribed on each load, so reloading the same list forwards each list change more
            // than once.
            this.perInstanceMemoryList.ListChanged += new ListChangedEventHandler(this.PerInstanceMemoryList_ListChanged);

            this.wrapperPerInstanceMemoryList.Clear();

            foreach (PerInstanceMemory currPerInstanceMemory in this.perInstanceMemoryList)
            {
                currPerInstanceMemory.PropertyChanged += new PropertyChangedEventHandler(this.PerInstanceMemory_PropertyChanged);
                this.wrapperPerInstanceMemoryList.Add(new WrapPerInstanceMemory(currPerInstanceMemory));
            }
        }//End LoadWrapper
        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }// End Protected Dispose

        #endregion

    }// End PerInstanceMemoryControl
}// End Namespace SoftwareSystems.Presentation
