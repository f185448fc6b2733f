using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Components;
	using torneTec.SystemDesk.Components.Pool;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
	using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	// AsynchronousServerCallReturnEventValueDialog is the dialog for the AsynchronousServerCallReturnEventValue
	[EntityType(typeof(AsynchronousServerCallReturnEventValue))]
	public partial class AsynchronousServerCallReturnEventValueDialog : RteEventValueBaseDialog
	{
		#region fields...
		// entity copy
		private BaseElement	entityCopy	= null;
		// pool dialog helper
		private IPoolDialogHelper iPool	= null;
		// EventValue entity
		private AsynchronousServerCallReturnEventValueEntityWrapper editableEntity = null;
		#endregion fields...

		// Constructor
		public AsynchronousServerCallReturnEventValueDialog()
		{
			// Designer code sets only the label, child order and caption; the tree, tabs, binding
			// source and text box used below must already exist in the base dialog.
			InitializeComponent();
			CausesValidation = false;
		}

		#region dialog specific
		// DataObject
		public override Object DataObject
		{
			// Only a setter is overridden; a value of any other type is silently ignored and
			// leaves the dialog without an entity, so the button handlers would then hit a null
			// pool helper.
			set
			{
				// check contained types
				if (value is AsynchronousServerCallReturnEventValue)
				{
					// get pool helper
					iPool = BaseElement.Pool as IPoolDialogHelper;

					// use open method of the pool helper class to give pool a chance to
					// control the initialisation of the dialog
					entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

					// init databinding dependent stuff
					InitDialog();
				}
			}
		}

		private void InitDialog()
		{
			// The pool's copy is cast to the event value and then converted to the wrapper; all
			// edits go to this wrapper, not to the element that was passed in.
			editableEntity = (AsynchronousServerCallReturnEventValueEntityWrapper)(entityCopy as AsynchronousServerCallReturnEventValue);
			
			// used as DataObject for base databinding stuff
			base.DataObject = editableEntity;

			// databinding
			SetDatabinding();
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
					// Reassigning only on change avoids resetting bindings when databinding runs
					// again for the same wrapper.
					commonBindingSource.DataSource = editableEntity;
				}

				// Bind runnable text...
				if (textRunnable.DataBindings.Count == 0)
				{
					// The count check keeps a second call from adding a duplicate binding and a
					// second TextChanged handler.
					textRunnable.DataBindings.Add("Text", commonBindingSource, 
						"Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
					textRunnable.TextChanged += new EventHandler(this.ActivateApply);
				}

				// first of all
				LoadTreeOnFirstTab();
				// Must run after the tree is loaded, since it selects a node among the ones just
				// built.
				SetTreeSelectedNode();

				LoadModeDisablingTree(editableEntity.EditableEntity);
				// Mode-disabling checks are restored only after that tree exists.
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
		public override bool OnButtonAcceptClicked(System.Object sender, EventArgs e)
		{
			// The pool copy is released only when the base accept succeeds; on failure the dialog
			// stays open with its edits.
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
			// Mode declarations are pushed into the wrapper first so that validity also covers the
			// mode-disabling tab.
			if (editableEntity.IsValid == false)
			{
				// Invalid input still goes through the base handler, which sees isValid false, and
				// the pool is not applied.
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
				// Resets the cursor even when applying to the pool throws.
				Cursor.Current = Cursors.Default;
			}
		}

		public override void OnButtonHelpClicked(object sender, System.EventArgs e)
		{
			// Help context ids; objectId stays 0 when neither known tab is selected.
			int coreId = 101;
			int topicId = 730;
			int objectId = 0;
			
			if (tabControlInternal.SelectedTab == this.tabPageGeneral)
				objectId = 550;
			else if (tabControlInternal.SelectedTab == this.tabPageModeDisabling)
				objectId = 551;

            IHelpContext k = HelpManager.CreateHelpContext(coreId, topicId, objectId);
            if (k != null)
                k.Show();
		}
		#endregion dialog specific

		#region overridden event trees specific methods
		// OnTreeViewSelectionNodeClicked
		protected override void OnTreeViewSelectionNodeClicked(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{			
			// Only operation access detail nodes change the server call point; clicks on grouping
			// nodes are ignored.
			if (editableEntity != null && e.Node.Tag is OperationAccessDetailValue)
			{
				editableEntity.ServerCallPoint = e.Node.Tag as OperationAccessDetailValue;
				ActivateApply(null, null);
			}
		}

		//  SetTreeSelectedNode
		protected override void SetTreeSelectedNode()
		{
			// The check reads the pool copy, but the selection uses the wrapper's value.
			if ((entityCopy as AsynchronousServerCallReturnEventValue).ServerCallPoint != null
				&& editableEntity != null)
			{
				CommonEventValueTreeOperations.SelectOperationBelowInternalBehaviour(
					this.treeViewSelection, editableEntity.ServerCallPoint);
			}
		}

		// LoadTreeOnFirstTab
		protected override void LoadTreeOnFirstTab()
		{
			InternalBehaviourEntityValue internalBehaviour = null;
			if (editableEntity != null)
			{
				// Without an owning internal behaviour the tree stays empty.
				internalBehaviour = editableEntity.EditableEntity.Owner as InternalBehaviourEntityValue;
				if (internalBehaviour != null)
				{
					CommonEventValueTreeOperations.LoadOperationTreeWithInternalBehaviour(treeViewSelection, internalBehaviour);
				}
			}
		}
		#endregion // overridden event trees specific methods
	}
}
