/*
 * Edits a calibration element through a working copy that the element pool hands out, and shows it
 * in a two-tab WinForms dialog. Setting DataObject opens the copy. InitDialog then wraps the copy,
 * binds the calibration-array fields through one binding source, and enables the tabs only when
 * the array reports RTE support. Changing access, data type or address method writes straight to
 * the wrapped copy. Apply pushes the copy back through the pool after validation, and Cancel and a
 * successful Accept both call the pool's CancelDialog.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [EntityType(typeof(CalibrationElement))]
    public class CalibrationElementDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Implements PropertyDialog

        /// <summary>
        /// Assigning this opens the pool's dialog session. If the pool returns no working copy, the
        /// dialog stays uninitialised.
        /// </summary>
        public override object DataObject
        {
            set
            {
                iPool = BaseElement.Pool as IPoolDialogHelper;
                entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                if (entityCopy != null)
                {
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// The order of these steps matters. SetDataBinding creates editableCalArrayEntity, and the
        /// support check below reads it, so moving the check earlier would always disable the tabs.
        /// The wrapper is only built when the copy is a CalibrationElement, and its owner is taken
        /// as a CalibrationInterfacePart.
        /// </summary>
        void InitDialog()
        {
            var ce = entityCopy as CalibrationElement;
            if (ce != null)
            {
                var owner = ce.Owner as CalibrationInterfacePart;
                editableEntity = new CalibrationElementProvidedPartEntityWrapper(ce, owner);
            }
            base.DataObject = editableEntity;
            if (entityCopy is CalibrationElement)
            {
                dataTypePropertiesUserControl.InitDialog(((CalibrationElement)entityCopy).CalibrationParameter as IDataTypeProperties, this, DataTypePropertiesUserControl.LayoutType.Calibration);
            }
            SetDataBinding();
            ActivateControls();
            UpdateDataTypeInfo();
            // When unsupported, the General tab and the next two tab pages are disabled, and the
            // hint label is shown instead.
            bool isSupported = editableCalArrayEntity != null && editableCalArrayEntity.EditableEntity.IsSupportedByRte();
            tabPageGeneral.Enabled = isSupported;
            GetTabControl.TabPages[1].Enabled = isSupported;
            GetTabControl.TabPages[2].Enabled = isSupported;
            supportHintLabel.Visible = !isSupported;
        }

        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// Backing field for IsValid. OnButtonApplyClicked sets it on each apply; it starts true so
        /// an untouched dialog counts as valid.
        /// </summary>
        private bool isValid;        
        public IDialogManager DialogManager
        {
            get;
            set;
        }

        public IValidationManager ValidationManager
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// The access drop-down offers the three CalibrationAccessKind values in this order, and
        /// its SelectedItem is bound to the array's CalibrationAccess later. The BindingComplete
        /// handler is attached here, before any binding exists, so every later binding on the
        /// source gets its update mode switched.
        /// </summary>
        public CalibrationElementDialog()
        {
            isValid = true;
            InitializeComponent();
            CausesValidation = false;
            dropDownAccess.AddRange(new object[]
            {
                CalibrationAccessKind.NotAccessible,
                CalibrationAccessKind.ReadOnly,
                CalibrationAccessKind.ReadWrite
            });
            commonBindingSourceCalibrationArray.BindingComplete += OnCalibrationArray_BindingComplete;            
            textButtonElemntGroup.ButtonKind = ButtonPredefines.Glyph;
            textButtonElemntGroup.ButtonControl.Image = BaseElement.DefaultImageOfElement <Projects.ProjectLibrary>();
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Calibration tab is added to the internal tab control. The data type
        /// button and its label are created hidden. The element group delete button starts disabled
        /// until SetDataBinding finds an existing reference.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationElementDialog));
            this.tabPageCalibration = new System.Windows.Forms.TabPage();
            this.textButtonDataType = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownAccess = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.labelCustomDataType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDisplayFormat = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelDisplayIdentifer = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelUniqueName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelAccess = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelElementGroup = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.textButtonElemntGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl();
            this.textVariableGroup = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.commonBindingSourceCalibrationArray = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.commonErrorProviderCalibrationArray = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.categoryText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.labelBaseControl2 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.recordLayoutText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.supportHintLabel = new System.Windows.Forms.Label();
            this.dataTypePropertiesUserControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.DataTypePropertiesUserControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageCalibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderCalibrationArray)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.supportHintLabel);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl2);
            this.tabPageGeneral.Controls.Add(this.recordLayoutText);
            this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
            this.tabPageGeneral.Controls.Add(this.categoryText);
            this.tabPageGeneral.Controls.Add(this.dataTypePropertiesUserControl);
            this.tabPageGeneral.Controls.Add(this.textButtonElemntGroup);
            this.tabPageGeneral.Controls.Add(this.labelElementGroup);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 378);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelElementGroup, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textButtonElemntGroup, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dataTypePropertiesUserControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.categoryText, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.recordLayoutText, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl2, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.supportHintLabel, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageCalibration);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 404);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageCalibration, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 426);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 404);
            // 
            // tabPageCalibration
            // 
            this.tabPageCalibration.Controls.Add(this.textButtonDataType);
            this.tabPageCalibration.Controls.Add(this.textDisplayFormat);
            this.tabPageCalibration.Controls.Add(this.textDisplayIdentifer);
            this.tabPageCalibration.Controls.Add(this.textUniqueName);
            this.tabPageCalibration.Controls.Add(this.textVariableGroup);
            this.tabPageCalibration.Controls.Add(this.dropDownAccess);
            this.tabPageCalibration.Controls.Add(this.labelCustomDataType);
            this.tabPageCalibration.Controls.Add(this.labelDisplayFormat);
            this.tabPageCalibration.Controls.Add(this.labelDisplayIdentifer);
            this.tabPageCalibration.Controls.Add(this.labelVariableGroup);
            this.tabPageCalibration.Controls.Add(this.labelUniqueName);
            this.tabPageCalibration.Controls.Add(this.labelAccess);
            this.tabPageCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalibration.Name = "tabPageCalibration";
            this.tabPageCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalibration.Size = new System.Drawing.Size(534, 378);
            this.tabPageCalibration.TabIndex = 2;
            this.tabPageCalibration.Text = "Calibration";
            this.tabPageCalibration.UseVisualStyleBackColor = true;
            // 
            // textButtonDataType
            // 
            this.textButtonDataType.AccessibleName = "dsTextButton";
            this.textButtonDataType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonDataType.AutoSize = false;
            this.textButtonDataType.ButtonCaption = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Close;
            this.textButtonDataType.ButtonLocalElementCaption = " L ";
            this.textButtonDataType.Location = new System.Drawing.Point(144, 140);
            this.textButtonDataType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textButtonDataType.Name = "textButtonDataType";
            this.textButtonDataType.ReadOnly = true;
            this.textButtonDataType.ShowDeleteButton = true;
            this.textButtonDataType.ShowLocalElementButton = false;
            this.textButtonDataType.Size = new System.Drawing.Size(370, 20);
            this.textButtonDataType.TabIndex = 5;
            this.textButtonDataType.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonDelete = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonEllipsis = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.ToolTipForButtonLocalElement = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonDataType.Visible = false;
            this.textButtonDataType.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteDataTypeClick);
            this.textButtonDataType.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnDataTypeClick);
            // 
            // textDisplayFormat
            // 
            this.textDisplayFormat.AccessibleName = "dsText";
            this.textDisplayFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayFormat.AutoSize = false;
            this.textDisplayFormat.Location = new System.Drawing.Point(144, 114);
            this.textDisplayFormat.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayFormat.Name = "textDisplayFormat";
            this.textDisplayFormat.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayFormat.Size = new System.Drawing.Size(370, 20);
            this.textDisplayFormat.TabIndex = 4;
            this.textDisplayFormat.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayFormat.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textDisplayIdentifer
            // 
            this.textDisplayIdentifer.AccessibleName = "dsText";
            this.textDisplayIdentifer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayIdentifer.AutoSize = false;
            this.textDisplayIdentifer.Location = new System.Drawing.Point(144, 88);
            this.textDisplayIdentifer.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textDisplayIdentifer.Name = "textDisplayIdentifer";
            this.textDisplayIdentifer.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textDisplayIdentifer.Size = new System.Drawing.Size(370, 20);
            this.textDisplayIdentifer.TabIndex = 3;
            this.textDisplayIdentifer.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textDisplayIdentifer.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textUniqueName
            // 
            this.textUniqueName.AccessibleName = "dsText";
            this.textUniqueName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textUniqueName.AutoSize = false;
            this.textUniqueName.Location = new System.Drawing.Point(144, 36);
            this.textUniqueName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textUniqueName.Name = "textUniqueName";
            this.textUniqueName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textUniqueName.Size = new System.Drawing.Size(370, 20);
            this.textUniqueName.TabIndex = 1;
            this.textUniqueName.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textUniqueName.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownAccess
            // 
            this.dropDownAccess.AccessibleName = "dsDropDown";
            this.dropDownAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownAccess.AutoSize = false;
            this.dropDownAccess.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownAccess.Location = new System.Drawing.Point(144, 10);
            this.dropDownAccess.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownAccess.MinimumSize = new System.Drawing.Size(100, 20);
            this.dropDownAccess.Name = "dropDownAccess";
            this.dropDownAccess.ReadOnly = false;
            this.dropDownAccess.RegExMask = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.SelectedIndex = -1;
            this.dropDownAccess.SelectedItem = null;
            this.dropDownAccess.SelectedValue = null;
            this.dropDownAccess.Size = new System.Drawing.Size(120, 20);
            this.dropDownAccess.TabIndex = 0;
            this.dropDownAccess.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownAccess.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelCustomDataType
            // 
            this.labelCustomDataType.AccessibleName = "dsLabel";
            this.labelCustomDataType.Location = new System.Drawing.Point(6, 144);
            this.labelCustomDataType.Name = "labelCustomDataType";
            this.labelCustomDataType.Size = new System.Drawing.Size(92, 13);
            this.labelCustomDataType.TabIndex = 7;
            this.labelCustomDataType.Text = "Custom data type:";
            this.labelCustomDataType.Visible = false;
            // 
            // labelDisplayFormat
            // 
            this.labelDisplayFormat.AccessibleName = "dsLabel";
            this.labelDisplayFormat.Location = new System.Drawing.Point(6, 118);
            this.labelDisplayFormat.Name = "labelDisplayFormat";
            this.labelDisplayFormat.Size = new System.Drawing.Size(76, 13);
            this.labelDisplayFormat.TabIndex = 5;
            this.labelDisplayFormat.Text = "Display format:";
            // 
            // labelDisplayIdentifer
            // 
            this.labelDisplayIdentifer.AccessibleName = "dsLabel";
            this.labelDisplayIdentifer.Location = new System.Drawing.Point(6, 92);
            this.labelDisplayIdentifer.Name = "labelDisplayIdentifer";
            this.labelDisplayIdentifer.Size = new System.Drawing.Size(84, 13);
            this.labelDisplayIdentifer.TabIndex = 3;
            this.labelDisplayIdentifer.Text = "Display identifer:";
            // 
            // labelVariableGroup
            // 
            this.labelVariableGroup.AccessibleName = "dsLabel";
            this.labelVariableGroup.Location = new System.Drawing.Point(6, 66);
            this.labelVariableGroup.Name = "labelVariableGroup";
            this.labelVariableGroup.Size = new System.Drawing.Size(106, 13);
            this.labelVariableGroup.TabIndex = 2;
            this.labelVariableGroup.Text = "Variable group (A2L):";
            // 
            // labelUniqueName
            // 
            this.labelUniqueName.AccessibleName = "dsLabel";
            this.labelUniqueName.Location = new System.Drawing.Point(6, 40);
            this.labelUniqueName.Name = "labelUniqueName";
            this.labelUniqueName.Size = new System.Drawing.Size(101, 13);
            this.labelUniqueName.TabIndex = 1;
            this.labelUniqueName.Text = "Unique name (A2L):";
            // 
            // labelAccess
            // 
            this.labelAccess.AccessibleName = "dsLabel";
            this.labelAccess.Location = new System.Drawing.Point(6, 14);
            this.labelAccess.Name = "labelAccess";
            this.labelAccess.Size = new System.Drawing.Size(45, 13);
            this.labelAccess.TabIndex = 0;
            this.labelAccess.Text = "Access:";
            // 
            // labelElementGroup
            // 
            this.labelElementGroup.AccessibleName = "dsLabel";
            this.labelElementGroup.Location = new System.Drawing.Point(9, 267);
            this.labelElementGroup.Name = "labelElementGroup";
            this.labelElementGroup.Size = new System.Drawing.Size(83, 13);
            this.labelElementGroup.TabIndex = 2;
            this.labelElementGroup.Text = "SwAddrMethod:";
            // 
            // textButtonElemntGroup
            // 
            this.textButtonElemntGroup.AccessibleName = "dsTextButton";
            this.textButtonElemntGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textButtonElemntGroup.AutoSize = false;
            this.textButtonElemntGroup.ButtonCaption = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.textButtonElemntGroup.ButtonLocalElementCaption = " L ";
            this.textButtonElemntGroup.Location = new System.Drawing.Point(103, 263);
            this.textButtonElemntGroup.MaximumSize = new System.Drawing.Size(10000, 22);
            this.textButtonElemntGroup.Name = "textButtonElemntGroup";
            this.textButtonElemntGroup.ReadOnly = true;
            this.textButtonElemntGroup.ShowDeleteButton = true;
            this.textButtonElemntGroup.ShowLocalElementButton = false;
            this.textButtonElemntGroup.ButtonDelete.Enabled = false;
            this.textButtonElemntGroup.Size = new System.Drawing.Size(230, 22);
            this.textButtonElemntGroup.TabIndex = 3;
            this.textButtonElemntGroup.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonDelete = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonEllipsis = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ToolTipForButtonLocalElement = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textButtonElemntGroup.ButtonDeleteClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonDeleteElemntGroupClick);
            this.textButtonElemntGroup.ButtonEllipsisClick += new torneTec.SystemDesk.DialogFoundation.Controls.TextButtonControl.ButtonClickHandler(this.OnButtonSelectElemntGroupClick);
            // 
            // textVariableGroup
            // 
            this.textVariableGroup.AccessibleName = "dsText";
            this.textVariableGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textVariableGroup.AutoSize = false;
            this.textVariableGroup.Location = new System.Drawing.Point(144, 62);
            this.textVariableGroup.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textVariableGroup.Name = "textVariableGroup";
            this.textVariableGroup.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textVariableGroup.Size = new System.Drawing.Size(370, 20);
            this.textVariableGroup.TabIndex = 2;
            this.textVariableGroup.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textVariableGroup.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // commonErrorProviderCalibrationArray
            // 
            this.commonErrorProviderCalibrationArray.ContainerControl = this;
            this.commonErrorProviderCalibrationArray.DataSource = this.commonBindingSourceCalibrationArray;
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(9, 293);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(52, 13);
            this.labelBaseControl1.TabIndex = 4;
            this.labelBaseControl1.Text = "Category:";
            // 
            // categoryText
            // 
            this.categoryText.AccessibleName = "dsTextButton";
            this.categoryText.AutoSize = false;
            this.categoryText.Location = new System.Drawing.Point(103, 289);
            this.categoryText.MaximumSize = new System.Drawing.Size(10000, 20);
            this.categoryText.Name = "categoryText";
            this.categoryText.ReadOnly = true;
            this.categoryText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.categoryText.Size = new System.Drawing.Size(230, 20);
            this.categoryText.TabIndex = 5;
            this.categoryText.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.categoryText.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // labelBaseControl2
            // 
            this.labelBaseControl2.AccessibleName = "dsLabel";
            this.labelBaseControl2.Location = new System.Drawing.Point(9, 318);
            this.labelBaseControl2.Name = "labelBaseControl2";
            this.labelBaseControl2.Size = new System.Drawing.Size(76, 13);
            this.labelBaseControl2.TabIndex = 6;
            this.labelBaseControl2.Text = "Record layout:";
            // 
            // recordLayoutText
            // 
            this.recordLayoutText.AccessibleName = "dsTextButton";
            this.recordLayoutText.AutoSize = false;
            this.recordLayoutText.Location = new System.Drawing.Point(103, 315);
            this.recordLayoutText.MaximumSize = new System.Drawing.Size(10000, 20);
            this.recordLayoutText.Name = "recordLayoutText";
            this.recordLayoutText.ReadOnly = true;
            this.recordLayoutText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.recordLayoutText.Size = new System.Drawing.Size(230, 20);
            this.recordLayoutText.TabIndex = 7;
            this.recordLayoutText.ToolTip = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.recordLayoutText.ToolTipTitle = Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // supportHintLabel
            // 
            this.supportHintLabel.AutoSize = true;
            this.supportHintLabel.Image = ((System.Drawing.Image)(resources.GetObject("supportHintLabel.Image")));
            this.supportHintLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.supportHintLabel.Location = new System.Drawing.Point(8, 342);
            this.supportHintLabel.Name = "supportHintLabel";
            this.supportHintLabel.Size = new System.Drawing.Size(262, 13);
            this.supportHintLabel.TabIndex = 17;
            this.supportHintLabel.Text = "Unsupported category, this element can\'t be edited     ";
            this.supportHintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataTypePropertiesUserControl
            // 
            this.dataTypePropertiesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypePropertiesUserControl.Location = new System.Drawing.Point(3, 100);
            this.dataTypePropertiesUserControl.Name = "dataTypePropertiesUserControl";
            this.dataTypePropertiesUserControl.Size = new System.Drawing.Size(528, 163);
            this.dataTypePropertiesUserControl.TabIndex = 1;
            // 
            // CalibrationElementDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 461);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CalibrationElementDialog";
            this.Text = "Calibration Element";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageCalibration.ResumeLayout(false);
            this.tabPageCalibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProviderCalibrationArray)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Only for RTE-supported arrays: the category binding is dropped and the text is derived
        /// from the array width box instead. An empty width gives "VALUE"; any width, e.g. "8",
        /// gives "VAL_BLK". The category field is never written back to the source, because its
        /// binding uses DataSourceUpdateMode.Never.
        /// </summary>
        private void TextControlDataTypeArrayWidth_TextChanged(object sender, EventArgs e)
        {
            if (editableCalArrayEntity.EditableEntity.IsSupportedByRte())
            {
                categoryText.DataBindings.Clear();
                if (string.IsNullOrEmpty(dataTypePropertiesUserControl.ControlDataTypeArrayWidth.Text))
                {
                    categoryText.Text = "VALUE";
                }
                else
                {
                    categoryText.Text = "VAL_BLK";
                }
            }
        }
        /// <summary>
        /// Returns early when there is no wrapper or no calibration array parameter. In that case
        /// no controls are bound and editableCalArrayEntity stays null, which InitDialog then reads
        /// as unsupported.
        /// </summary>
        void SetDataBinding()
        {
            if (editableEntity != null && editableEntity.CalibrationArrayParameter != null && commonBindingSourceCalibrationArray.DataSource != editableEntity.CalibrationArrayParameter)
            {
                editableCalArrayEntity = new CalibrationArrayEntityWrapper(editableEntity.CalibrationArrayParameter);
                commonBindingSourceCalibrationArray.DataSource = editableCalArrayEntity;
            }
            else return;
            // The delete button only becomes usable when an address method is already referenced.
            if (editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef != null)
            {
                textButtonElemntGroup.Text = editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef.Name;
                textButtonElemntGroup.ButtonDelete.Enabled = true;
            }
            
            // Access writes back on every selection change. Category and record layout are
            // display-only and never update the source.
            dropDownAccess.DataBindings.Add("SelectedItem", commonBindingSourceCalibrationArray, "CalibrationAccess", true, DataSourceUpdateMode.OnPropertyChanged);
            dropDownAccess.SelectedIndexChanged += OnDropDownAccessChanged;
            categoryText.DataBindings.Add("Text", commonBindingSourceCalibrationArray, "Category", true, DataSourceUpdateMode.Never);
            recordLayoutText.DataBindings.Add("Text", commonBindingSourceCalibrationArray, "BareRecordLayout", true, DataSourceUpdateMode.Never);
            SetCalibrationBinding(true);

            dataTypePropertiesUserControl.ControlDataTypeArrayWidth.TextChanged += TextControlDataTypeArrayWidth_TextChanged;
        }
        /// <summary>
        /// The negative padding places the error icon inside the two text boxes rather than beside
        /// them.
        /// </summary>
        void SetErrorProviderProperties()
        {
            commonErrorProviderCalibrationArray.DataSource = commonBindingSourceCalibrationArray;
            commonErrorProviderCalibrationArray.SetIconPadding(textUniqueName, -18);
            commonErrorProviderCalibrationArray.SetIconPadding(textVariableGroup, -18);
        }
        /// <summary>
        /// Called with false, this does nothing and leaves any current bindings in place. Existing
        /// bindings are cleared first because WinForms rejects a second binding to the same control
        /// property.
        /// </summary>
        void SetCalibrationBinding(bool doBindControls)
        {
            if (doBindControls == true)
            {
                ClearCalibrationBinding();
                SetErrorProviderProperties();
                textUniqueName.DataBindings.Add("Text", commonBindingSourceCalibrationArray, "UniqueName", true, DataSourceUpdateMode.OnPropertyChanged);
                textUniqueName.TextChanged += ActivateApply;
                textVariableGroup.DataBindings.Add("Text", commonBindingSourceCalibrationArray, "VariableGroup", true, DataSourceUpdateMode.OnPropertyChanged);
                textVariableGroup.TextChanged += ActivateApply;
                textDisplayIdentifer.DataBindings.Add("Text", commonBindingSourceCalibrationArray, "DisplayIdentifier", true, DataSourceUpdateMode.OnPropertyChanged);
                textDisplayIdentifer.TextChanged += ActivateApply;
                textDisplayFormat.DataBindings.Add("Text", commonBindingSourceCalibrationArray, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
                textDisplayFormat.TextChanged += ActivateApply;
            }
        }
        /// <summary>
        /// Also clears the error provider so stale error icons do not stay on unbound controls.
        /// </summary>
        void ClearCalibrationBinding()
        {
            textUniqueName.DataBindings.Clear();
            textVariableGroup.DataBindings.Clear();
            textDisplayIdentifer.DataBindings.Clear();
            textDisplayFormat.DataBindings.Clear();
            commonErrorProviderCalibrationArray.Clear();
        }

        /// <summary>
        /// The four calibration text boxes are only editable when a parameter exists and its access
        /// is not NotAccessible.
        /// </summary>
        void ActivateControls()
        {
            bool enabled = (editableEntity != null && editableEntity.CalibrationArrayParameter != null && editableEntity.CalibrationArrayParameter.CalibrationAccess != CalibrationAccessKind.NotAccessible);           

            textUniqueName.Enabled = enabled;
            textVariableGroup.Enabled = enabled;
            textDisplayIdentifer.Enabled = enabled;
            textDisplayFormat.Enabled = enabled;         

            // Bindings are removed before the texts are blanked. With OnPropertyChanged bindings
            // still attached, setting the text to empty would write empty values into the
            // parameter. The array's error list is cleared so hidden fields cannot keep the dialog
            // invalid.
            if (enabled == false)
            {
                ClearCalibrationBinding();
                if (editableCalArrayEntity != null)
                {
                    editableCalArrayEntity.ErrorList.Clear();
                }
                textUniqueName.Text = string.Empty;
                textVariableGroup.Text = string.Empty;
                textDisplayIdentifer.Text = string.Empty;
                textDisplayFormat.Text = string.Empty;
            }
        }
        void UpdateDataTypePartControls()
        {
            commonBindingSourceCalibrationArray.ResetBindings(false);
        }
        /// <summary>
        /// A local limit that equals the data type's own limit is dropped to null. For example,
        /// with a data type minimum of -128, a local minimum of -128 becomes null, while -100 is
        /// kept. The limit is only compared when the data type provides one.
        /// </summary>
        void CheckLocalMinMaxValue()
        {
            if (editableEntity != null && editableEntity.CalibrationArrayParameter != null && editableEntity.CalibrationArrayParameter.DataType != null)
            {               
                if (editableEntity.CalibrationArrayParameter.DataType.CheckGetMinValue() && editableEntity.CalibrationArrayParameter.MinValue == editableEntity.CalibrationArrayParameter.DataType.MinValue)
                {
                    editableEntity.CalibrationArrayParameter.MinValue = null; // Do not display value as provard by local limit
                }
                if (editableEntity.CalibrationArrayParameter.DataType.CheckGetMaxValue() && editableEntity.CalibrationArrayParameter.MaxValue == editableEntity.CalibrationArrayParameter.DataType.MaxValue)
                {
                    editableEntity.CalibrationArrayParameter.MaxValue = null; // Do not display value as provard by local limit
                }
            }
        }
        /// <summary>
        /// Without a dialog manager, sub-dialogs are not shown and the result is treated as Cancel.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (DialogManager != null)
            {
                return DialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);           
        }
        /// <summary>
        /// CancelDialog is only called on the pool when the base class reports the accept
        /// succeeded. A refused accept does not call it.
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool accepted = base.OnButtonAcceptClicked(sender, e);
            if (accepted)
            {
                iPool.CancelDialog();
            }
            return accepted;
        }
        /// <summary>
        /// Limits are normalised before validation. If either the element wrapper or the array
        /// wrapper is invalid, the base handler runs with isValid false and the pool is not
        /// updated.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            CheckLocalMinMaxValue();
            if ((((BaseEntityWrapper<CalibrationElement>)editableEntity).IsValid==false) || (editableCalArrayEntity != null && editableCalArrayEntity.IsValid == false))
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
          
            // The finally block restores the cursor even if ApplyDialog throws. The Apply button
            // and caption are only updated after a successful apply.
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
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The chapter and topic passed to the help system depend on which tab is selected, with a
        /// separate pair for any other tab.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int topicId = 101;
            int chapterNumber = 730;
            int topicNumber = 0;
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                topicNumber = 400;
            }
            else if (this.tabControlInternal.SelectedTab == tabPageCalibration)
            {
                topicNumber = 401;
            }
            else
            {
                chapterNumber = 130;
                topicNumber = 361;
            }
            IHelpContext helpContext = HelpManager.CreateHelpContext(topicId, chapterNumber, topicNumber);
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        /// <summary>
        /// After a successful push into a control, the binding is switched to refresh the control
        /// whenever the source property changes.
        /// </summary>
        private void OnCalibrationArray_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.Binding.IsBinding == true && e.BindingCompleteState == BindingCompleteState.Success)
            {
                e.Binding.ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.OnPropertyChanged;
            }
        }

        private void OnRecordLayout_TextChanged(object sender, EventArgs e)
        {
            ActivateApply(sender, e);
        }
        /// <summary>
        /// The new access is written to the parameter before ActivateControls reads it. Bindings
        /// are only re-created when the element is accessible, e.g. switching from NotAccessible to
        /// ReadOnly re-binds the four text boxes.
        /// </summary>
        private void OnDropDownAccessChanged(object sender, EventArgs e)
        {
            ActivateApply(sender, e);
            this.editableEntity.CalibrationArrayParameter.CalibrationAccess = (CalibrationAccessKind)dropDownAccess.SelectedValue;
            ActivateControls();
            SetCalibrationBinding(editableEntity.CalibrationArrayParameter.CalibrationAccess != CalibrationAccessKind.NotAccessible);
        }
        /// <summary>
        /// The selected data type is only stored on OK, but UpdateDataTypeInfo runs after either
        /// result.
        /// </summary>
        private void OnDataTypeClick()
        {            
            using (LibraryElementSelectionDialog libraryElementForm = LibraryElementSelectionDialog.CreateDataTypeSelectionDialog(editableEntity.EditableEntity.GetProject().ProjectLibrary, editableEntity.CalibrationArrayParameter.DataType,  DialogManager))
            {
                if (libraryElementForm.ShowDialog(this) == DialogResult.OK)
                {
                    editableEntity.CalibrationArrayParameter.DataType = (DataType)libraryElementForm.SelectedElement;
                }
                UpdateDataTypeInfo();
            }
        }
        /// <summary>
        /// Resetting the bindings makes the bound controls re-read the parameter after its data
        /// type is removed.
        /// </summary>
        private void ResetDataTypePart()
        {
            editableEntity.CalibrationArrayParameter.RemoveDataType();
            commonBindingSourceCalibrationArray.ResetBindings(false);          
        }

        /// <summary>
        /// Clicking delete with no data type set does nothing.
        /// </summary>
        private void OnButtonDeleteDataTypeClick()
        {
            if (editableEntity.CalibrationArrayParameter.DataType != null)
            {
                ResetDataTypePart();
            }
        }
        /// <summary>
        /// If the variable is inconsistent with its data type, the dialog is marked invalid, the
        /// check message is shown, and the variable is synchronised back to the data type. The
        /// bindings are then refreshed so controls show the synchronised values.
        /// </summary>
        void UpdateDataTypeInfo()
        {
            ElementCheckResult result = editableEntity.CalibrationArrayParameter.VariableChecks.CheckVariableConsitency();
            if ((bool)result == false)
            {
                IsValidData = false;
                result.Message.Submit().Display();
                editableEntity.CalibrationArrayParameter.VariableChecks.SynchronizeToDataType();
            }
            else
            {
                IsValidData = true;
            }
            UpdateDataTypePartControls();

            if (editableEntity != null && editableEntity.CalibrationArrayParameter.DataType != null)
            {
                DataType dataType = editableEntity.CalibrationArrayParameter.DataType;
                if (dataType != null)
                {                    
                    commonBindingSourceCalibrationArray.ResetBindings(false);                 
                }
            }
        }
        /// <summary>
        /// Clears the address method reference on the wrapped variable of the working copy, not on
        /// the original element.
        /// </summary>
        private void OnButtonDeleteElemntGroupClick()
        {
            textButtonElemntGroup.Text = string.Empty;
            editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef = null;
        }
        /// <summary>
        /// The selection dialog lists address methods from the working copy's project library,
        /// preselecting the current reference. Only an OK result changes it.
        /// </summary>
        private void OnButtonSelectElemntGroupClick()
        {
            using (LibraryElementSelectionDialog libraryElementForm = LibraryElementSelectionDialog.CreateSwAddrMethodSelectionDialog(entityCopy.GetProject().ProjectLibrary, editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef, DialogManager))
            {
                if (libraryElementForm.ShowDialog(this) == DialogResult.OK)
                {
                    editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef = (SwAddrMethod)libraryElementForm.SelectedElement;
                    textButtonElemntGroup.Text = editableEntity.EditableEntity.CalibrationArray.WrappedVariable.SwAddrMethodRef.Name;
                }
            }
        }

        System.ComponentModel.IContainer components;
        TabPage tabPageCalibration;
        TextControl textVariableGroup;
        TextControl textUniqueName;
        DropDownControl dropDownAccess;
        LabelBaseControl labelCustomDataType;
        LabelBaseControl labelDisplayFormat;
        LabelBaseControl labelElementGroup;
        LabelBaseControl labelDisplayIdentifer;
        LabelBaseControl labelVariableGroup;
        LabelBaseControl labelUniqueName;
        LabelBaseControl labelAccess;
        TextButtonControl textButtonDataType;
        TextControl textDisplayFormat;
        TextControl textDisplayIdentifer;
        CommonBindingSource commonBindingSourceCalibrationArray;
        TextButtonControl textButtonElemntGroup;
        /// <summary>
        /// Pool session for this dialog, set in DataObject and used by Apply, Accept and Cancel.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Working copy returned by the pool. All edits in this dialog target it.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Wrapper over the working copy. It supplies CalibrationArrayParameter and the dialog
        /// caption.
        /// </summary>
        private CalibrationElementProvidedPartEntityWrapper editableEntity;
        /// <summary>
        /// Wrapper over the calibration array parameter and the binding source's data source. It
        /// stays null when SetDataBinding returns early.
        /// </summary>
        private CalibrationArrayEntityWrapper editableCalArrayEntity;
        private CommonErrorProvider commonErrorProviderCalibrationArray;
        private DataTypePropertiesUserControl dataTypePropertiesUserControl;
        private LabelBaseControl labelBaseControl1;
        private TextControl categoryText;
        private LabelBaseControl labelBaseControl2;
        private TextControl recordLayoutText;
        private Label supportHintLabel;
    }
}
