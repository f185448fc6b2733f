/*
 * Shows the wait points of a runnable in a grid, where the user can add or remove them and open
 * the RTE event dialog for one. The DataObjects setter takes the runnable from the first list item
 * and uses its WaitPointsGui collection. LoadWrapper builds one WrapWaitPoint row per wait point
 * and subscribes to the collection's ListChanged and to each wait point's PropertyChanged, so
 * edits reach the container through dataChanged. Add and delete change the collection and the row
 * list at the same index, which keeps the two aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// GUI of the WaitPoint list for an Runnable
	/// </summary>
	internal class RunnableWaitPoints : BaseGridControl
	{
		/// <summary>
		/// Must equal the bound property names of WrapWaitPoint, because columns are looked up by
		/// these strings.
		/// </summary>
		private const string rteEventsColumnField = "RTEEvents";
		private const string timeoutColumnField = "Timeout";

		private const string toolTipObject = "Grid";

		#region Private Fields

		private List<object> objectValueList = null;

		private Runnable runnable = null;
		/// <summary>
		/// The runnable's collection that the rows mirror; row i of wrapWaitPointsList wraps item i
		/// here.
		/// </summary>
		private Runnable.WaitPointList waitPointCollection = null;
		private List<WrapWaitPoint> wrapWaitPointsList = null;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructors

		/// <summary>
		/// WaitPoints User Control
		/// </summary>
		public RunnableWaitPoints()
		{
			InitializeComponent();
			wrapWaitPointsList = new List<WrapWaitPoint>();
		}
		#endregion

		#region Override Methods

		public override IList DataObjects
		{
			set 
			{
				// As in the trigger grid, null keeps the earlier list, and a value that is not a
				// List<object> returns early.
				if (null != value)
				{
					objectValueList = value as List<object>;
				}
				if (null == objectValueList || objectValueList.Count == 0)
				{
					return;
				}

                runnable = objectValueList[0] as Runnable;
				if (null != runnable)
				{
				    waitPointCollection = runnable.WaitPointsGui;
				    // LoadWrapper rebuilds the rows but subscribes handlers again, so each
				    // assignment with the same runnable adds duplicate handlers.
				    LoadWrapper();
				}
			}
		}

		public override IList WrapperList
		{
			get { return wrapWaitPointsList; }
		}

        public Runnable Runnable
		{
			// Only stores the runnable; it neither changes waitPointCollection nor reloads the
			// rows.
			set
			{
				runnable = value;
			}
		}

	    /// <summary>
	    /// Passes wait point property changes on to the container, unchanged.
	    /// </summary>
	    private void WaitPoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (null != this.dataChanged)
			{
                dataChanged(sender, e);
			}
		}
		

		/// <summary>
		/// Dialog to create a new RTE event.
		/// </summary>
		private void ShowRTEEventsDialog(int rowIndex)
		{
            // The indexer runs before any null check, so an out-of-range rowIndex fails at this
            // line.
            WaitPoint wp = waitPointCollection[rowIndex];

			if (null != containerObject || null != wp)
			{
				System.IServiceProvider service = containerObject as System.IServiceProvider;
				if ( null != service)
				{
					torneTec.SystemDesk.Components.IDialogManager dialogManager = service.GetService(typeof (torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;
					List<object> list = new List<object>(1);
					if( null != dialogManager)
					{
                        list.Add(wp);
						dialogManager.ShowDialog(list);
					}
				}
			}
		}
		
		private void RteEvent_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// A negative handle means no focused data row. GetDataSourceRowIndex converts the
			// view's handle into a list index, so sorting the grid does not point the dialog at
			// the wrong wait point.
			if (dataView.FocusedRowHandle  >= 0)
			{
				// transform the focuserow to datasourcerowindex
				int rowIndex = dataView.GetDataSourceRowIndex(dataView.FocusedRowHandle);
				ShowRTEEventsDialog(rowIndex);
				dataView.RefreshData();
			}
		}

        protected override void AddNewElement()
		{
			// New wait points are created with a time value of 0.
			double time = 0;

			if (null != waitPointCollection)
			{
				WaitPoint wp = new WaitPoint(runnable, time);
				waitPointCollection.Add(wp);
				wrapWaitPointsList.Add(new WrapWaitPoint(wp));
                // Subscribed so later edits to the new wait point raise dataChanged, as for the
                // loaded ones.
                wp.PropertyChanged += WaitPoint_PropertyChanged;
			}
		}
		
		/// <summary>
		/// Deleted the selected element
		/// </summary>
        protected override void DeleteElement(int rowIndex)
		{
			if (null != waitPointCollection)
			{
				// Both lists are removed at the same index so they stay aligned.
				waitPointCollection.RemoveAt(rowIndex);
				wrapWaitPointsList.RemoveAt(rowIndex);
			}
		}
		
		/// <summary>
		/// Dialog to change the element at the given position
		/// </summary>
		/// <param name="rowIndex">Index of the element to be changed</param>
		protected override void ModifyElement(int rowIndex)
		{
			ShowRTEEventsDialog(rowIndex);
		}
		
		/// <summary>
		/// Wrap the gui list
		/// </summary>
		override protected void LoadWrapper()
		{
			// Requires waitPointCollection to be set; the DataObjects setter calls this only after
			// assigning it.
			waitPointCollection.ListChanged += EditableListChanged;
			wrapWaitPointsList.Clear();

			foreach (WaitPoint wp in waitPointCollection)
			{
				wrapWaitPointsList.Add(new WrapWaitPoint(wp));
				wp.PropertyChanged += WaitPoint_PropertyChanged;
			}
		}
		/// <summary>
		/// load the dependentlist into the grid
		/// </summary>
		override protected void GridItemsLoad()
		{
			grdData.DataSource = wrapWaitPointsList;
			base.GridDataView();

			//Set up of grid view
			dataView.Columns["NameGui"].VisibleIndex = 0;
			dataView.Columns[rteEventsColumnField].VisibleIndex = 1;
			dataView.Columns[timeoutColumnField].VisibleIndex = 2;
			dataView.Columns["WrapDescription"].VisibleIndex = 3;

			dataView.Columns[rteEventsColumnField].Caption = EntitiesSoftwareSystemsPresentationResources.RTEEvents;
			dataView.Columns[timeoutColumnField].Caption = EntitiesSoftwareSystemsPresentationResources.Timeout;

			dataView.Columns["NameGui"].OptionsFilter.AllowFilter = false;
			dataView.Columns[rteEventsColumnField].OptionsFilter.AllowFilter = false;
			dataView.Columns[timeoutColumnField].OptionsFilter.AllowFilter = false;
			dataView.Columns["WrapDescription"].OptionsFilter.AllowFilter = false;

			dataView.Columns["NameGui"].Width = 125;
			dataView.Columns[rteEventsColumnField].Width = 100;
			dataView.Columns[timeoutColumnField].Width = 100;
			dataView.Columns["WrapDescription"].Width = 200;
            
            // The RTE events column gets a read-only button editor with its text hidden; clicking
            // its button opens the dialog for the focused row.
            RepositoryItemButtonEdit btnEdit = grdData.RepositoryItems.Add("ButtonEdit") as RepositoryItemButtonEdit;
            dataView.Columns[rteEventsColumnField].ColumnEdit = btnEdit;
            btnEdit.ReadOnly = true;
            btnEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            btnEdit.ButtonClick += RteEvent_ButtonClick;
		}

		#endregion

		#region Component Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed</param>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer container when disposing managed resources, then defers to the
			// base control.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Applies localized resources and sets SetChildIndex 0 on btnNew and then btnDelete, which
		/// leaves btnDelete in front of btnNew.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunnableWaitPoints));
			this.SuspendLayout();
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "RunnableWaitPoints";
			this.Controls.SetChildIndex(this.btnNew, 0);
			this.Controls.SetChildIndex(this.btnDelete, 0);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
