/*
 * Edits a WaitPoint in a property dialog. When the host assigns DataObject, the pool helper's
 * OpenDialog returns an object that is wrapped in a WaitPointEntityWrapper. The timeout field and
 * the trigger event text are then bound to that wrapper. Apply checks the wrapper's validity
 * before calling ApplyDialog on the pool. Cancel, and Accept once the base accept succeeds, call
 * CancelDialog. Every button handler uses iPool without a null check, so DataObject must be
 * assigned first.
 */
using System;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Property dialog for a wait point.
	/// </summary>
	[EntityType(typeof(WaitPoint))]
	public class WaitPointPropertyDialog : GeneralAdvancedTabDialog, IPropertiesDialog
	{
		/// <summary>
		/// Object returned by the pool's OpenDialog for the assigned wait point; the wrapper is
		/// built on it, not on the assigned value.
		/// </summary>
		private BaseElement entityCopy;
		private IPoolDialogHelper iPool;
		private WaitPointEntityWrapper editableEntity;
		private IDialogManager dialogManager;
		private IValidationManager validationManager;
		private IHelpContext helpContext;
		private System.ComponentModel.IContainer components;
		private LabelBaseControl labelSeconds;
		private NumericFloatControl timeOutControl;
		private LabelBaseControl labelTimeOut;
		private CommonBindingSource bindingSourceGeneral;
		private CommonErrorProvider errorProviderGeneral;
		private CommonBindingSource bindingSourceEvents;
		private LabelBaseControl labelEvent;
		private TextButtonControl textSelectedEvent;
		/// <summary>
		/// Starts true, so a dialog that was never applied reports itself valid; only
		/// OnButtonApplyClicked changes it.
		/// </summary>
		private bool isValid = true;
		private TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// Creates the dialog and sets up its texts and event handlers.
		/// </summary>
		public WaitPointPropertyDialog()
		{
			InitializeComponent();
			// With this false, focus entering the dialog does not raise Validating on the control
			// that loses focus.
			this.CausesValidation = false;
			this.labelSeconds.Text = EntitiesSoftwareSystemsPresentationResources.Second;
			this.labelTimeOut.Text = EntitiesSoftwareSystemsPresentationResources.Timeout;
			this.labelEvent.Text = EntitiesSoftwareSystemsPresentationResources.RteEventLabel;
			// Overwrites the text assigned to labelTimeOut two lines earlier, so TimeoutLabel is
			// what is shown.
			this.labelTimeOut.Text = EntitiesSoftwareSystemsPresentationResources.TimeoutLabel;
			this.textSelectedEvent.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.OnSelectRteEventClicked);
			this.textSelectedEvent.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.OnButtonDeleteClick);
			this.textSelectedEvent.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.RteEventRemoveToolTip;
			this.textSelectedEvent.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.RteEventSelectToolTip;
		}

		/// <summary>
		/// Called by the torneTec.SystemDesk when the edited entity is assigned.
		/// </summary>
		public override object DataObject
		{
			set
			{
				// Any value that is not a WaitPoint is ignored, which leaves the pool, the copy
				// and the bindings unset.
				if (value is WaitPoint)
				{
					iPool = BaseElement.Pool as IPoolDialogHelper;
					// The "as" cast yields null if OpenDialog returns something other than a
					// BaseElement; the wrapper is then built on null.
					entityCopy = iPool.OpenDialog(((BaseElement)value), null) as BaseElement;
					InitDialog();
				}
			}
		}

		/// <summary>
		/// Initialize the complete dialog
		/// </summary>
		private void InitDialog()
		{
			// The wrapper must exist before base.DataObject and SetDataBinding, because
			// SetDataBinding returns early while editableEntity is null.
			this.editableEntity = new WaitPointEntityWrapper(this.entityCopy as WaitPoint);
			base.DataObject = this.editableEntity;
			this.SetDataBinding();
		}

        /// <summary>
        /// Gets whether the edited values were valid at the last apply.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }
		
			
			
	
		/// <summary>
		/// Gets or sets the DialogManager.
		/// </summary>
		public IDialogManager DialogManager
		{
			get
			{
				return dialogManager;
			}
			set
			{
				this.dialogManager = value;
			}
		}

		/// <summary>
		/// Gets or sets the ValidationManager
		/// </summary>
		public IValidationManager ValidationManager
		{
			get
			{
				return validationManager;
			}
			set
			{
				this.validationManager = value;
			}
		}

		/// <summary>
		/// Shows a subdialog for the given entity using the dialog manager.
		/// </summary>
		/// <param name="entity">Entity to be edited in the subdialog.</param>
		public override DialogResult ShowSubDialog(object entity)
		{
			if (DialogManager != null)
			{
				// Without a dialog manager no subdialog opens and the caller gets Cancel.
				return dialogManager.ShowDialog(entity, this);
			}
			return DialogResult.Cancel;
		}


		/// <summary>
		/// Called when the user presses the cancel button.
		/// </summary>
		public override void OnButtonCancelClicked(object sender, EventArgs e)
		{
			// Calls CancelDialog on the pool before the base handler runs its own cancel handling.
			this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
		}
		
		/// <summary>
		/// Called when the user presses the accept button.
		/// </summary>
		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
			bool result = base.OnButtonAcceptClicked(sender, e);
			// CancelDialog is called only when the base accept reports success; on failure the
			// pool is left as it is.
			if (result)
			{
				this.iPool.CancelDialog();
			}
			return result;
		}

		/// <summary>
		/// Called when the user presses the apply button.
		/// </summary>
		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
			// When the wrapper is invalid, isValid becomes false and the base apply still runs,
			// but ApplyDialog is skipped.
			if (!this.editableEntity.IsValid)
			{
				isValid = false;
				base.OnButtonApplyClicked (sender, e);
				return;
			}
			
			try
			{
                isValid = true;
				Cursor.Current = Cursors.WaitCursor;
				Cursor.Show();
				// After ApplyDialog the Apply button is disabled and the caption is refreshed from
				// the wrapper. NumericValueChanged on the timeout field re-enables it through
				// ActivateApply.
				this.iPool.ApplyDialog();

				base.ButtonApply.Enabled = false;

				Text = this.editableEntity.DialogCaption;
			}
			finally
			{
				// Runs even if ApplyDialog throws; isValid has already been set to true by then.
				Cursor.Current = Cursors.Default;
			}
		}


		/// <summary>
		/// Called when the user presses the help button.
		/// </summary>
		public override void OnButtonHelpClicked(object sender, EventArgs e)
		{
			int topicId = 101;		//Keep consistent to "SoftwareSystems_HelpMapping.h."
			int dialogId = 730;		//Keep consistent to "SoftwareSystems_HelpMapping.h."
			int controlId = 0;
			// Control id 668 is used only while the General tab is selected; on any other tab it
			// stays 0.
			if (tabControlInternal.SelectedTab == tabPageGeneral)
			{
				controlId = 668;
			}
			helpContext = HelpManager.CreateHelpContext(topicId, dialogId, controlId);
			// CreateHelpContext may return null, in which case no help is shown.
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}	
	

		/// <summary>
		/// Set the databindings of all the controls
		/// </summary>
		private void SetDataBinding()
		{
			if (this.editableEntity == null || this.bindingSourceGeneral == null)
			{
				return;
			}
			// Each call points the binding source at the current wrapper, so existing bindings
			// follow a newly assigned entity.
			this.bindingSourceGeneral.DataSource = this.editableEntity;

			// The binding and the ActivateApply handler are added only on the first call, so
			// repeated DataObject assignments do not stack duplicates.
			if (timeOutControl.DataBindings.Count == 0)
			{
				timeOutControl.DataBindings.Add("NumericValue",this.bindingSourceGeneral,"Timeout", true, DataSourceUpdateMode.OnPropertyChanged);
				timeOutControl.NumericValueChanged += new EventHandler(this.ActivateApply);
            }
			// A null event name leaves the text box with whatever text it already had.
			if(this.editableEntity.TriggerEventName != null)
				this.textSelectedEvent.Text = this.editableEntity.TriggerEventName;

			// Show errors
			this.errorProviderGeneral.DataSource = this.bindingSourceGeneral;
		}

		/// <summary>
		/// Clears the RTE event on the wrapper and blanks the field; nothing happens before a
		/// wrapper exists.
		/// </summary>
		private void OnButtonDeleteClick()
		{
			if(this.editableEntity != null)
			{
				this.editableEntity.ClearRteEvent();
				this.textSelectedEvent.Text = String.Empty;
			}
		}
		
		/// <summary>
		/// Use the TriggerEventSelectionDialog to allow users to select RTEEvents
		/// </summary>
		public void OnSelectRteEventClicked()
		{
			
			// The selection dialog is offered only when the wait point's owner is a Runnable;
			// otherwise the step is skipped and only the text is refreshed.
			Runnable r = this.editableEntity.EditableEntity.Owner as Runnable;
			
			if (r != null)
			{
				using(TriggerEventSelectionDialog dialog = new TriggerEventSelectionDialog(r,this.editableEntity.EditableEntity,this.DialogManager,TriggerEventSelectionDialog.SelectedEventFilter.WaitPointEvents))
				{
					dialog.MultipleSelect = false;
					
					// Position the dialog manually relative to the parent
					dialog.StartPosition = FormStartPosition.Manual;
					// Places the selection dialog 25 pixels right of and below this dialog's
					// top-left corner.
					dialog.Location = new System.Drawing.Point(this.Location.X + 25, this.Location.Y + 25);

					// Show the select dialog
					DialogResult res = dialog.ShowDialog();
					
					// Process the result
					if (res == DialogResult.OK && dialog.SelectedEntityObjects != null)
					{
						// Only OK with a non-null selection changes the wrapper's trigger events;
						// any other result leaves them unchanged.
						this.editableEntity.SetTriggerEvents(dialog.SelectedEntityObjects);
					}
				}
			}
			
			// Runs on every path, so the field always mirrors the wrapper's current
			// TriggerEventName.
			this.textSelectedEvent.Text = this.editableEntity.TriggerEventName;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The binding sources and the error provider were created with this container, so
				// disposing it releases them too.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelTimeOut = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.timeOutControl = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
			this.labelSeconds = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.bindingSourceGeneral = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.errorProviderGeneral = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
			this.bindingSourceEvents = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.textSelectedEvent = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
			this.labelEvent = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEvents)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.tableLayoutPanel1);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			// 
			// labelTimeOut
			// 
			this.labelTimeOut.AccessibleName = "dsLabel";
			this.labelTimeOut.Location = new System.Drawing.Point(3, 30);
			this.labelTimeOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.labelTimeOut.Name = "labelTimeOut";
			this.labelTimeOut.Size = new System.Drawing.Size(89, 13);
			this.labelTimeOut.TabIndex = 1;
			this.labelTimeOut.Text = "labelBaseControl1";
			// 
			// timeOutControl
			// 
			this.timeOutControl.AccessibleName = "dsNumericFloat";
			this.timeOutControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.timeOutControl.AutoSize = false;
			this.timeOutControl.Location = new System.Drawing.Point(103, 26);
			this.timeOutControl.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.timeOutControl.MaximumSize = new System.Drawing.Size(10000, 20);
			this.timeOutControl.MaxValue = double.MaxValue;
			this.timeOutControl.MinimumSize = new System.Drawing.Size(20, 20);
			this.timeOutControl.Name = "timeOutControl";
			this.timeOutControl.IsNaNAllowed = true;
			this.timeOutControl.NumericValue = ((double)(0));
			this.timeOutControl.Size = new System.Drawing.Size(98, 20);
			this.timeOutControl.TabIndex = 4;
			this.timeOutControl.Text = "numericFloatControl1";
			// 
			// labelSeconds
			// 
			this.labelSeconds.AccessibleName = "dsLabel";
			this.labelSeconds.Location = new System.Drawing.Point(207, 30);
			this.labelSeconds.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.labelSeconds.Name = "labelSeconds";
			this.labelSeconds.Size = new System.Drawing.Size(92, 13);
			this.labelSeconds.TabIndex = 4;
			this.labelSeconds.Text = "labelBaseControl2";
			// 
			// errorProviderGeneral
			// 
			this.errorProviderGeneral.ContainerControl = this;
			// 
			// textSelectedEvent
			// 
			this.textSelectedEvent.AccessibleName = "dsTextButton";
			this.textSelectedEvent.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.textSelectedEvent.AutoSize = false;
			this.textSelectedEvent.ButtonCaption = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textSelectedEvent.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
			this.tableLayoutPanel1.SetColumnSpan(this.textSelectedEvent, 2);
			this.textSelectedEvent.Location = new System.Drawing.Point(103, 0);
			this.textSelectedEvent.Margin = new System.Windows.Forms.Padding(8, 0, 6, 0);
			this.textSelectedEvent.MaximumSize = new System.Drawing.Size(10000, 20);
			this.textSelectedEvent.Name = "textSelectedEvent";
			this.textSelectedEvent.ReadOnly = true;
			this.textSelectedEvent.ShowDeleteButton = true;
			this.textSelectedEvent.Size = new System.Drawing.Size(422, 20);
			this.textSelectedEvent.TabIndex = 3;
			this.textSelectedEvent.Text = "textButtonControl1";
			this.textSelectedEvent.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textSelectedEvent.ToolTipForButtonDelete = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.textSelectedEvent.ToolTipForButtonEllipsis = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// labelEvent
			// 
			this.labelEvent.AccessibleName = "dsLabel";
			this.labelEvent.Location = new System.Drawing.Point(3, 4);
			this.labelEvent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.labelEvent.Name = "labelEvent";
			this.labelEvent.Size = new System.Drawing.Size(89, 13);
			this.labelEvent.TabIndex = 6;
			this.labelEvent.Text = "labelBaseControl1";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanel1.Controls.Add(this.labelEvent, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.textSelectedEvent, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelSeconds, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.timeOutControl, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelTimeOut, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 105);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(531, 52);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// WaitPointPropertyDialog
			// 
			this.ClientSize = new System.Drawing.Size(542, 416);
			this.Name = "WaitPointPropertyDialog";
			this.tabPageGeneral.ResumeLayout(false);
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEvents)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
