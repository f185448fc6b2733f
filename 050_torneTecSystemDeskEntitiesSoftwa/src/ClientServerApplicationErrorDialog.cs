/*
 * Edits the properties of an ApplicationError in a tabbed dialog. When DataObject is set, the
 * element is passed to the pool's OpenDialog, and the element that call returns is wrapped in an
 * ApplicationErrorEntityWrapper. The error code, error kind and temporal behavior controls are
 * then bound to that wrapper, and each control is made read-only from the entity's own writeable
 * checks. Apply, Accept and Cancel all go through the same iPool helper, so DataObject must be set
 * with an ApplicationError before any button is used.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Components.Pool;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    ///   <para>Represents a custom dialog used to display ApplicationError properties.</para>
    /// </summary>
    [EntityTypeAttribute(typeof (ApplicationError))]
    public class ClientServerApplicationErrorDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region ClientServerApplicationErrorDialog members

        #region private

        /// <summary>
        /// The element returned by the pool's OpenDialog. It is this element that gets wrapped and
        /// edited, not the value passed to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Pool helper captured in the DataObject setter and used again by the Apply, Accept and
        /// Cancel handlers. It stays null until an ApplicationError is assigned.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper that the bindings, the read-only checks and the Apply validation all work on.
        /// </summary>
        private ApplicationErrorEntityWrapper editableEntity;

        #endregion

        #region ClientServerApplicationErrorDialog constructors

        #region public

        /// <summary>
        ///   <para>Standard constructor</para>
        /// </summary>
        public ClientServerApplicationErrorDialog()
        {
            // Starts valid, so IsValid reports true until an Apply finds the wrapper invalid.
            isValid = true;
            InitializeComponent();
            CausesValidation = false;
            // The drop-downs are filled here, before any data binding exists. The bound Text
            // values can therefore match one of the listed items.
            InitDropDownErrorKind();
            InitDropDownTempBehavior();
        }

        #endregion

        #endregion

        #region ClientServerApplicationErrorDialog methods

        #region private

        /// <summary>
        /// Adds "Hardware" first and "Software" second, so the preselected index 0 is "Hardware".
        /// </summary>
        private void InitDropDownErrorKind()
        {
            string softwareKind = "Software";
            string hardwareKind = "Hardware";
            String[] list = {hardwareKind, softwareKind};
            dropDownErrorKind.AddRange(list);
            dropDownErrorKind.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the enum names Sporadic and Permanent in that order and preselects Sporadic.
        /// </summary>
        private void InitDropDownTempBehavior()
        {
            String[] list = {TemporalErrorType.Sporadic.ToString(), TemporalErrorType.Permanent.ToString()};
            dropDownTempBehavior.AddRange(list);
            dropDownTempBehavior.SelectedIndex = 0;
        }

        #endregion

        #region public

        #region ClientServerApplicationErrorDialog methods

        /// <summary>
        ///   <para>To set the handle to DataObject (DataModel)</para>
        /// </summary>
        public override object DataObject
        {
            // Values that are not ApplicationError are ignored, leaving the pool, the wrapper and
            // base.DataObject untouched.
            set
            {
                if (value is ApplicationError)
                {
                    // BaseElement.Pool must implement IPoolDialogHelper. Otherwise iPool is null
                    // and the next line throws.
                    iPool = (BaseElement.Pool) as IPoolDialogHelper;
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// The order matters: the wrapper is built first, then handed to the base dialog, then
        /// bound. UpdateLibraryLinkStatus runs last because it reads editableEntity.
        /// </summary>
        private void InitDialog()
        {
            editableEntity = new ApplicationErrorEntityWrapper(entityCopy as ApplicationError);
            base.DataObject = editableEntity;
            SetDataBinding();
            UpdateLibraryLinkStatus();
        }

        #endregion

        #region IPropertiesDialog Members

        /// <summary>
        /// Reflects the outcome of the most recent Apply.
        /// </summary>
        public override Boolean IsValid
        {
            get { return isValid; }
        }

        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            set { dialogManager = value; }
        }

        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        /// <summary>
        /// With no DialogManager assigned, sub-dialogs are not shown and Cancel is returned.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                return DialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        /// <summary>
        ///   <para>On Cancel Button Clicked</para>
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Calls the pool's CancelDialog before the base handler runs.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        ///   <para>On Accept Button Clicked</para>
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool's CancelDialog is called only when the base accept handler returns true. A
            // false result leaves the pool dialog open.
            var res = base.OnButtonAcceptClicked(sender, e);
            if (res)
            {
                iPool.CancelDialog();
            }
            return (res);
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper sets isValid to false and defers to the base handler, so the
            // pool's ApplyDialog is not called.
            if (editableEntity.IsValid == false)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                isValid = true;
                // Shows the wait cursor while ApplyDialog runs. The finally block restores the
                // default cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                iPool.ApplyDialog();
                // Apply is disabled after a successful apply, and the caption is refreshed from
                // the wrapper.
                ButtonApply.Enabled = false;
                // Update the window's title.
                Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // For example, with the General tab selected the call becomes CreateHelpContext(101,
            // 730, 320). With any other tab it becomes CreateHelpContext(101, 130, 361).
            int ContextId = 101; // Context Id of the opened Dialog
            int TopicId = 730; // Help topic to show
            int TabSheet = 0;
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                TabSheet += 320;
            }
            else
            {
                TopicId = 130;
                TabSheet += 361;
            }
            helpContext = HelpManager.CreateHelpContext(ContextId, TopicId, TabSheet);
            if (helpContext != null) helpContext.Show();
        }

        /// <summary>
        /// Without a wrapper no bindings are created, and the controls keep the defaults set in the
        /// constructor.
        /// </summary>
        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                SetErrorCodeDataBinding();
                SetErrorKindDataBinding();
                SetTempBehaviorDataBinding();
            }
        }

        private void SetTempBehaviorDataBinding()
        {
            commonBindingSourceTempBehaviour.DataSource = editableEntity;
            // DataSource is reassigned on every call, while the Count check adds the binding and
            // the change handler only once. Setting DataObject again therefore reuses the existing
            // bindings without stacking duplicate handlers.
            if (dropDownTempBehavior.DataBindings.Count == 0)
            {
                dropDownTempBehavior.DataBindings.Add("Text", commonBindingSourceErrorKind,
                                                      "ApplicationErrorTemporalBehavior",
                                                      false, DataSourceUpdateMode.OnPropertyChanged);
                dropDownTempBehavior.SelectedIndexChanged += ActivateApply;
            }
        }

        private void SetErrorKindDataBinding()
        {
            commonBindingSourceErrorKind.DataSource = editableEntity;
            // Same pattern as above: the source is repointed each time, while the binding and the
            // handler are added once. OnPropertyChanged pushes each selection to the wrapper
            // immediately.
            if (dropDownErrorKind.DataBindings.Count == 0)
            {
                dropDownErrorKind.DataBindings.Add("Text", commonBindingSourceErrorKind, "ApplicationErrorKind",
                                                   false, DataSourceUpdateMode.OnPropertyChanged);
                dropDownErrorKind.SelectedIndexChanged += ActivateApply;
            }
        }

        private void SetErrorCodeDataBinding()
        {
            commonBindingSourceErrorCode.DataSource = editableEntity;
            // The error code is bound through the control's Text. TextChanged, rather than a
            // selection event, triggers ActivateApply.
            if (numericUIntErrorCode.DataBindings.Count == 0)
            {
                numericUIntErrorCode.DataBindings.Add("Text", commonBindingSourceErrorCode, "ApplicationErrorCode",
                                                      false, DataSourceUpdateMode.OnPropertyChanged);
                numericUIntErrorCode.TextChanged += ActivateApply;
            }
        }

        /// <summary>
        ///   <para>Set the controls ReadOnly property according to the state of the Editable Entity Wrapper.</para>
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // Each control becomes read-only when the entity reports that its field is not
            // writeable. The base class then updates its own controls.
            numericUIntErrorCode.ReadOnly = !editableEntity.EditableEntity.CheckIsErrorCodeWriteable();
            dropDownErrorKind.ReadOnly = !editableEntity.EditableEntity.CheckIsErrorKindWriteable();
            dropDownTempBehavior.ReadOnly = !editableEntity.EditableEntity.CheckIsTemporalBehaviourWriteable();
            base.UpdateLibraryLinkStatus();
        }

        #endregion

        #endregion

        #endregion

        #region ClientServerApplicationErrorDialog attributes

        #region private

        /// <summary>
        /// Created on every Help click and replaced by the next one.
        /// </summary>
        private IHelpContext helpContext;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        /// <summary>
        /// Backing value for IsValid, written by the constructor and by the Apply handler.
        /// </summary>
        private Boolean isValid;

        #endregion

        #region protected

        /// <summary>
        /// Disposes the container that owns the binding sources, then lets the base dialog dispose
        /// the rest.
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

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the four binding sources and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private LabelBaseControl labelErrorCode;
        private LabelBaseControl labelErrorKind;
        private LabelBaseControl labelTemporalBehavior;
        private DropDownControl dropDownTempBehavior;
        private DropDownControl dropDownErrorKind;
        /// <summary>
        /// Given a DataSource type in InitializeComponent but never repointed to the wrapper or
        /// used by any binding here.
        /// </summary>
        private CommonBindingSource commonBindingSourceApplicationError;
        private CommonBindingSource commonBindingSourceErrorCode;
        private CommonBindingSource commonBindingSourceErrorKind;
        private CommonBindingSource commonBindingSourceTempBehaviour;
        /// <summary>
        /// Limited to the range 0 through 2147483647 in InitializeComponent, and starts at 0.
        /// </summary>
        private NumericUIntControl numericUIntErrorCode;

        /// <summary>
        ///   <para>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</para>
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            labelErrorCode = new LabelBaseControl();
            labelErrorKind = new LabelBaseControl();
            labelTemporalBehavior = new LabelBaseControl();
            dropDownTempBehavior = new DropDownControl();
            dropDownErrorKind = new DropDownControl();
            commonBindingSourceApplicationError = new CommonBindingSource(components);
            commonBindingSourceErrorCode = new CommonBindingSource(components);
            commonBindingSourceErrorKind = new CommonBindingSource(components);
            commonBindingSourceTempBehaviour = new CommonBindingSource(components);
            numericUIntErrorCode = new NumericUIntControl();
            tabPageGeneral.SuspendLayout();
            tabControlInternal.SuspendLayout();
            panelMain.SuspendLayout();
            panelContents.SuspendLayout();
            ((ISupportInitialize) (commonBindingSourceApplicationError)).BeginInit();
            ((ISupportInitialize) (commonBindingSourceErrorCode)).BeginInit();
            ((ISupportInitialize) (commonBindingSourceErrorKind)).BeginInit();
            ((ISupportInitialize) (commonBindingSourceTempBehaviour)).BeginInit();
            SuspendLayout();
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.Controls.Add(labelErrorKind);
            tabPageGeneral.Controls.Add(labelErrorCode);
            tabPageGeneral.Controls.Add(numericUIntErrorCode);
            tabPageGeneral.Controls.Add(dropDownTempBehavior);
            tabPageGeneral.Controls.Add(dropDownErrorKind);
            tabPageGeneral.Controls.Add(labelTemporalBehavior);
            tabPageGeneral.Size = new Size(522, 370);
            tabPageGeneral.Controls.SetChildIndex(labelTemporalBehavior, 0);
            tabPageGeneral.Controls.SetChildIndex(dropDownErrorKind, 0);
            tabPageGeneral.Controls.SetChildIndex(dropDownTempBehavior, 0);
            tabPageGeneral.Controls.SetChildIndex(numericUIntErrorCode, 0);
            tabPageGeneral.Controls.SetChildIndex(labelErrorCode, 0);
            tabPageGeneral.Controls.SetChildIndex(labelErrorKind, 0);
            tabPageGeneral.Controls.SetChildIndex(nameDescriptionControl, 0);
            // 
            // nameDescriptionControl
            // 
            nameDescriptionControl.Size = new Size(516, 100);
            // 
            // tabControlInternal
            // 
            tabControlInternal.Size = new Size(530, 396);
            // 
            // panelMain
            // 
            panelMain.Size = new Size(530, 418);
            // 
            // panelContents
            // 
            panelContents.Size = new Size(530, 396);
            // 
            // labelErrorCode
            // 
            labelErrorCode.AccessibleName = "dsLabel";
            labelErrorCode.Location = new Point(8, 109);
            labelErrorCode.Name = "labelErrorCode";
            labelErrorCode.Size = new Size(59, 13);
            labelErrorCode.TabIndex = 1;
            labelErrorCode.Text = "Error code:";
            // 
            // labelErrorKind
            // 
            labelErrorKind.AccessibleName = "dsLabel";
            labelErrorKind.Location = new Point(8, 135);
            labelErrorKind.Name = "labelErrorKind";
            labelErrorKind.Size = new Size(55, 13);
            labelErrorKind.TabIndex = 2;
            labelErrorKind.Text = "Error kind:";
            // 
            // labelTemporalBehavior
            // 
            labelTemporalBehavior.AccessibleName = "dsLabel";
            labelTemporalBehavior.Location = new Point(8, 161);
            labelTemporalBehavior.Name = "labelTemporalBehavior";
            labelTemporalBehavior.Size = new Size(84, 13);
            labelTemporalBehavior.TabIndex = 3;
            labelTemporalBehavior.Text = "Temp. behavior:";
            // 
            // dropDownTempBehavior
            // 
            dropDownTempBehavior.AccessibleName = "dsDropDown";
            dropDownTempBehavior.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                            | AnchorStyles.Right)));
            dropDownTempBehavior.AutoSize = false;
            dropDownTempBehavior.DropDownStyle = TextEditStyles.DisableTextEditor;
            dropDownTempBehavior.Location = new Point(103, 157);
            dropDownTempBehavior.MaximumSize = new Size(10000, 20);
            dropDownTempBehavior.MinimumSize = new Size(30, 20);
            dropDownTempBehavior.Name = "dropDownTempBehavior";
            dropDownTempBehavior.ReadOnly = false;
            dropDownTempBehavior.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownTempBehavior.SelectedIndex = -1;
            dropDownTempBehavior.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownTempBehavior.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownTempBehavior.Size = new Size(96, 20);
            dropDownTempBehavior.TabIndex = 6;
            dropDownTempBehavior.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownTempBehavior.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownErrorKind
            // 
            dropDownErrorKind.AccessibleName = "dsDropDown";
            dropDownErrorKind.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                         | AnchorStyles.Right)));
            dropDownErrorKind.AutoSize = false;
            dropDownErrorKind.DropDownStyle = TextEditStyles.DisableTextEditor;
            dropDownErrorKind.Location = new Point(103, 131);
            dropDownErrorKind.MaximumSize = new Size(10000, 20);
            dropDownErrorKind.MinimumSize = new Size(30, 20);
            dropDownErrorKind.Name = "dropDownErrorKind";
            dropDownErrorKind.ReadOnly = false;
            dropDownErrorKind.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownErrorKind.SelectedIndex = -1;
            dropDownErrorKind.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownErrorKind.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownErrorKind.Size = new Size(96, 20);
            dropDownErrorKind.TabIndex = 5;
            dropDownErrorKind.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            dropDownErrorKind.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // commonBindingSourceApplicationError
            //    
            commonBindingSourceApplicationError.DataSource = typeof (ApplicationErrorEntityWrapper);
            // 
            // commonBindingSourceErrorCode
            // 
            commonBindingSourceErrorCode.DataSource = typeof (ApplicationErrorEntityWrapper);
            // 
            // commonBindingSourceErrorKind
            // 
            commonBindingSourceErrorKind.DataSource = typeof (ApplicationErrorEntityWrapper);
            // 
            // commonBindingSourceTempBehaviour
            // 
            commonBindingSourceTempBehaviour.DataSource = typeof (ApplicationErrorEntityWrapper);
            // 
            // numericUIntErrorCode
            //  
            numericUIntErrorCode.AccessibleName = "dsNumericUInt";
            numericUIntErrorCode.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                            | AnchorStyles.Right)));
            numericUIntErrorCode.AutoSize = false;
            numericUIntErrorCode.Location = new Point(103, 105);
            numericUIntErrorCode.MaximumSize = new Size(10000, 20);
            numericUIntErrorCode.MaxValue = 2147483647;
            numericUIntErrorCode.MinimumSize = new Size(20, 20);
            numericUIntErrorCode.MinValue = 0;
            numericUIntErrorCode.Name = "numericUIntErrorCode";
            numericUIntErrorCode.NumericValue = 0;
            numericUIntErrorCode.Size = new Size(96, 20);
            numericUIntErrorCode.TabIndex = 4;
            // 
            // ClientServerApplicationErrorDialog
            // 
            ClientSize = new Size(530, 460);
            MinimumSize = new Size(520, 450);
            Name = "ClientServerApplicationErrorDialog";
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            tabControlInternal.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            panelContents.ResumeLayout(false);
            ((ISupportInitialize) (commonBindingSourceApplicationError)).EndInit();
            ((ISupportInitialize) (commonBindingSourceErrorCode)).EndInit();
            ((ISupportInitialize) (commonBindingSourceErrorKind)).EndInit();
            ((ISupportInitialize) (commonBindingSourceTempBehaviour)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
