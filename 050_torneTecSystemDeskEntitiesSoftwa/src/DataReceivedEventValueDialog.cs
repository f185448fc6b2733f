using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Components;
	using torneTec.SystemDesk.Components.Pool;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
	using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	// DataReceivedEventValueDialog is the dialog for the DataReceivedEventValue
	[EntityType(typeof(DataReceivedEventValue))]
	public partial class DataReceivedEventValueDialog : RteEventValueBaseDialog
	{
		#region fields...
		// entity copy
		private BaseElement	entityCopy	= null;
		// pool dialog helper
		private IPoolDialogHelper iPool	= null;
		// EventValue entity
		private DataReceivedEventValueEntityWrapper editableEntity = null;
		#endregion fields...

		// Constructor

		public DataReceivedEventValueDialog()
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
				if (value is DataReceivedEventValue)
				{
					// get pool helper
					iPool = BaseElement.Pool as IPoolDialogHelper;

					// use open method of the pool helper class to give pool a chance to
					// control the initialisation of the dialog
					entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

					// The pool copy is converted to the wrapper; everything edited in the dialog
					// goes through this wrapper.
					editableEntity = (DataReceivedEventValueEntityWrapper)(entityCopy as DataReceivedEventValue);

					// databinding
					base.DataObject = editableEntity;
					// Bindings must exist before the caption is read, and the caption is taken
					// from the wrapper, so it follows the edited instance.
					SetDatabinding();

					// init instance dependend oberservable title
					Text = editableEntity.DialogCaption;
				}
			}
		}

		// helper method for setting databindings...
		private void SetDatabinding()
		{
			// if valid editable entity...
			if (editableEntity != null)
			{
				// check BindingSource for already set datasource
				if (commonBindingSource.DataSource != editableEntity)
				{
					// Reassigning only on change avoids resetting bindings for the same wrapper.
					commonBindingSource.DataSource = editableEntity;
				}

				// Bind runnable text...
				if (textRunnable.DataBindings.Count == 0)
				{
					// The count check keeps repeated calls from adding a second binding and a
					// second TextChanged handler.
					textRunnable.DataBindings.Add("Text", commonBindingSource, 
						"Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
					textRunnable.TextChanged += new EventHandler(this.ActivateApply);
				}

				// first of all...
				LoadTreeOnFirstTab();
				// Selection needs the nodes that LoadTreeOnFirstTab just built, so order matters.
				SetTreeSelectedNode();
				
				LoadModeDisablingTree(editableEntity.EditableEntity);
				// Checks are restored only after the mode-disabling tree is loaded.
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
			// The pool copy is released only when the base accept returns true.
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
			// Mode declarations are set before validation so that validity also covers them; when
			// invalid, the pool is not applied.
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
				// The default cursor returns even if applying to the pool throws.
				Cursor.Current = Cursors.Default;
			}
		}

		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			// objectId stays 0 when no known tab is selected.
			int coreId = 101;
			int topicId = 730;
			int objectId = 0;
			
			if (tabControlInternal.SelectedTab == this.tabPageGeneral)
				objectId = 552;
			else if (tabControlInternal.SelectedTab == this.tabPageModeDisabling)
				objectId = 553;

            IHelpContext k = HelpManager.CreateHelpContext(coreId, topicId, objectId);
            if (k != null)
                k.Show();
		}
		#endregion dialog specific

		#region overridden event trees specific methods
		//  SetTreeSelectedNode
		protected override void SetTreeSelectedNode()
		{
			if ((entityCopy as DataReceivedEventValue).AssociatedInterfaceElement != null
				&& editableEntity != null)
			{
				CommonEventValueTreeOperations.SelectDataElementOrEventMessage(
					this.treeViewSelection, editableEntity.AssociatedInterfaceElement);
			}
		}

		// LoadTreeOnFirstTab
		protected override void LoadTreeOnFirstTab()
		{			
			InternalBehaviourEntityValue internalBehaviour = null;
			// If the wrapper has no entity, or the owner is not an internal behaviour, the tree
			// stays empty.
			if (editableEntity.EditableEntity != null)
			{
				internalBehaviour = editableEntity.EditableEntity.Owner as InternalBehaviourEntityValue;
			}

			if (internalBehaviour != null)
			{
				CommonEventValueTreeOperations.LoadEventMessageAndDataElementTree(treeViewSelection, internalBehaviour);
			}
		}

		// OnTreeViewSelectionNodeClicked
		protected override void OnTreeViewSelectionNodeClicked(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{			
			// Only data element and event message nodes are accepted; other node tags leave the
			// selection unchanged.
			if (editableEntity != null && (e.Node.Tag is DataElementValue || e.Node.Tag is EventMessageValue))
			{
				editableEntity.AssociatedInterfaceElement = e.Node.Tag as DataInterfaceElementValue;
				ActivateApply(null, null);
			}
		}
		#endregion // overridden event trees specific methods
	}
}
