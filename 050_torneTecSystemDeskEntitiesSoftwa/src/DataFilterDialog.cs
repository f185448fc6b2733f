/*
 * Edits a data filter element through a working copy held by the element pool. Setting DataObject
 * gets the pool, opens a dialog session that returns the copy, then InitDialog wraps the copy and
 * binds the controls to that wrapper. Choosing a filter kind enables only the numeric fields that
 * kind uses, zeroes the disabled ones through ClearData, and writes the kind back to the wrapper.
 * Apply pushes the copy to the pool through ApplyDialog only when the wrapper reports valid.
 * Cancel, and an accept the base reports as ending the dialog, close the session with
 * CancelDialog. DataObject must be set before any button handler runs, because iPool and
 * editableEntity are only assigned there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components.Pool;

using torneTec.SystemDesk.Core;
using InterfaceElements = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// <para>
    /// Properties dialog for a data filter.
    /// </para>
    /// </summary>
    [EntityType(typeof(InterfaceElements.DataFilter))]
    public class DataFilterDialog : GenericDialog, IPropertiesDialog
    {
        #region Properties and Fields

        /// <summary>
        /// Copy of the entity.
        /// </summary>
        BaseElement entityCopy;
 
        /// <summary>
        /// Pool.
        /// </summary>
        IPoolDialogHelper iPool;
        /// <summary>
        /// Backs IsValid. It is set true in the constructor, false when Apply finds the wrapper
        /// invalid, and true again on the next valid Apply.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Editable entity.
        /// </summary>
        DataFilterEntityWrapper editableEntity;

        /// <summary>
        /// Gets and sets the data object to display. 
        /// </summary>

        // <docu category="EDD.Programmers.Guide" version="1.0.0" status="final" >
        /// <summary>
        /// <para>
        /// The data object needs to be set by the Post-Processing Tool Framework with the data object that belongs to the dialog.
        /// </para>
        /// </summary>
        // </docu>
        public override object DataObject
        {
            // There is no getter here. A value that is not a DataFilter is ignored, which leaves
            // iPool, entityCopy and editableEntity unassigned.
            set
            {
                if (value is torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter)
                {
                    // The pool must implement IPoolDialogHelper; the as cast gives null otherwise,
                    // and the OpenDialog call on the next line would then throw.
                    iPool = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper;

                    // open a dialog in the pool and get the copy of the element 
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    // Runs only after entityCopy is assigned, because InitDialog builds the
                    // wrapper from that copy.
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// <para>
        /// Get if the values in the dialog are valid.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// <b>true</b>, if data is valid, <b>false</b>, otherwise.
        /// </para>
        /// </value>
        public override bool IsValid
        {
            get
            {
                // Reports the outcome of the last Apply. It stays true until an Apply meets an
                // invalid wrapper.
                return this.isValid;
            }
        }

        /// <summary>
        /// <para>
        /// Gets and sets the dialog manager object.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The dialog mananger.
        /// </para>
        /// </value>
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
        /// <para>
        /// Gets and sets the validation manager object.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The validation mananger.
        /// </para>
        /// </value>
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
        /// Backing fields for DialogManager and ValidationManager. This class only stores and
        /// returns them.
        /// </summary>
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Holds the context from the last Help click. It is replaced on every click.
        /// </summary>
        private IHelpContext helpContext;

        /// <summary>
        /// True while SetDataBinding refills and selects the dropdown. Those steps can raise
        /// SelectedIndexChanged, and this flag makes ClearData return early so bound values are not
        /// overwritten with "0" during setup.
        /// </summary>
        private bool initDialog;

        #endregion

        #region methods

        /// <summary>
        /// Constructor of the properties dialog.
        /// </summary>
        public DataFilterDialog()
        {
            // Starts true so IsValid reports valid before any Apply has run.
            this.isValid = true;
            this.InitializeComponent();
            this.CausesValidation = false;
            // The minimum width is 100 pixels below the initial width of 450, while the minimum
            // height of 350 equals the initial height, so the dialog can narrow but never get
            // shorter.
            this.MinimumSize = new Size(350, 350);
            this.Size = new Size(450, 350);
        }

        /// <summary>
        /// Init dialog.
        /// </summary>
        private void InitDialog()
        {
            // The as cast passes null when the copy is not a DataFilter. The wrapper, not the raw
            // copy, is what the controls edit.
            this.editableEntity = new DataFilterEntityWrapper(entityCopy as InterfaceElements.DataFilter);

            // The base dialog receives the wrapper, so its own handling works on the same object
            // as the bindings.
            base.DataObject = this.editableEntity;

            // set databindings
            this.SetDataBinding();

            // The caption comes from the wrapper and is read again after each successful Apply.
            this.Text = this.editableEntity.DialogCaption;

            // readonly settings
            if (!(bool)entityCopy.CheckIsSynchronizedPropertyWritable())
            {
                // readonly settings for interfacepairing default
                this.dropDownControlDataFilterType.ReadOnly = true;
                // Together with the dropdown above, all six numeric fields become read-only when
                // the copy reports its synchronized properties as not writable. Enabled is still
                // toggled separately by the kind handler, so a field can be both enabled and
                // read-only.
                this.numericSIntControlOffset.ReadOnly = true;
                this.numericSIntControlPeriod.ReadOnly = true;
                this.numericSIntControlMin.ReadOnly = true;
                this.numericSIntControlMax.ReadOnly = true;
                this.numericSIntControlMask.ReadOnly = true;
                this.numericSIntControlX.ReadOnly = true;
            }
        }

        /// <summary>
        /// Binds the wrapper to the controls. Each DataBindings.Count check makes a repeat call add
        /// no second binding and no second ActivateApply handler. Nothing is bound when
        /// editableEntity is null.
        /// </summary>
        private void SetDataBinding()
        {
            // Override the Data Source of the binding Source
            if (this.editableEntity != null)
            {
                // The source is reassigned only when it differs, so a repeat call does not reset
                // the existing bindings.
                if (this.commonBindingSource.DataSource != editableEntity)
                {
                    this.commonBindingSource.DataSource = editableEntity;
                }

                // Raised before the dropdown is cleared and refilled, because those changes can
                // fire the selection handler.
                initDialog = true;
                this.dropDownControlDataFilterType.Items.Clear();
                // Lists every DataFilterKind value in declaration order. The change handler casts
                // SelectedIndex directly to the kind, so this depends on the enum values running
                // 0, 1, 2 and so on in that same order.
                this.dropDownControlDataFilterType.AddRange(Enum.GetValues(typeof(InterfaceElements.DataFilterKind)));
                // set the data filter type
                this.dropDownControlDataFilterType.SelectedItem = this.editableEntity.DataFilterType;

                // numeric control data binding
                if (this.numericSIntControlOffset.DataBindings.Count == 0)
                {
                    // Formatted binding of Text to the wrapper's Offset with OnPropertyChanged, so
                    // each edit reaches the wrapper immediately. The same pattern follows for
                    // Period, Min, Max, Mask and X.
                    this.numericSIntControlOffset.DataBindings.Add("Text", this.commonBindingSource, "Offset", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    // Any edit of the value calls ActivateApply. OnButtonApplyClicked disables the
                    // Apply button again after a successful apply.
                    this.numericSIntControlOffset.DataChanged += new EventHandler(this.ActivateApply);
                }
                if (this.numericSIntControlPeriod.DataBindings.Count == 0)
                {
                    this.numericSIntControlPeriod.DataBindings.Add("Text", this.commonBindingSource, "Period", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.numericSIntControlPeriod.DataChanged += new EventHandler(this.ActivateApply);
                }
                if (this.numericSIntControlMin.DataBindings.Count == 0)
                {
                    this.numericSIntControlMin.DataBindings.Add("Text", this.commonBindingSource, "Min", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.numericSIntControlMin.DataChanged += new EventHandler(this.ActivateApply);
                }
                if (this.numericSIntControlMax.DataBindings.Count == 0)
                {
                    this.numericSIntControlMax.DataBindings.Add("Text", this.commonBindingSource, "Max", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.numericSIntControlMax.DataChanged += new EventHandler(this.ActivateApply);
                }
                if (this.numericSIntControlMask.DataBindings.Count == 0)
                {
                    this.numericSIntControlMask.DataBindings.Add("Text", this.commonBindingSource, "Mask", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.numericSIntControlMask.DataChanged += new EventHandler(this.ActivateApply);
                }
                if (this.numericSIntControlX.DataBindings.Count == 0)
                {
                    this.numericSIntControlX.DataBindings.Add("Text", this.commonBindingSource, "X", true,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.numericSIntControlX.DataChanged += new EventHandler(this.ActivateApply);
                }
            }
            // Cleared on both paths, including when editableEntity is null, so later dropdown
            // changes do zero the disabled fields.
            initDialog = false;
        }

        /// <summary>
        /// Sets each disabled numeric field to "0". Because Text is bound with OnPropertyChanged,
        /// the zero also reaches the wrapper. For example, switching to OneEveryN disables Mask,
        /// Max, Min and X, so those four become 0 while Offset and Period keep their values.
        /// </summary>
        private void ClearData()
        {
            // Skipped while SetDataBinding is loading, so the values just bound from the entity
            // survive.
            if (initDialog)
            {
                return;
            }

            if (!this.numericSIntControlMask.Enabled)
                this.numericSIntControlMask.Text = "0";

            if (!this.numericSIntControlMax.Enabled)
                this.numericSIntControlMax.Text = "0";

            if (!this.numericSIntControlMin.Enabled)
                this.numericSIntControlMin.Text = "0";

            if (!this.numericSIntControlOffset.Enabled)
                this.numericSIntControlOffset.Text = "0";

            if (!this.numericSIntControlPeriod.Enabled)
                this.numericSIntControlPeriod.Text = "0";

            if (!this.numericSIntControlX.Enabled)
                this.numericSIntControlX.Text = "0";
        }
        #endregion

        // <docu category="EDD.Programmers.Guide" version="1.0.0" status="final" >
        /// <summary>
        /// <para>
        /// This method is overwritten and closes the dialog without any modifications of the element in the pool.
        /// Any changes will be reverted.
        /// </para>
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// The source of the event.
        /// </para>
        /// </param>
        /// <param name="e">
        /// <para>
        /// <see cref="EventArgs"/> that contains the event data.
        /// </para>
        /// </param>
        // </docu>	
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Closes the pool session first, discarding the copy's edits, and then lets the base
            // close the dialog.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        // <docu category="EDD.Programmers.Guide" version="1.0.0" status="final" >
        /// <summary>
        /// <para>
        /// This method is overwritten and closes the dialog accepting any changes that have been made in the dialog.
        /// </para>
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// The source of the event.
        /// </para>
        /// </param>        /// <param name="e">
        /// <para>
        /// <see cref="EventArgs"/> that contains the event data.
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// <b>true</b>, if the dialog was exited, otherwise <b>false</b>.
        /// </para>
        /// </returns>
        // </docu>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // When the base returns true, the pool session is closed with CancelDialog. The flag
            // is then returned unchanged either way.
            bool isCancel = base.OnButtonAcceptClicked(sender, e);
            if (isCancel)
            {
                this.iPool.CancelDialog();
            }

            return isCancel;
        }

        // <docu category="EDD.Programmers.Guide" version="1.0.0" status="final" >
        /// <summary>
        /// <para>
        /// This method is overwritten and applies any changes that have been made in the dialog.
        /// </para>
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// The source of the event.
        /// </para>
        /// </param>
        /// <param name="e">
        /// <para>
        /// <see cref="EventArgs"/> that contains the event data.
        /// </para>
        /// </param>
        // </docu>	
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper records false and hands off to the base Apply. ApplyDialog is not
            // called, so the pool element stays unchanged.
            if (!this.editableEntity.IsValid)
            {
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                this.isValid = true;
                // The finally block restores the default cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                this.iPool.ApplyDialog();
                // Disabled after a successful apply; a later DataChanged on any numeric field
                // reaches ActivateApply again.
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;  // refresh the caption in the dialog title
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // <docu category="EDD.Programmers.Guide" version="1.0.0" status="final" >
        /// <summary>
        /// <para>
        /// This method is overwritten and shows help information..
        /// </para>
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// The source of the event.
        /// </para>
        /// </param>
        /// <param name="e">
        /// <para>
        /// <see cref="EventArgs"/> that contains the event data.
        /// </para>
        /// </param>
        // </docu>	
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
                       
            int bookId = 101;
            int LanguageCodes = 730;
            int defaultTopic = 681;
            // CreateHelpContext may return null, and then nothing is shown.
            helpContext = HelpManager.CreateHelpContext(bookId, LanguageCodes, defaultTopic);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Event when dropdown has been changed.
        /// </summary>
        /// <param name="sender">
        /// <para>
        /// Sender control.
        /// </para>
        /// </param>
        /// <param name="e">
        /// <para>
        /// The arguments of the event.
        /// </para>
        /// </param>
        private void dropDownControlDataFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cast straight to the kind, and each case enables only the fields that
            // kind uses. For example, NewIsWithin enables Min and Max and disables the other four.
            // An index that matches no case, such as -1, leaves every Enabled state as it was.
            switch ((InterfaceElements.DataFilterKind)this.dropDownControlDataFilterType.SelectedIndex)
            {
                case InterfaceElements.DataFilterKind.Always:
                case InterfaceElements.DataFilterKind.Never:
                    this.numericSIntControlMask.Enabled = false;
                    this.numericSIntControlMax.Enabled = false;
                    this.numericSIntControlMin.Enabled = false;
                    this.numericSIntControlOffset.Enabled = false;
                    this.numericSIntControlPeriod.Enabled = false;
                    this.numericSIntControlX.Enabled = false;
                    break;
                case InterfaceElements.DataFilterKind.MaskedNewDiffersMaskedOld:
                    this.numericSIntControlMask.Enabled = true;
                    this.numericSIntControlMax.Enabled = false;
                    this.numericSIntControlMin.Enabled = false;
                    this.numericSIntControlOffset.Enabled = false;
                    this.numericSIntControlPeriod.Enabled = false;
                    this.numericSIntControlX.Enabled = false;
                    break;
                case InterfaceElements.DataFilterKind.MaskedNewEqualsX:
                case InterfaceElements.DataFilterKind.MaskedNewDiffersX:
                    this.numericSIntControlMask.Enabled = true;
                    this.numericSIntControlMax.Enabled = false;
                    this.numericSIntControlMin.Enabled = false;
                    this.numericSIntControlOffset.Enabled = false;
                    this.numericSIntControlPeriod.Enabled = false;
                    this.numericSIntControlX.Enabled = true;
                    break;
                case InterfaceElements.DataFilterKind.NewIsWithin:
                case InterfaceElements.DataFilterKind.NewIsOutside:
                    this.numericSIntControlMask.Enabled = false;
                    this.numericSIntControlMax.Enabled = true;
                    this.numericSIntControlMin.Enabled = true;
                    this.numericSIntControlOffset.Enabled = false;
                    this.numericSIntControlPeriod.Enabled = false;
                    this.numericSIntControlX.Enabled = false;
                    break;
                case InterfaceElements.DataFilterKind.OneEveryN:
                    this.numericSIntControlMask.Enabled = false;
                    this.numericSIntControlMax.Enabled = false;
                    this.numericSIntControlMin.Enabled = false;
                    this.numericSIntControlOffset.Enabled = true;
                    this.numericSIntControlPeriod.Enabled = true;
                    this.numericSIntControlX.Enabled = false;
                    break;
            }
            // Runs after the Enabled states are set, so exactly the fields just disabled are
            // zeroed.
            this.ClearData();


            // Writes the chosen kind back to the wrapper by unboxing SelectedItem, which needs an
            // item to be selected at this point.
            this.editableEntity.DataFilterType = (InterfaceElements.DataFilterKind)this.dropDownControlDataFilterType.SelectedItem;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the binding source and error provider
            // created with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);            
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DropDownControl dropDownControlDataFilterType;
        private NumericSIntControl numericSIntControlX;
        private NumericSIntControl numericSIntControlMask;
        private NumericSIntControl numericSIntControlMin;
        private NumericSIntControl numericSIntControlMax;
        private NumericSIntControl numericSIntControlPeriod;
        private NumericSIntControl numericSIntControlOffset;
        /// <summary>
        /// The single binding source behind all six numeric bindings. Its DataSource is set to the
        /// wrapper in SetDataBinding.
        /// </summary>
        private CommonBindingSource commonBindingSource;
        /// <summary>
        /// Its DataSource is the binding source, so it reports errors from the same wrapper the
        /// controls edit.
        /// </summary>
        private CommonErrorProvider commonErrorProvider;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dropDownControlDataFilterType = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.numericSIntControlOffset = new torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntControl();
            this.numericSIntControlPeriod = new torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntControl();
            this.numericSIntControlMax = new torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntControl();
            this.numericSIntControlMin = new torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntControl();
            this.numericSIntControlMask = new torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntControl();
            this.numericSIntControlX = new torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlDataFilterType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlOffset = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlPeriod = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlMax = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlMin = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlMask = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControlX = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(442, 281);
            // 
            // panelContents
            // 
            this.panelContents.Controls.Add(this.numericSIntControlX);
            this.panelContents.Controls.Add(this.numericSIntControlMask);
            this.panelContents.Controls.Add(this.numericSIntControlMin);
            this.panelContents.Controls.Add(this.numericSIntControlMax);
            this.panelContents.Controls.Add(this.numericSIntControlPeriod);
            this.panelContents.Controls.Add(labelBaseControlX);
            this.panelContents.Controls.Add(labelBaseControlMask);
            this.panelContents.Controls.Add(labelBaseControlMin);
            this.panelContents.Controls.Add(labelBaseControlMax);
            this.panelContents.Controls.Add(labelBaseControlPeriod);
            this.panelContents.Controls.Add(this.numericSIntControlOffset);
            this.panelContents.Controls.Add(labelBaseControlOffset);
            this.panelContents.Controls.Add(this.dropDownControlDataFilterType);
            this.panelContents.Controls.Add(labelBaseControlDataFilterType);
            this.panelContents.Size = new System.Drawing.Size(442, 259);
            // 
            // labelBaseControlDataFilterType
            // 
            labelBaseControlDataFilterType.AccessibleName = "dsLabel";
            labelBaseControlDataFilterType.Location = new System.Drawing.Point(6, 16);
            labelBaseControlDataFilterType.Name = "labelBaseControlDataFilterType";
            labelBaseControlDataFilterType.Size = new System.Drawing.Size(78, 13);
            labelBaseControlDataFilterType.TabIndex = 0;
            labelBaseControlDataFilterType.Text = "Data filter type:";
            // 
            // labelBaseControlOffset
            // 
            labelBaseControlOffset.AccessibleName = "dsLabel";
            labelBaseControlOffset.Location = new System.Drawing.Point(6, 41);
            labelBaseControlOffset.Name = "labelBaseControlOffset";
            labelBaseControlOffset.Size = new System.Drawing.Size(38, 13);
            labelBaseControlOffset.TabIndex = 2;
            labelBaseControlOffset.Text = "Offset:";
            // 
            // labelBaseControlPeriod
            // 
            labelBaseControlPeriod.AccessibleName = "dsLabel";
            labelBaseControlPeriod.Location = new System.Drawing.Point(6, 67);
            labelBaseControlPeriod.Name = "labelBaseControlPeriod";
            labelBaseControlPeriod.Size = new System.Drawing.Size(40, 13);
            labelBaseControlPeriod.TabIndex = 4;
            labelBaseControlPeriod.Text = "Period:";
            // 
            // labelBaseControlMax
            // 
            labelBaseControlMax.AccessibleName = "dsLabel";
            labelBaseControlMax.Location = new System.Drawing.Point(6, 119);
            labelBaseControlMax.Name = "labelBaseControlMax";
            labelBaseControlMax.Size = new System.Drawing.Size(30, 13);
            labelBaseControlMax.TabIndex = 10;
            labelBaseControlMax.Text = "Max:";
            // 
            // labelBaseControlMin
            // 
            labelBaseControlMin.AccessibleName = "dsLabel";
            labelBaseControlMin.Location = new System.Drawing.Point(6, 93);
            labelBaseControlMin.Name = "labelBaseControlMin";
            labelBaseControlMin.Size = new System.Drawing.Size(27, 13);
            labelBaseControlMin.TabIndex = 8;
            labelBaseControlMin.Text = "Min:";
            // 
            // labelBaseControlMask
            // 
            labelBaseControlMask.AccessibleName = "dsLabel";
            labelBaseControlMask.Location = new System.Drawing.Point(6, 145);
            labelBaseControlMask.Name = "labelBaseControlMask";
            labelBaseControlMask.Size = new System.Drawing.Size(36, 13);
            labelBaseControlMask.TabIndex = 12;
            labelBaseControlMask.Text = "Mask:";
            // 
            // labelBaseControlX
            // 
            labelBaseControlX.AccessibleName = "dsLabel";
            labelBaseControlX.Location = new System.Drawing.Point(6, 172);
            labelBaseControlX.Name = "labelBaseControlX";
            labelBaseControlX.Size = new System.Drawing.Size(17, 13);
            labelBaseControlX.TabIndex = 14;
            labelBaseControlX.Text = "X:";
            // 
            // dropDownControlDataFilterType
            // 
            this.dropDownControlDataFilterType.AccessibleName = "dsDropDown";
            this.dropDownControlDataFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownControlDataFilterType.AutoSize = false;
            this.dropDownControlDataFilterType.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownControlDataFilterType.Location = new System.Drawing.Point(90, 12);
            this.dropDownControlDataFilterType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownControlDataFilterType.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownControlDataFilterType.Name = "dropDownControlDataFilterType";
            this.dropDownControlDataFilterType.ReadOnly = false; 
            this.dropDownControlDataFilterType.RegExMask = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlDataFilterType.SelectedIndex = -1;
            this.dropDownControlDataFilterType.SelectedItem = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlDataFilterType.SelectedValue = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlDataFilterType.Size = new System.Drawing.Size(340, 20);
            this.dropDownControlDataFilterType.TabIndex = 1;
            this.dropDownControlDataFilterType.ToolTip = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlDataFilterType.ToolTipTitle = SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownControlDataFilterType.SelectedIndexChanged += new System.EventHandler(this.dropDownControlDataFilterType_SelectedIndexChanged);
            // 
            // numericSIntControlOffset
            // 
            this.numericSIntControlOffset.AccessibleName = "dsNumericUInt";
            this.numericSIntControlOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericSIntControlOffset.AutoSize = false;
            this.numericSIntControlOffset.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntInputType.Decimal;
            this.numericSIntControlOffset.Location = new System.Drawing.Point(90, 38);
            this.numericSIntControlOffset.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSIntControlOffset.MaxValue = 9223372036854775807;
            this.numericSIntControlOffset.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSIntControlOffset.MinValue = 0;
            this.numericSIntControlOffset.Name = "NumericSIntControlOffset";
            this.numericSIntControlOffset.NumericNullableValue = new long?(((long)(0)));
            this.numericSIntControlOffset.NumericValue = ((long)(0));
            this.numericSIntControlOffset.Size = new System.Drawing.Size(340, 20);
            this.numericSIntControlOffset.TabIndex = 3;
            this.numericSIntControlOffset.Text = "0";
            // 
            // numericSIntControlPeriod
            // 
            this.numericSIntControlPeriod.AccessibleName = "dsNumericUInt";
            this.numericSIntControlPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericSIntControlPeriod.AutoSize = false;
            this.numericSIntControlPeriod.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntInputType.Decimal;
            this.numericSIntControlPeriod.Location = new System.Drawing.Point(90, 64);
            this.numericSIntControlPeriod.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSIntControlPeriod.MaxValue = 9223372036854775807;
            this.numericSIntControlPeriod.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSIntControlPeriod.MinValue = 0;
            this.numericSIntControlPeriod.Name = "NumericSIntControlPeriod";
            this.numericSIntControlPeriod.NumericNullableValue = new long?(((long)(0)));
            this.numericSIntControlPeriod.NumericValue = ((long)(0));
            this.numericSIntControlPeriod.Size = new System.Drawing.Size(340, 20);
            this.numericSIntControlPeriod.TabIndex = 5;
            this.numericSIntControlPeriod.Text = "0";
            // 
            // numericSIntControlMax
            // 
            this.numericSIntControlMax.AccessibleName = "dsNumericUInt";
            this.numericSIntControlMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericSIntControlMax.AutoSize = false;
            this.numericSIntControlMax.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntInputType.Decimal;
            this.numericSIntControlMax.Location = new System.Drawing.Point(90, 116);
            this.numericSIntControlMax.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSIntControlMax.MaxValue = 9223372036854775807;
            this.numericSIntControlMax.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSIntControlMax.MinValue = 0;
            this.numericSIntControlMax.Name = "NumericSIntControlMax";
            this.numericSIntControlMax.NumericNullableValue = new long?(((long)(0)));
            this.numericSIntControlMax.NumericValue = ((long)(0));
            this.numericSIntControlMax.Size = new System.Drawing.Size(340, 20);
            this.numericSIntControlMax.TabIndex = 11;
            this.numericSIntControlMax.Text = "0";
            // 
            // numericSIntControlMin
            // 
            this.numericSIntControlMin.AccessibleName = "dsNumericUInt";
            this.numericSIntControlMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericSIntControlMin.AutoSize = false;
            this.numericSIntControlMin.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntInputType.Decimal;
            this.numericSIntControlMin.Location = new System.Drawing.Point(90, 90);
            this.numericSIntControlMin.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSIntControlMin.MaxValue = 9223372036854775807;
            this.numericSIntControlMin.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSIntControlMin.MinValue = 0;
            this.numericSIntControlMin.Name = "NumericSIntControlMin";
            this.numericSIntControlMin.NumericNullableValue = new long?(((long)(0)));
            this.numericSIntControlMin.NumericValue = ((long)(0));
            this.numericSIntControlMin.Size = new System.Drawing.Size(340, 20);
            this.numericSIntControlMin.TabIndex = 9;
            this.numericSIntControlMin.Text = "0";
            // 
            // numericSIntControlMask
            // 
            this.numericSIntControlMask.AccessibleName = "dsNumericUInt";
            this.numericSIntControlMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericSIntControlMask.AutoSize = false;
            this.numericSIntControlMask.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntInputType.Decimal;
            this.numericSIntControlMask.Location = new System.Drawing.Point(90, 142);
            this.numericSIntControlMask.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSIntControlMask.MaxValue = 9223372036854775807;
            this.numericSIntControlMask.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSIntControlMask.MinValue = 0;
            this.numericSIntControlMask.Name = "NumericSIntControlMask";
            this.numericSIntControlMask.NumericNullableValue = new long?(((long)(0)));
            this.numericSIntControlMask.NumericValue = ((long)(0));
            this.numericSIntControlMask.Size = new System.Drawing.Size(340, 20);
            this.numericSIntControlMask.TabIndex = 13;
            this.numericSIntControlMask.Text = "0";
            // 
            // numericSIntControlX
            // 
            this.numericSIntControlX.AccessibleName = "dsNumericUInt";
            this.numericSIntControlX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numericSIntControlX.AutoSize = false;
            this.numericSIntControlX.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericSIntInputType.Decimal;
            this.numericSIntControlX.Location = new System.Drawing.Point(90, 168);
            this.numericSIntControlX.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericSIntControlX.MaxValue = 9223372036854775807;
            this.numericSIntControlX.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericSIntControlX.MinValue = -9223372036854775808;
            this.numericSIntControlX.Name = "NumericSIntControlX";
            this.numericSIntControlX.NumericNullableValue = new long?(((long)(0)));
            this.numericSIntControlX.NumericValue = ((long)(0));
            this.numericSIntControlX.Size = new System.Drawing.Size(340, 20);
            this.numericSIntControlX.TabIndex = 15;
            this.numericSIntControlX.Text = "0";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // DataFilterDialog
            // 
            this.ClientSize = new System.Drawing.Size(442, 316);
            this.Name = "DataFilterDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Filter";
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.panelContents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
