/*
 * Edits a TimingEvent through the pool's dialog mechanism. Setting DataObject obtains an entity
 * copy from IPoolDialogHelper.OpenDialog, wraps it in a TimingEventEntityWrapper, and binds the
 * runnable and period fields to that wrapper. Apply pushes changes back with ApplyDialog, and
 * Cancel, or an accepted OK, calls CancelDialog on the same pool helper. DataObject must therefore
 * be set with a TimingEvent before any button handler runs. The inherited selection tree is
 * hidden, and its click handler does nothing.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.RteEvents;

    #endregion

    /// <summary>
    /// A dialog to edit the attributes of a <see cref="TimingEvent" />
    /// </summary>
    [EntityType(typeof(TimingEvent))]
    public class TimingEventDialog : RteEventBaseDialog
    {
        /// <summary>
        /// Obtained in the DataObject setter; the cancel, accept and apply handlers all call
        /// through it.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wraps the pool's copy, not the entity passed in, so edits stay on the copy until Apply.
        /// </summary>
        private TimingEventEntityWrapper editableEntity;
        private System.ComponentModel.IContainer components;
        private torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl numericFloatPeriod;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelPeriodUnit;
        /// <summary>
        /// Bound to commonBindingSource in InitializeComponent, the same source the input controls
        /// use.
        /// </summary>
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimingEventDialog" /> class.
        /// </summary>
        public TimingEventDialog()
        {
            this.InitializeComponent();
            this.CausesValidation = false;
        }

        /// <summary>
        ///  Gets or sets the data object used by the dialog.
        /// </summary>
        /// <value>The data object.</value>
        /// <remarks>torneTec.SystemDesk.Entities.TimingEvent</remarks>
        public override object DataObject
        {
            // Any value that is not a TimingEvent, null included, is ignored and leaves the dialog
            // unbound.
            set
            {
                // check data object parameter for null
                if (value is TimingEvent)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    // Opens the pool dialog session and edits the returned copy; this copy is
                    // stored in the base class's entityCopy field.
                    this.entityCopy = (RteEvent)this.iPool.OpenDialog((BaseElement)value, null);
                    this.editableEntity = new TimingEventEntityWrapper(this.entityCopy as TimingEvent);
                    // Must be set before SetDatabinding, which reads editableEntity and binds to
                    // it.
                    base.DataObject = this.editableEntity;

                    this.SetDatabinding();

                    this.Text = this.editableEntity.DialogCaption;
                }
            }
        }

        /// <summary>
        /// Sets databinding of the controls to the entity wrapper.
        /// </summary>
        private void SetDatabinding()
        {
            if (this.editableEntity != null)
            {
                // Reassigns only when it differs, so repeated calls do not reset the binding
                // source.
                if (this.commonBindingSource.DataSource != this.editableEntity)
                {
                    this.commonBindingSource.DataSource = this.editableEntity;
                }

                // textRunnable
                if (this.textRunnable.DataBindings.Count == 0)
                {
                    // The Count check keeps a second call from adding a duplicate binding or a
                    // second TextChanged handler. With OnPropertyChanged, every keystroke is
                    // written to the wrapper's Runnable property.
                    this.textRunnable.DataBindings.Add("Text", this.commonBindingSource, "Runnable", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.textRunnable.TextChanged += this.ActivateApply;
                }

                if (this.numericFloatPeriod.DataBindings.Count == 0)
                {
                    // The period text is bound, with formatting, to the wrapper's CycleTime
                    // property and shown in seconds beside labelPeriodUnit.
                    this.numericFloatPeriod.DataBindings.Add("Text", this.commonBindingSource, "CycleTime", true, DataSourceUpdateMode.OnPropertyChanged);
                    this.numericFloatPeriod.TextChanged += this.ActivateApply;
                }

				// Builds the mode-disabling tree from the wrapped entity; CheckNodesAfterLoad then
				// runs on the loaded tree.
				this.LoadModeDisablingTree(this.editableEntity.EditableEntity);

                this.CheckNodesAfterLoad();
            }
        }

        /// <summary>
        /// Gets called if the cancel button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool is told before the base handler runs.
            this.iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Gets called if the accept button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        /// <returns><c>true</c> when dialog was accepted</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base decides acceptance; CancelDialog is called only when it returns true, so a
            // rejected accept keeps the current copy in use.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result)
            {
                this.iPool.CancelDialog();
            }

            return result;
        }

        /// <summary>
        /// Gets called if the apply button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // When the wrapper is invalid, isValid is set to false and the base handler takes
            // over; ApplyDialog is not called.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;

                base.OnButtonApplyClicked(sender, e);

                return;
            }

            try
            {
                this.isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Commits the edited copy through the pool. Apply is then disabled until a bound
                // control's TextChanged calls ActivateApply again.
                this.iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;

                // Dialogs caption changes after apply so set it
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // The finally block restores the cursor even when ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets called if the help button was clicked.
        /// </summary>
        /// <param name="sender">button which raised the event</param>
        /// <param name="e">event arguments</param>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int contextID = 101; // Help context ID for FibexProjects
            int chapterKeywordId = 730; // Help context ID for RTE Events
            int sectionNumber = 0;   // Help context section number for RTE events

            // The section depends on the tab: index 0 gives 562, index 1 gives 563, and any other
            // index keeps 0.
            if (this.tabControlInternal.SelectedIndex == 0)
            {
                sectionNumber = 562;
            }
            else if (this.tabControlInternal.SelectedIndex == 1)
            {
                sectionNumber = 563;
            }

			IHelpContext helpContext;
			helpContext = HelpManager.CreateHelpContext(contextID, chapterKeywordId, sectionNumber);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// clicked selection treeview node
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        protected override void OnTreeViewSelectionNodeClicked(object sender, TreeViewEventArgs e)
        {
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the error provider created in InitializeComponent, so that provider
            // is disposed here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The container must exist before CommonErrorProvider is constructed with it. The period
        /// control accepts values from 0 up to double.MaxValue. The selection tree is made
        /// invisible and removed from tab order because a timing event does not use it, and the
        /// unit label "s" sits right of the period field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numericFloatPeriod = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.labelPeriodUnit = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textRunnable
            // 
            this.textRunnable.TabIndex = 1;
            // 
            // labelSelectionTree
            // 
            this.labelSelectionTree.Size = new System.Drawing.Size(40, 13);
            this.labelSelectionTree.Text = "Period:";
            // 
            // treeViewSelection
            // 
            this.treeViewSelection.Location = new System.Drawing.Point(3, 298);
            this.treeViewSelection.Size = new System.Drawing.Size(174, 29);
            this.treeViewSelection.TabIndex = 3;
            this.treeViewSelection.TabStop = false;
            this.treeViewSelection.Visible = false;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelPeriodUnit);
            this.tabPageGeneral.Controls.Add(this.numericFloatPeriod);
            this.tabPageGeneral.Controls.SetChildIndex(this.numericFloatPeriod, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelPeriodUnit, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.treeViewSelection, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textRunnable, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelSelectionTree, 0);
            // 
            // numericFloatPeriod
            // 
            this.numericFloatPeriod.AccessibleName = "dsNumericFloat";
            this.numericFloatPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.numericFloatPeriod.AutoSize = false;
            this.numericFloatPeriod.Location = new System.Drawing.Point(103, 131);
            this.numericFloatPeriod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatPeriod.MaxValue = double.MaxValue;
            this.numericFloatPeriod.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatPeriod.MinValue = 0;
            this.numericFloatPeriod.Name = "numericFloatPeriod";
            this.numericFloatPeriod.NumericValue = 1;
            this.numericFloatPeriod.Size = new System.Drawing.Size(210, 20);
            this.numericFloatPeriod.TabIndex = 2;
            this.numericFloatPeriod.Text = "0.01";
            // 
            // labelPeriodUnit
            // 
            this.labelPeriodUnit.AccessibleName = "dsLabel";
            this.labelPeriodUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPeriodUnit.Location = new System.Drawing.Point(319, 135);
            this.labelPeriodUnit.Name = "labelPeriodUnit";
            this.labelPeriodUnit.Size = new System.Drawing.Size(12, 13);
            this.labelPeriodUnit.TabIndex = 6;
            this.labelPeriodUnit.Text = "s";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // TimingEventDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Name = "TimingEventDialog";
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
