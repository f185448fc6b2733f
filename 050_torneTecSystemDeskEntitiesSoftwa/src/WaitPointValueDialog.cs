/*
 * Edits a WaitPointValue entity in a tabbed property dialog, covering a trigger RTE event picked
 * in a selection sub-dialog and a timeout bound to a numeric control. Setting DataObject opens a
 * working copy through the element pool, wraps it and binds the controls to that wrapper. Apply
 * validates the wrapper and calls the pool's ApplyDialog, while Cancel, and Accept when the base
 * accepts, call the pool's CancelDialog. The pool helper is stored only by the DataObject setter
 * and is used by all three of those button handlers, so a WaitPointValue must be assigned first.
 * UpdateLibraryLinkStatus decides which of the event and timeout controls can be edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// dialog for the WaitPoint entity.
	/// </summary>
    [EntityType(typeof(WaitPointValue))]
    public class WaitPointValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Copy returned by the pool's OpenDialog; edits go to this copy, not to the value passed
        /// to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Null until DataObject is set with a WaitPointValue.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper over entityCopy; it is the binding data source and the object checked for
        /// validity on Apply.
        /// </summary>
        private WaitPointValueEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Replaced by a new context on each Help click.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// Inits a new instance of the WaitPointValueDialog class.
        /// </summary>
	    public WaitPointValueDialog()
		{
            // The dialog counts as valid until an Apply finds the wrapper invalid.
            isValid = true;
	        InitializeComponent();

	        this.CausesValidation = false;

	        labelSeconds.Text = Properties.EntitiesSoftwareSystemsPresentationResources.Second;

            this.labelTimeOut.Text = EntitiesSoftwareSystemsPresentationResources.Timeout;
            this.labelEvent.Text = EntitiesSoftwareSystemsPresentationResources.RteEventLabel;
            this.labelTimeOut.Text = EntitiesSoftwareSystemsPresentationResources.TimeoutLabel;
            // The ellipsis button opens the event selection dialog and the delete button clears
            // the event.
            this.textSelectedEvent.ButtonEllipsisClick += OnSelectRteEventClicked;
            this.textSelectedEvent.ButtonDeleteClick += OnButtonDeleteClick;
            this.textSelectedEvent.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.RteEventRemoveToolTip;
            this.textSelectedEvent.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.RteEventSelectToolTip;
	    }
	
		#region IBaseDialog
		/// <summary>
		/// Holds the state of the data itegrity validation
		/// </summary>
		private bool isValid;

        ///<inheritdoc/>
        public override object DataObject
	    {
	        set
	        {
	            // Values of any other type are ignored, leaving the dialog unbound.
	            if (value is WaitPointValue)
	            {
	                this.iPool = BaseElement.Pool as IPoolDialogHelper;
	                // The pool hands back the copy to edit; the second argument is passed as null.
	                this.entityCopy =
	                    this.iPool.OpenDialog((value as BaseElement), null) as BaseElement;
	                this.InitDialog();
	            }
	        }
	    }

	    /// <summary>
	    /// Sets any data objects that are needed.
	    /// </summary>
	    private void InitDialog()
	    {
	        // base.DataObject must be set before SetDataBinding, which reads editableEntity to
	        // build the bindings.
	        this.editableEntity = (WaitPointValueEntityWrapper)(this.entityCopy as WaitPointValue);
			base.DataObject = this.editableEntity;
			this.SetDataBinding();			
		}
		#endregion

		#region IValidatableDialog
		/// <summary>
		/// Gets the valid state of the dialog fields.
		/// The dialog can only be closed with the OK button if IsValid is true.
		/// </summary>
	    public override bool IsValid
	    {
	        get 
	        { 
	            return this.isValid; 
	        }
	    }
	    #endregion

		#region IPropertiesDialog
		/// <summary>
		/// Gets or sets the dialog manager which is defined for sub-dialoge usage.
		/// </summary>
	    public IDialogManager DialogManager
	    {
	        get
	        {
	            return this.dialogManager;
	        }
	        set
	        {
	            this.dialogManager = value;
	        }
	    }

	    /// <summary>
	    /// Gets or sets the validation manager which is used by property dialogs to request validity feedback.
	    /// </summary>
	    public IValidationManager ValidationManager
	    {
			get
			{
				return this.validationManager;
			}
			set
			{
				this.validationManager = value;
			}
		}
	
	    /// <summary>
		/// Shows the sub dialog.
		/// </summary>
		/// <param name="entity">The entity which is edited in the dialog.</param>
		/// <returns>DialogResult if the sub-dialog was called; DialogResult.Cancel if the DialogManager is null</returns>
	    public override DialogResult ShowSubDialog(object entity)
	    {
	        if (this.DialogManager != null)
	        {
	            // With no manager the result is Cancel, so callers treat the sub-dialog as not
	            // accepted.
	            return this.dialogManager.ShowDialog(entity, this);
	        }
	        return DialogResult.Cancel;
	    }
        #endregion

        #region DialogMenu_Handlers
        /// <summary>
		/// Handles the OnButtonCanceled event.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">EventArgs.</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
		{
			// The pool's dialog session is cancelled before the base closes the dialog.
			this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
		}		

		/// <summary>
		/// Handles the OnButtonAcceptClicked event.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">EventArgs.</param>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
		{
            // CancelDialog runs only when the base accepts; a rejected Accept leaves the pool
            // session as it was.
            bool isOk = base.OnButtonAcceptClicked(sender, e);
            if (isOk)
            {
                iPool.CancelDialog();
            }
            return isOk;
		}

		/// <summary>
		/// Handles the OnButtonApply event.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">EventArgs.</param>
		public override void OnButtonApplyClicked(object sender, EventArgs e)
		{
            // An invalid wrapper sets isValid to false and runs the base apply handling without
            // ApplyDialog, so nothing is written back; isValid changes only here.
            if (!this.editableEntity.IsValid)
		    {
		        this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
		        return;
		    }
			try
			{
		        this.isValid = true;
		        // Wait cursor for the pool write; the finally block restores the default cursor
		        // even if ApplyDialog throws.
		        Cursor.Current = Cursors.WaitCursor;
		        Cursor.Show();
				this.iPool.ApplyDialog();
				// Apply stays disabled until the handler hooked to NumericValueChanged in
				// SetDataBinding runs again.
				this.ButtonApply.Enabled = false;
			    // Caption is reread from the wrapper so it reflects the values just applied.
			    this.Text = this.editableEntity.DialogCaption;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}				

	    /// <summary>
		/// Handles the OnButtonHelpClicked event.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">EventArgs.</param>
		public override void OnButtonHelpClicked(object sender, EventArgs e)
		{
			int dialogID = 101;
			int viewId = 730;
			int tabId = 0;
			// The General tab gets its own tab id; any other tab keeps 0.
			if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
			{
				tabId = 668;
			}
            
            this.helpContext = HelpManager.CreateHelpContext(dialogID, viewId, tabId);
			// A null context means no help is shown.
			if (this.helpContext != null)
			{
				this.helpContext.Show();
			}
		}
	    #endregion

	    #region data-binding
	    /// <summary>
	    /// Sets the data binding for the dialog.
	    /// </summary>
	    private void SetDataBinding()
	    {
	        if ((this.editableEntity != null) && (this.bindingSourceGeneral != null))
	        {
	            this.bindingSourceGeneral.DataSource = this.editableEntity;

	            // Binding the same control property twice makes DataBindings.Add throw, and would
	            // also subscribe ActivateApply twice, so both are done only on the first call.
	            if (this.timeOutControl.DataBindings.Count == 0)
	            {
	                // OnPropertyChanged writes each timeout change to the wrapper at once, with
	                // formatting enabled.
	                this.timeOutControl.DataBindings.Add(
	                    "NumericValue", this.bindingSourceGeneral, "Timeout", true,
	                    DataSourceUpdateMode.OnPropertyChanged);
	                this.timeOutControl.NumericValueChanged += this.ActivateApply;
	            }

	            // A null event name leaves the current text in place.
	            if (this.editableEntity.TriggerEventName != null)
	            {
	                this.textSelectedEvent.Text = this.editableEntity.TriggerEventName;
                }

	            // The error provider watches the same binding source, so wrapper errors appear
	            // beside the bound controls.
	            this.errorProviderGeneral.DataSource = this.bindingSourceGeneral;
	        }
	    }

	    public override void UpdateLibraryLinkStatus()
	    {
            // Delete is enabled only when the trigger event is writable and an event is set; the
            // ellipsis button needs only writability, and the timeout is read-only unless
            // writable.
            this.textSelectedEvent.ButtonDelete.Enabled = this.editableEntity.EditableEntity.CheckIsTriggerEventWriteable() &&
                             !string.IsNullOrEmpty(this.editableEntity.TriggerEventName);
            this.textSelectedEvent.ButtonControl.Enabled = this.editableEntity.EditableEntity.CheckIsTriggerEventWriteable();
            this.timeOutControl.ReadOnly = !this.editableEntity.EditableEntity.CheckIsTimeoutWriteable();

            base.UpdateLibraryLinkStatus();
	    }

        /// <summary>
        /// Handles the OnButtonDelete event. The trigger event will be removed.
        /// </summary>
        private void OnButtonDeleteClick()
        {
            // Without a bound wrapper the click does nothing.
            if (this.editableEntity != null)
            {
                this.editableEntity.ClearRteEvent();
                this.textSelectedEvent.Text = string.Empty;
            }
        }

        public void OnSelectRteEventClicked()
        {
            // The selection dialog opens only when the wait point's owner is a RunnableValue;
            // otherwise the text is just refreshed.
            var runnable = this.editableEntity.EditableEntity.Owner as RunnableValue;
            if (runnable != null)
            {
                using (var dlg = new TriggerEventValueSelectionDialog(runnable, editableEntity.EditableEntity, DialogManager, TriggerEventValueSelectionDialog.SelectedEventFilter.WaitPointEvents))
                {
                    dlg.StartPosition = FormStartPosition.Manual;
                    dlg.MultipleSelect = false;
                    // Places the sub-dialog 25 pixels right of and below this dialog, for example
                    // at (125, 225) when this dialog is at (100, 200).
                    dlg.Location = new Point(this.Location.X + 25, this.Location.Y + 25);
                    DialogResult dlgResult = dlg.ShowDialog();

                    // Only an OK result with a non-null selection changes the trigger events.
                    if (dlgResult == DialogResult.OK && dlg.SelectedEntityObjects != null)
                    {
                        this.editableEntity.SetTriggerEvents(dlg.SelectedEntityObjects);
                    }
                }
            }

            // The text is reread whatever the outcome, so it always shows the wrapper's current
            // event name.
            this.textSelectedEvent.Text = this.editableEntity.TriggerEventName;
        }
	    #endregion

        #region InitializeComponent
        /// <summary>
        /// Disposing the container also disposes the binding sources and error provider created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.timeOutControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.timeOutControl.AutoSize = false;
            this.timeOutControl.Location = new System.Drawing.Point(103, 26);
            this.timeOutControl.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
            this.timeOutControl.MaximumSize = new System.Drawing.Size(10000, 20);
            this.timeOutControl.MaxValue = 1.7976931348623157E+308D;
            this.timeOutControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.timeOutControl.Name = "timeOutControl";
            this.timeOutControl.NumericValue = 0D;
            this.timeOutControl.IsNaNAllowed = true;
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
            this.textSelectedEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSelectedEvent.AutoSize = false;
            this.textSelectedEvent.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textSelectedEvent.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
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
            this.textSelectedEvent.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textSelectedEvent.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textSelectedEvent.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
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
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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

		#region Controls

	    /// <summary>
	    /// Container that owns the binding sources and the error provider.
	    /// </summary>
	    private IContainer components;
		
	    private LabelBaseControl labelSeconds;
		private NumericFloatControl timeOutControl;
		private LabelBaseControl labelTimeOut;

        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource bindingSourceGeneral;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider errorProviderGeneral;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource bindingSourceEvents;

        private LabelBaseControl labelEvent;
        /// <summary>
        /// Read-only, so the event changes only through the ellipsis and delete buttons.
        /// </summary>
        private TextButtonControl textSelectedEvent;
	    private TableLayoutPanel tableLayoutPanel1;
        #endregion
    }
}
