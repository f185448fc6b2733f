using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs
{
    /// <summary>
    /// Represents a control to display and change the init value (constant value)
    /// of a ComSpec, an 'init value' can be set for DataInterfaceElementValue, DataInterfaceElementPart,
    /// CalibrationElementPart or CalibrationElementValue.
    /// </summary>
    public class InitValueControl : BaseUserControl
    {
        private IContainer components;
        private TextButtonControl textButtonControlInitValue;
        private LabelBaseControl labelBaseControl1;
        private CommonErrorProvider commonErrorProvider;
        private CommonBindingSource commonBindingSource;

        /// <summary>
        /// Initializes a new instance of the InitValueControl class.
        /// </summary>
        public InitValueControl() : base()
        {
            InitializeComponent();

            // Initialize ComSpec buttons.
            this.UpdateInitValueButtons();

            // No automatic enabling of delete and local element buttons.
            this.textButtonControlInitValue.SetNoAutomaticEnabling();

            // Set the tool tips.
            this.textButtonControlInitValue.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.InitValueRemoveToolTip;
            this.textButtonControlInitValue.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.InitValueSelectToolTip;
        }

        /// <summary>
        /// Occurs when any data in the control has changed.
        /// </summary>
        [Description("Occurs when any data in the control has changed.")]
        [Category("Bindables")]
        public event EventHandler DataChanged;
        
        #region Bindable Props

        /// <summary>
        /// Gets or sets the data source that the connector binds to. Currently only null, DataElement[Value|Part]
        /// and DataElement[Value|Part]EntityWrapper are supported.
        /// </summary>
        [Category("Bindables")]
        [Description("Gets or sets the data source that the connector binds to. Currently only null, DataElement[Value|Part] " +
            "and DataElement[Value|Part]EntityWrapper are supported.")]
        [DefaultValue(null)]
        public object DataSource
        {
            get
            {
                return this.commonBindingSource.DataSource;
            }

            set
            {
                // Prevent double work.
                if (value == this.commonBindingSource.DataSource)
                {
                    return;
                }

                this.DataBindings.Clear();   // remove existing bindings from control
                this.textButtonControlInitValue.DataBindings.Clear();
                this.commonBindingSource.DataSource = null;
                this.UpdateInitValueButtons();
                
                if (value == null)
                {
                    return;
                }
                else if (value is DataElementValue)
                {
                    this.commonBindingSource.DataSource = new DataElementValueEntityWrapper((DataElementValue) value);
                }
                else if (value is DataElement)
                {
                    this.commonBindingSource.DataSource = new DataElementPartEntityWrapper((DataElement) value);
                }
                else
                {
                    this.commonBindingSource.DataSource = value;
                }

                this.textButtonControlInitValue.DataBindings.Add("Text", this.commonBindingSource, "InitValueText", false, DataSourceUpdateMode.Never);
                this.UpdateInitValueButtons();
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resets all bindings. This also invalidates the display.
        /// After reset, data displayed by the connector control is
        /// taken from its bound data source.
        /// </summary>
        public void ResetBindings()
        {
            this.commonBindingSource.ResetBindings(false);
            this.UpdateInitValueButtons();
        }

        #endregion

        #region Event Firing

        private void OnDataChanged(Object sender, EventArgs e)
        {
            if (this.DataChanged != null)
            {
                DataChanged(sender, e);
            }
        }

        #endregion

        #region Update UI

        private void UpdateInitValueButtons()
        {
            if (this.commonBindingSource.DataSource is DataElementValueEntityWrapper)
            {
                DataElementValueEntityWrapper comSpecWrapper = (DataElementValueEntityWrapper)this.commonBindingSource.DataSource;
                this.textButtonControlInitValue.ButtonControl.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && comSpecWrapper.DataType != null && 
                    !(comSpecWrapper.IsComSpecReadOnly && comSpecWrapper.InitValue == null);

                this.textButtonControlInitValue.ButtonDelete.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && comSpecWrapper.InitValue != null &&
                    !comSpecWrapper.IsComSpecReadOnly;
            }
            else if (this.commonBindingSource.DataSource is DataElementPartEntityWrapper)
            {
                DataElementPartEntityWrapper comSpecWrapper = (DataElementPartEntityWrapper)this.commonBindingSource.DataSource;
                this.textButtonControlInitValue.ButtonControl.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && comSpecWrapper.DataType != null &&
                    !(comSpecWrapper.IsComSpecReadOnly && comSpecWrapper.InitValue == null);

                this.textButtonControlInitValue.ButtonDelete.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && comSpecWrapper.InitValue != null &&
                    !comSpecWrapper.IsComSpecReadOnly;
            }
            else if (this.commonBindingSource.DataSource is CalibrationElementProvidedPartEntityWrapper)
            {
                CalibrationElementProvidedPartEntityWrapper comSpecWrapper = (CalibrationElementProvidedPartEntityWrapper)this.commonBindingSource.DataSource;
                this.textButtonControlInitValue.ButtonControl.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && !string.IsNullOrEmpty(comSpecWrapper.DataTypeName) &&
                    !(comSpecWrapper.IsComSpecReadOnly && comSpecWrapper.InitValue == null);

                this.textButtonControlInitValue.ButtonDelete.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && comSpecWrapper.InitValue != null &&
                    !comSpecWrapper.IsComSpecReadOnly;
            }
            else if (this.commonBindingSource.DataSource is CalibrationElementProvidedValueEntityWrapper)
            {
                CalibrationElementProvidedValueEntityWrapper comSpecWrapper = (CalibrationElementProvidedValueEntityWrapper)this.commonBindingSource.DataSource;
                this.textButtonControlInitValue.ButtonControl.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && !string.IsNullOrEmpty(comSpecWrapper.DataTypeName) &&
                    !(comSpecWrapper.IsComSpecReadOnly && comSpecWrapper.InitValue == null);

                this.textButtonControlInitValue.ButtonDelete.Enabled = comSpecWrapper != null &&
                    comSpecWrapper.IsComSpecAvailable && comSpecWrapper.InitValue != null &&
                    !comSpecWrapper.IsComSpecReadOnly;
            }
            else
            {
                this.textButtonControlInitValue.ButtonControl.Enabled =
                    this.textButtonControlInitValue.ButtonDelete.Enabled = false;
            }
        }
        #endregion

        #region Action Methods

        private void textButtonControlInitValue_ButtonEllipsisClick()
        {
            if (this.commonBindingSource.DataSource is DataElementValueEntityWrapper)
            {
                DataElementValueEntityWrapper comSpecWrapper = (DataElementValueEntityWrapper)this.commonBindingSource.DataSource;
                ElementCheckResult checkResult = ((DataInterfaceElementValue)comSpecWrapper.EditableEntity).CheckGetMergedDataType();
                if (!checkResult)
                {
                    checkResult.Message.Submit().Display();
                    return;
                }

                // Check whether the ComSpec type fits the data type and an init value can be set.
                checkResult = comSpecWrapper.ComSpec.CheckSetNewOrUpdateInitValue();
                if (!checkResult)
                {
                    checkResult = ((ConstantValueBase) comSpecWrapper.ComSpec.InitValue).CheckIsCompatibleToDataType(((DataInterfaceElementValue)comSpecWrapper.EditableEntity).GetMergedDataType());
                    if (!checkResult)
                    {
                        checkResult.Message.Submit().Display();
                        return;
                    }
                }
                else
                {
                    comSpecWrapper.SetNewOrUpdateInitValue();
                }

                using (ConstantValueDialog initValueDlg = new ConstantValueDialog(
                    comSpecWrapper.InitValue, ((DataInterfaceElementValue)comSpecWrapper.EditableEntity).GetMergedDataType(), ((NamedEntity)comSpecWrapper.EditableEntity).Name))
                {
                    if (initValueDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Set unsaved init value.
                        comSpecWrapper.InitValue = initValueDlg.ReturnedValue;
                        this.ResetBindings();
                        this.OnDataChanged(this, new EventArgs());
                    }
                }
            }
            else if (this.commonBindingSource.DataSource is DataElementPartEntityWrapper)
            {
                DataElementPartEntityWrapper comSpecWrapper = (DataElementPartEntityWrapper)this.commonBindingSource.DataSource;
                // Check whether the ComSpec type fits the data type and an init value can be set.
                ElementCheckResult checkResult = comSpecWrapper.ComSpec.CheckSetNewOrUpdateInitValue();
                if (!checkResult)
                {
                    checkResult.Message.Submit().Display();
                    return;
                }
                comSpecWrapper.SetNewOrUpdateInitValue();
                using (ConstantValueDialog initValueDlg = new ConstantValueDialog(
                    comSpecWrapper.InitValue, ((DataInterfaceElement)comSpecWrapper.EditableEntity).GetMergedDataType(), ((NamedEntity)comSpecWrapper.EditableEntity).Name))
                {
                    if (initValueDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Set unsaved init value.
                        comSpecWrapper.InitValue = initValueDlg.ReturnedValue;
                        this.ResetBindings();
                        this.OnDataChanged(this, new EventArgs());
                    }
                }
            }
            else if (this.commonBindingSource.DataSource is CalibrationElementProvidedPartEntityWrapper)
            {
                CalibrationElementProvidedPartEntityWrapper comSpecWrapper = (CalibrationElementProvidedPartEntityWrapper)this.commonBindingSource.DataSource;
                // Check whether the ComSpec type fits the data type and an init value can be set.
                ElementCheckResult checkResult = comSpecWrapper.ComSpec.CheckSetNewOrUpdateInitValue();
                if (!checkResult)
                {
                    checkResult.Message.Submit().Display();
                    return;
                }

                comSpecWrapper.SetNewOrUpdateInitValue();
                using (ConstantValueDialog initValueDlg = new ConstantValueDialog(
                    comSpecWrapper.InitValue, ((CalibrationElementPartEntityWrapper)comSpecWrapper).EditableEntity.CalibrationParameter.GetMergedDataType(), ((NamedEntity)comSpecWrapper.EditableEntity).Name))
                {
                    if (initValueDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Set unsaved init value.
                        comSpecWrapper.InitValue = initValueDlg.ReturnedValue;
                        this.ResetBindings();
                        this.OnDataChanged(this, new EventArgs());
                    }
                }
            }
            else if (this.commonBindingSource.DataSource is CalibrationElementProvidedValueEntityWrapper)
            {
                CalibrationElementProvidedValueEntityWrapper comSpecWrapper = (CalibrationElementProvidedValueEntityWrapper)this.commonBindingSource.DataSource;
                
                // Check whether the ComSpec type fits the data type and an init value can be set.
                ElementCheckResult checkResult = comSpecWrapper.ComSpec.CheckSetNewOrUpdateInitValue();
                if (!checkResult)
                {
                    checkResult.Message.Submit().Display();
                    return;
                }

                comSpecWrapper.SetNewOrUpdateInitValue();
                using (ConstantValueDialog initValueDlg = new ConstantValueDialog(
                    comSpecWrapper.InitValue, ((CalibrationElementValueEntityWrapper)comSpecWrapper).EditableEntity.CalibrationParameter.GetMergedDataType(), ((NamedEntity)comSpecWrapper.EditableEntity).Name))
                {
                    if (initValueDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Set unsaved init value.
                        comSpecWrapper.InitValue = initValueDlg.ReturnedValue;
                        this.ResetBindings();
                        this.OnDataChanged(this, new EventArgs());
                    }
                }
            }
        }

        private void textButtonControlInitValue_ButtonDeleteClick()
        {
            if (this.commonBindingSource.DataSource is DataElementValueEntityWrapper)
            {
                ((DataElementValueEntityWrapper)this.commonBindingSource.DataSource).InitValue = null;
                this.ResetBindings();
                this.OnDataChanged(this, new EventArgs());
            }
            else if (this.commonBindingSource.DataSource is DataElementPartEntityWrapper)
            {
                ((DataElementPartEntityWrapper)this.commonBindingSource.DataSource).InitValue = null;
                this.ResetBindings();
                this.OnDataChanged(this, new EventArgs());
            }
            else if (this.commonBindingSource.DataSource is CalibrationElementProvidedPartEntityWrapper)
            {
                ((CalibrationElementProvidedPartEntityWrapper)this.commonBindingSource.DataSource).InitValue = null;
                this.ResetBindings();
                this.OnDataChanged(this, new EventArgs());
            }
            else if (this.commonBindingSource.DataSource is CalibrationElementProvidedValueEntityWrapper)
            {
                ((CalibrationElementProvidedValueEntityWrapper)this.commonBindingSource.DataSource).InitValue = null;
                this.ResetBindings();
                this.OnDataChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.textButtonControlInitValue = new TextButtonControl();
            this.labelBaseControl1 = new LabelBaseControl();
            this.commonErrorProvider = new CommonErrorProvider(this.components);
            this.commonBindingSource = new CommonBindingSource(this.components);
            ((ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            ((ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // textButtonControlInitValue
            // 
            this.textButtonControlInitValue.AccessibleName = "dsTextButton";
            this.textButtonControlInitValue.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textButtonControlInitValue.AutoSize = false;
            this.textButtonControlInitValue.ButtonCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInitValue.ButtonKind = ButtonPredefines.Close;
            this.textButtonControlInitValue.ButtonLocalElementCaption = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInitValue.Location = new Point(143, 3);
            this.textButtonControlInitValue.Margin = new Padding(3, 3, 20, 3);
            this.textButtonControlInitValue.MaximumSize = new Size(10000, 20);
            this.textButtonControlInitValue.Name = "textButtonControlInitValue";
            this.textButtonControlInitValue.ReadOnly = true;
            this.textButtonControlInitValue.ShowDeleteButton = true;
            this.textButtonControlInitValue.ShowLocalElementButton = false;
            this.textButtonControlInitValue.Size = new Size(111, 20);
            this.textButtonControlInitValue.TabIndex = 1;
            this.textButtonControlInitValue.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInitValue.ToolTipForButtonDelete = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInitValue.ToolTipForButtonEllipsis = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInitValue.ToolTipForButtonLocalElement = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonControlInitValue.ButtonDeleteClick += new TextButtonControl.ButtonClickHandler(this.textButtonControlInitValue_ButtonDeleteClick);
            this.textButtonControlInitValue.ButtonEllipsisClick += new TextButtonControl.ButtonClickHandler(this.textButtonControlInitValue_ButtonEllipsisClick);
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new Point(3, 7);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new Size(53, 13);
            this.labelBaseControl1.TabIndex = 0;
            this.labelBaseControl1.Text = "Init value:";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // InitValueControl
            // 
            this.AutoSize = false;
            this.Controls.Add(this.labelBaseControl1);
            this.Controls.Add(this.textButtonControlInitValue);
            this.Margin = new Padding(0);
            this.Name = "InitValueControl";
            this.Size = new Size(264, 26);
            ((ISupportInitialize)(this.commonErrorProvider)).EndInit();
            ((ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
