using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Components;
	using torneTec.SystemDesk.Components.Pool;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
	using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	// DataReceiveErrorEventValueDialog is the dialog for the DataReceiveErrorEventValue
	[EntityType(typeof(DataReceiveErrorEventValue))]
	public partial class DataReceiveErrorEventValueDialog : RteEventValueBaseDialog
	{
		#region fields...
		// entity copy
		private BaseElement	entityCopy	= null;
		// pool dialog helper
		private IPoolDialogHelper iPool	= null;
		// EventValue entity
		private DataReceiveErrorEventValueEntityWrapper editableEntity = null;
		#endregion fields...

		// Constructor
		public DataReceiveErrorEventValueDialog()
		{
			InitializeComponent();
			CausesValidation = false;
		}

		#region dialog specific
		// DataObject
		public override Object DataObject
		{
			set
			{
				// check contained types
				if (value is DataReceiveErrorEventValue)
				{
					// get pool helper
					iPool = BaseElement.Pool as IPoolDialogHelper;

					// use open method of the pool helper class to give pool a chance to
					// control the initialisation of the dialog
					entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

					// The pool copy is converted to the wrapper, which is the object all bindings
					// and edits use.
					editableEntity = (DataReceiveErrorEventValueEntityWrapper)(entityCopy as DataReceiveErrorEventValue);

					// databinging
					base.DataObject = editableEntity;
					// Bindings are set up before the caption is read from the wrapper.
					SetDatabinging();

					// init instance dependend oberservable title
					Text = editableEntity.DialogCaption;
				}
			}
		}

		// helper method for setting databindings...
		private void SetDatabinging()
		{
			// if valid editable entity...
			if (editableEntity != null)
			{
				// check BindingSource for already set datasource
				if (commonBindingSource.DataSource != editableEntity)
				{
					// Reassigning only on change keeps existing bindings when the same wrapper is
					// set again.
					commonBindingSource.DataSource = editableEntity;
				}

				// Bind runnable text...
				if (textRunnable.DataBindings.Count == 0)
				{
					// The count check prevents a duplicate binding and a second TextChanged
					// handler on a repeated call.
					textRunnable.DataBindings.Add("Text", commonBindingSource, 
						"Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
					textRunnable.TextChanged += new EventHandler(this.ActivateApply);
				}
		
				// first of all
				LoadTreeOnFirstTab();
				// Needs the nodes built by LoadTreeOnFirstTab, so it must come after it.
				SetTreeSelectedNode();
				
				LoadModeDisablingTree(editableEntity.EditableEntity);
				// Checks are applied only once the mode-disabling tree is loaded.
				this.CheckNodesAfterLoad(null, editableEntity.ModeDisabling);
			}
		}
		
		// OnButtonCancelClicked event handler
		public override void OnButtonCancelClicked(Object sender, EventArgs e)
		{
			// cancel
			iPool.CancelDialog();
			// execute cancel actions of base dialog
			base.OnButtonCancelClicked(sender, e);
		}

		// OnButtonAcceptClicked event handler
		public override bool OnButtonAcceptClicked(Object sender, EventArgs e)
		{
			// The pool copy is released only when the base accept succeeds.
			bool ret = base.OnButtonAcceptClicked(sender, e);
			// if ok...
			if (ret == true)
			{
				// clear values of temp wrapper entity
				iPool.CancelDialog();
			}
			return ret;
		}

		// OnButtonApplyClicked event handler
		public override void OnButtonApplyClicked(Object sender, EventArgs e)
		{
			// on db save... copy copy and reset complete entity
			editableEntity.SetModeDeclarations(this.modeDeclaration);
			// Mode declarations are set first so validation covers them; when invalid, the pool is
			// not applied.
			if (editableEntity.IsValid == false)
			{
				isValid = false;
				base.OnButtonApplyClicked(sender, e);
				return;
			}

			try
			{
				isValid = true;
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				iPool.ApplyDialog();
				ButtonApply.Enabled = false;
				Text = editableEntity.DialogCaption;
			}
			finally
			{
				// The cursor is restored even if applying to the pool throws.
				Cursor.Current = Cursors.Default;
			}
		}

		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			int coreId = 101;
			int topicId = 730;
			int objectId = 0;
			
            // Chosen by tab index rather than by tab page: 0 is taken as the general tab and 1 as
            // mode disabling; any other index leaves objectId at 0.
            if (tabControlInternal.SelectedIndex == 0)
				objectId = 558;
			else if (tabControlInternal.SelectedIndex == 1)
				objectId = 559;

            IHelpContext k = HelpManager.CreateHelpContext(coreId, topicId, objectId);
            if (k != null)
                k.Show();
		}
		#endregion dialog specific

		#region overridden event trees specific methods

		// LoadTreeOnFirstTab
		protected override void LoadTreeOnFirstTab()
		{
			// The owner must be an internal behaviour, otherwise the tree stays empty.
			if (editableEntity.EditableEntity != null && editableEntity.EditableEntity.Owner is InternalBehaviourEntityValue)
			{
				CommonEventValueTreeOperations.LoadEventMessageAndDataElementTree(treeViewSelection, (InternalBehaviourEntityValue)(editableEntity.EditableEntity.Owner));
			}
		}

		//  SetTreeSelectedNode
		protected override void SetTreeSelectedNode()
		{
			if ((entityCopy as DataReceiveErrorEventValue).AssociatedInterfaceElement != null
				&& editableEntity != null)
			{
				CommonEventValueTreeOperations.SelectDataElementOrEventMessage(
					this.treeViewSelection, editableEntity.AssociatedInterfaceElement);
			}
		}

		// OnTreeViewSelectionNodeClicked
		protected override void OnTreeViewSelectionNodeClicked(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{			
			// This accepts any DataInterfaceElementValue tag, not only the two node kinds the
			// received-event dialog accepts.
			if (editableEntity != null && e.Node.Tag is DataInterfaceElementValue)
			{
				editableEntity.AssociatedInterfaceElement = e.Node.Tag as DataInterfaceElementValue;
				ActivateApply(null, null);
			}
		}
		#endregion // overridden event trees specific methods
	}
}
