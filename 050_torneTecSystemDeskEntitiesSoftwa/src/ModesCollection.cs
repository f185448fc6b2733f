using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	#region Mode Declaration Grid List
	/// <summary>
	/// Represents the Grid for Mode and Declarations
	/// </summary>
	internal class ModesCollection : BaseGridControl
	{
		#region Private Fields

		/// <summary>
		/// Represents the application control column initialparamter.
		/// </summary>
		private const string columnInitialParameter = "WrapInitialParameter";

		/// <summary>
		/// Represents the control messages.
		/// </summary>
		private const string newbutton = "Ne&w";

		/// <summary>
		/// Represents the editableModeDeclarationList of ModeDeclarationGroupType class Type.
		/// </summary>
		private ModeDeclarationGroupType.ModeDeclarationList editableModeList;

		/// <summary>
		/// Represents the list of wrapperModeDeclarationList.
		/// </summary>
		private List<WrapperModeDeclaration> wrapperModeDeclarationList;

		/// <summary>
		/// Mode Initial Parameter Checkedit
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit initParameter;
		#endregion

		#region Components
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor of ModesCollection
		/// </summary>
		public ModesCollection()
		{
			// The base grid's New button and menu item are relabelled, and the Properties menu
			// entry and its separator are hidden because rows are edited inline.
			InitializeComponent();
			wrapperModeDeclarationList = new List<WrapperModeDeclaration>();
			btnNew.Text = newbutton;
			cmnuNew.Text = newbutton;
			cmnuProperties.Visible = false;
			cmnuSeperator.Visible = false;
		}
		#endregion

		#region Overriding Properties
		/// <summary>
		/// Overridden property to set the mode declaration list shown in the grid.
		/// </summary>
		public override IList DataObjects
		{
			set
			{
				if (value != null)
				{
					// Anything other than a ModeDeclarationList is ignored and the grid keeps its
					// previous rows.
					editableModeList = value as ModeDeclarationGroupType.ModeDeclarationList;
					if (editableModeList != null)
					{
						// Children are copied before the wrappers are built so that the grid rows
						// wrap those copies.
						editableModeList.ShallowCopyOfChilds();
						LoadWrapper();
					}
				}
			}
		}

		/// <summary>
		/// Overridden property for WrapperList.
		/// </summary>
		public override IList WrapperList
		{
			get
			{
				return wrapperModeDeclarationList;
			}
		}
		#endregion

		#region Overriding Operations
		/// <summary>
		/// Overrides GridItemsLoad Abstract method.
		/// </summary>
		protected override void GridItemsLoad()
		{
			// Columns are looked up by the wrapper's property names; renaming a property in
			// WrapperModeDeclaration breaks these lookups.
			this.grdData.DataSource = wrapperModeDeclarationList;
			GridDataView();
			dataView.Columns["NameGui"].VisibleIndex = 0;
			dataView.Columns[columnInitialParameter].Caption = EntitiesSoftwareSystemsPresentationResources.InitialParameter;
			dataView.Columns[columnInitialParameter].VisibleIndex = 1;
			dataView.Columns[columnInitialParameter].Width = 45;
			initParameter = new RepositoryItemCheckEdit();
			// Checking any row clears the other rows, so at most one mode is marked initial.
			initParameter.CheckedChanged += new EventHandler(ChkClick);
			dataView.Columns[columnInitialParameter].ColumnEdit = initParameter;
			dataView.Columns["WrapDescription"].VisibleIndex = 2;
			dataView.Columns["Error"].Visible = false;
		}

		/// <summary>
		/// Overrides LoadWrapper Abstract method.
		/// </summary>
		protected override void LoadWrapper()
		{
			// Wrappers are rebuilt in list order, so row index i always matches
			// editableModeList[i]; DeleteElement and ChkClick rely on this.
			wrapperModeDeclarationList.Clear();
			foreach (ModeDeclaration mode in editableModeList)
			{
				// Null entries get no row, which shifts later rows against the list indexes.
				if (mode != null)
				{
					wrapperModeDeclarationList.Add(new WrapperModeDeclaration(mode));
					// Modes are matched by Id, not reference, because the list holds copies.
					if (editableModeList.DefaultMode != null && editableModeList.DefaultMode.Id == mode.Id)
						wrapperModeDeclarationList[wrapperModeDeclarationList.Count - 1].WrapInitialParameter = true;
				}
			}
			if (wrapperModeDeclarationList != null)
			{
				// A single mode is always shown as initial.
				if (wrapperModeDeclarationList.Count == 1)
					wrapperModeDeclarationList[0].WrapInitialParameter = true;
				// When no default is set, the first mode becomes the default, so a non-empty group
				// always ends up with one.
				if (editableModeList.DefaultMode == null && wrapperModeDeclarationList.Count > 0)
				{
					wrapperModeDeclarationList[0].WrapInitialParameter = true;
					editableModeList.DefaultMode = editableModeList[0];
				}
			}
		}

		/// <summary>
		/// Overrides the AddNewElement method to add new element in grid.
		/// </summary>
		protected override void AddNewElement()
		{
			ModeDeclaration mode = null;
			// The new mode is added only if the list's check passes; a failed check changes
			// nothing and raises no change notification.
			if (editableModeList.CheckAddNewModeDeclaration(new EntityFoundation.EntityMessageContainer[] { new EntityFoundation.EntityMessageContainer() }))
			{
				mode = editableModeList.AddNewModeDeclaration();
			}
			if (mode != null)
			{
				wrapperModeDeclarationList.Add(new WrapperModeDeclaration(mode));
				// The first mode added to an empty group becomes its default automatically.
				if (editableModeList.Count == 1)
				{
					editableModeList.DefaultMode = editableModeList[0];
					wrapperModeDeclarationList[0].WrapInitialParameter = true;
				}
				if (dataChanged != null)
				{
					dataChanged(null, null);
				}
			}
		}

		/// <summary>
		/// Overrides the DeleteElement method to delete element from grid.
		/// </summary>
		/// <param name="rowIndex">index of element from grid.</param>
		protected override void DeleteElement(int rowIndex)
		{
			// Row index and list index are assumed equal, which holds only while rows stay in list
			// order.
			ModeDeclaration mode = rowIndex >= 0 ? editableModeList[rowIndex] : null;
			if (rowIndex >= 0 && mode != null)
			{
				// Clearing the default before removal keeps DefaultMode from pointing at a deleted
				// mode; no other mode is promoted here.
				if (editableModeList.DefaultMode != null && editableModeList.DefaultMode.Id == mode.Id)
					editableModeList.DefaultMode = null;
				// The wrapper and the mode are removed together so that row indexes stay aligned.
				wrapperModeDeclarationList.RemoveAt(rowIndex);
				editableModeList.Remove(mode);
				mode.Delete();
				if (dataChanged != null)
				{
					dataChanged(null, null);
				}
			}
		}


		#endregion

		#region Utility Method

		/// <summary>
		/// Utility for handling check changed 
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void ChkClick(object sender, EventArgs e)
		{
			if (dataView.RowCount > 0)
			{
				// The loop runs over every row up to, but not including, RowCount.
				for (int i = 0; i < dataView.RowCount; i++)
				{
					if (dataView.FocusedRowHandle != i)
					{
						dataView.SetRowCellValue(i, dataView.Columns[columnInitialParameter], false);

					}
				}
				// The focused row is taken to be the one just checked; its list entry becomes the
				// default.
				editableModeList.DefaultMode = editableModeList[dataView.FocusedRowHandle];
			}
		}
		#endregion

		#region Disposing methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Empty; all columns come from BaseGridControl and GridItemsLoad.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
	#endregion

	#region Mode Declaration Wrapper
	/// <summary>
	/// Wrapper property initialization
	/// </summary>
	internal class WrapperModeDeclaration : EntityBaseWrapper
	{

		#region Private Members
		/// <summary>
		/// The control messages.
		/// </summary>
		private const string nullObject = " The Object is null ";

		/// <summary>
		/// The Mode Declaration object.
		/// </summary>
		private ModeDeclaration modeDeclaration;

		/// <summary>
		/// Mode initial parameter.
		/// </summary>
		private bool initialParameter;

		#endregion

		#region Constructor
		/// <summary>
		/// Constructor for WrapperModeDeclaration.
		/// </summary>
		/// <param name="entity">object for entity.</param>
		public WrapperModeDeclaration(ModeDeclaration entity)
			: base(entity)
		{
			// The field is stored before the null check, but construction then fails, so
			// modeDeclaration is never null afterwards.
			modeDeclaration = entity;
			if (modeDeclaration == null)
			{
				throw new ArgumentNullException(nullObject);
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Get or sets the name for the mode declaration.
		/// </summary>
		public string NameGui
		{
			get
			{
				string columnName = string.Empty;
				IDataErrorInfo name = modeDeclaration;
				// When the entity reports an error for NameGui, the last text typed is shown from
				// columnValues instead of the entity's value, so the user can correct the invalid
				// input.
				if (name != null && !String.IsNullOrEmpty(name["NameGui"]))
				{
					columnName = columnValues["NameGui"] as string;
				}
				else
				{
					columnName = modeDeclaration.NameGui;
				}
				return columnName;
			}
			set
			{
				modeDeclaration.NameGui = value;
				// The raw input is cached so that the getter can redisplay it while it is invalid.
				columnValues["NameGui"] = value;
			}
		}

		/// <summary>
		/// Get or sets the description for the mode declaration.
		/// </summary>
		public string WrapDescription
		{
			get
			{
				return modeDeclaration.DescriptionGui;
			}
			set
			{
				modeDeclaration.DescriptionGui = value;
			}
		}

		/// <summary>
		/// Get or sets the intial parameter for the mode declaration.
		/// </summary>
		public bool WrapInitialParameter
		{
			get
			{
				// This flag is for display only; the group's default is kept in
				// ModeDeclarationList.DefaultMode by ModesCollection.
				return initialParameter;
			}
			set
			{
				initialParameter = value;
			}
		}
		#endregion
	}
	#endregion

	#region Mode Declaration Properties
	/// <summary>
	/// Represents the control for mode declaration Properties tab.
	/// </summary>
	public class ModeDeclarationBase : PropertiesBaseControl<ModeDeclaration>
	{
		/// <summary>
		/// Initializes the new instance of ModeDeclarationBase class
		/// </summary>
		public ModeDeclarationBase()
		{
		}
	}
	#endregion
}
