#region Using directives

using System;
using System.Collections.Generic;

using torneTec;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;

using System.Windows.Forms;
using System.ComponentModel;


#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class DataTypeValuePropertiesUserControl : BaseComplexUserControl
    {
        #region Inner types
        public enum LayoutType
        {
            Default,
            Interrunnbale,
            Calibration,
        }
        #endregion

        #region Member variables
        DataTypeValuePropertiesEntityWrapper editableEntity;
        bool isValid = true;
        private GenericDialog dialogOwner;
        #endregion

        #region Private properties

        private IDialogManager DialogManager
        {
            get
            {
                return (dialogOwner != null) ? ((IPropertiesDialog)dialogOwner).DialogManager : null;
            }
        } 
        #endregion

        private void OnDataTypeValueProperties_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.Binding.IsBinding && e.BindingCompleteState == BindingCompleteState.Success)
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        public bool DataTypeControlIsEnabled
        {
            set
            {
                 textButtonDataType.ButtonDelete.Enabled = editableEntity.DataType == null ? false : value;
                 textButtonDataType.ButtonLocalElementControl.Enabled = value || (!value && editableEntity.DataType != null);
                 textButtonDataType.ButtonControl.Enabled = editableEntity.DataType != null ? false : value;
            }
        }

        #region properties which must be overwritten from base class for enabling the complex control

        public bool ArrayControlIsEnabled
        {
            get { return this.numericUIntArrayWidth.Enabled; }
            set { this.numericUIntArrayWidth.Enabled = value; }

        }
        public bool ScalingControlIsEnabled
        {
            set
            {
                textButtonScaling.ButtonDelete.Enabled = editableEntity.Scaling == null ? false : value;
                textButtonScaling.ButtonLocalElementControl.Enabled = value || (editableEntity.Scaling != null);
                textButtonScaling.ButtonControl.Enabled = editableEntity.Scaling != null ? false : value;
            }
        }
        public bool MinValueControlIsEnabled
        {
            get { return this.numericFloatMinValue.Enabled; }
            set { this.numericFloatMinValue.Enabled = value; }
        }
        public bool MaxValueControlIsEnabled
        {
            get { return this.numericFloatMaxValue.Enabled; }
            set { this.numericFloatMaxValue.Enabled = value; }
        }
        #endregion

        #region init methods

        
        public void InitDialog(IDataTypeValueProperties dataObject, GenericDialog dialogOwner, LayoutType layout)
        {
            this.dialogOwner = dialogOwner;
            if (dataObject != null)
            {
                this.editableEntity = new DataTypeValuePropertiesEntityWrapper(dataObject);

                SetDataBinding(layout);
                ActivateControls();
                UpdateDataTypeInfo();
            }           
        }

        private void SetDataBinding(LayoutType layout)
        {
            this.commonBindingSource.DataSource = this.editableEntity;

            if (this.textButtonDataType.DataBindings.Count == 0)
            {
                this.textButtonDataType.DataBindings.Add("Text", this.commonBindingSource, "DataTypeName", false,
                    DataSourceUpdateMode.Never);
                this.textButtonScaling.DataBindings.Add("Text", this.commonBindingSource, "ScalingName", false,
                    DataSourceUpdateMode.Never);

                if (layout == LayoutType.Interrunnbale)
                {
                    this.numericUIntArrayWidth.Visible = false;
                    this.numericFloatInitValue.Visible = true;
                    this.numericFloatInitValue.DataBindings.Add("Text", this.commonBindingSource, "InitValue", false,
                        DataSourceUpdateMode.OnPropertyChanged);
                    this.labelBaseArrayWidth.Text = EntitiesSoftwareSystemsPresentationResources.InitValue + ":"; 
                }
                else
                {
                    this.numericUIntArrayWidth.DataBindings.Add("Text", this.commonBindingSource, "ArrayWidth", false,
                        DataSourceUpdateMode.OnPropertyChanged);
                }
                this.numericUIntArrayWidth.DataBindings.Add("ReadOnly", this.commonBindingSource, "LocalArrayWidthReadonly",
                    false, DataSourceUpdateMode.Never);

                #region Calibration specifics
                if (layout == LayoutType.Calibration)
                {
                    this.labelBaseMinValue.Text = EntitiesSoftwareSystemsPresentationResources.WeakMin;
                    this.labelBaseMaxValue.Text = EntitiesSoftwareSystemsPresentationResources.WeakMax;

                    this.labelHardMin.DataBindings.Add("Text", this.commonBindingSource, "HardMinValue", false,
                        DataSourceUpdateMode.Never);
                    this.labelHardMax.DataBindings.Add("Text", this.commonBindingSource, "HardMaxValue", false,
                        DataSourceUpdateMode.Never);
                }
                #endregion

                this.numericFloatMinValue.DataBindings.Add("Text", this.commonBindingSource, "MinValue", false,
                    DataSourceUpdateMode.OnPropertyChanged);
                this.numericFloatMaxValue.DataBindings.Add("Text", this.commonBindingSource, "MaxValue", false,
                    DataSourceUpdateMode.OnPropertyChanged);
                this.numericFloatMinValue.DataBindings.Add("ReadOnly", this.commonBindingSource, "LocalMinValueReadonly",
                    false, DataSourceUpdateMode.Never);
                this.numericFloatMaxValue.DataBindings.Add("ReadOnly", this.commonBindingSource, "LocalMaxValueReadonly",
                    false, DataSourceUpdateMode.Never);

                #region Interrunnable/Calibration specifics
                if (layout != LayoutType.Calibration)
                {
                    this.textControlDataTypeScaling.DataBindings.Add("Text", this.commonBindingSource, "DataTypeScaling", false,
                        DataSourceUpdateMode.Never);
                    if (layout != LayoutType.Interrunnbale)
                    {
                        this.textControlDataTypeArrayWidth.DataBindings.Add("Text", this.commonBindingSource, "DataTypeArrayWidth", false,
                            DataSourceUpdateMode.Never);
                    }
                    else
                    {
                        this.textControlDataTypeArrayWidth.Visible = false;
                    }
                    this.textControlDataTypeMinValue.DataBindings.Add("Text", this.commonBindingSource, "DataTypeMinValue", false,
                        DataSourceUpdateMode.Never);
                    this.textControlDataTypeMaxValue.DataBindings.Add("Text", this.commonBindingSource, "DataTypeMaxValue", false,
                        DataSourceUpdateMode.Never);
                    this.panelLabelHardMin.Visible = false;
                    this.panelLabelHardMax.Visible = false;
                }
                else
                {
                    this.labelReferencedDataType.Visible = false;
                    this.textControlDataTypeScaling.Visible = false;
                    this.textControlDataTypeArrayWidth.Visible = false;
                    this.textControlDataTypeMinValue.Visible = false;
                    this.textControlDataTypeMaxValue.Visible = false;
                    this.tableLayoutPanel.Controls.Remove(this.panelDataTypeMinValue);
                    this.tableLayoutPanel.Controls.Remove(this.panelDataTypeMaxValue);
                    this.tableLayoutPanel.Controls.Add(this.panelLabelHardMin, 3, 3);
                    this.tableLayoutPanel.Controls.Add(this.panelLabelHardMax, 3, 4);
                    this.panelLabelHardMin.Dock = DockStyle.Fill;
                    this.panelLabelHardMax.Dock = DockStyle.Fill;
                }
                #endregion
            }
        }
        #endregion

        #region event handler
        private void ActivateApply(object sender, EventArgs e)
        {
            dialogOwner.ActivateApply(sender, e);            
        }

        #region properties depending on entitywrappers 
        private bool IsLibraryScaling
        {
            get
            {
                if (editableEntity != null)
                {
                    if (editableEntity.Scaling != null &&
                        editableEntity.Scaling.LibraryElementLink != null &&
                        editableEntity.Scaling.LibraryLinkStatus != LibraryLinkStatusEnum.Disabled)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        private bool IsLocalScaling
        {
            get
            {
                if (editableEntity != null)
                {
                    if (editableEntity.Scaling != null)
                    {
                        // Scalings can be local 
                        // by means they are local, if they do not 
                        // contain a library element link,
                        // or
                        // by means of an invalid link to an external scaling (the scaling of the data type), wich
                        // glow up in the entity wrapper.
                        if (editableEntity.Scaling.LibraryElementLink == null ||
                            editableEntity.Scaling.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        private bool IsLibraryDataType
        {
            get
            {
                if (editableEntity != null)
                {
                    if (editableEntity.DataType != null)
                    {
                        if (editableEntity.DataType.LibraryElementLink != null)
                        {
                            return true;
                        }
                        // DataType with local implementation could reference a library scaling.
                        if (editableEntity.Scaling != null &&
                            editableEntity.Scaling.LibraryLinkStatus != LibraryLinkStatusEnum.Disabled)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        private bool IsLocalDataType
        {
            get
            {
                if (editableEntity != null)
                {
                    if (editableEntity.DataType != null)
                    {
                        if (editableEntity.DataType.LibraryElementLink == null)
                        {
                            return true;
                        }
                        if (editableEntity.Scaling != null &&
                            editableEntity.Scaling.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        #endregion

        #region DataType 
        private static IList<NamedEntity> GetFolderContents(LibraryFolder folder)
        {
            return new List<NamedEntity>(folder.DataTypes);
        }

        private static NamedEntity CreateNewDataType(LibraryFolder folder)
        {
            return folder.AddNewDataType();
        }

        private void OnButtonDataTypeClick()
        {
            using (LibraryElementSelectionDialog selectElementDialog =
                    LibraryElementSelectionDialog.CreateDataTypeSelectionDialog(editableEntity.EditableEntity.GetProject().ProjectLibrary, null, DialogManager))
            {
                if (selectElementDialog.ShowDialog(this) == DialogResult.OK)
                {
                    editableEntity.EditableEntity.SetDataTypeInstance((DataType)selectElementDialog.SelectedElement);
                    UpdateDataTypeInfo();
                }
                commonBindingSource.ResetBindings(false);
                ActivateControls();
            }
        }

        private void OnButtonDeleteDataTypeClick()
        {
            if (editableEntity.DataType != null)
            {
                editableEntity.RemoveDataType();

                this.ActivateApply(null, null);
                
                commonBindingSource.ResetBindings(false);
                ActivateControls();
            }
        }
        private void OnButtonDataTypeLocalElementClick()
        {
            if (DialogManager != null)
            {
                DataTypeValue localDataType = (DataTypeValue)editableEntity.DataType;
                bool isNewElement = false;

                if (localDataType == null)
                {
                    // remember that we are creating a new element, whihc could be deleted if 
                    // user cancels dialog
                    isNewElement = true;
                    localDataType = (DataTypeValue)editableEntity.SetNewDataType();
                }

                if (DialogManager.ShowDialog(localDataType) != 
                    DialogResult.OK && isNewElement)
                {
                    // user canceled dialog -> remove link to existing element
                    // or remove newly created element from project
                    editableEntity.RemoveDataType();
                    localDataType.Delete();
                }
                else
                {
                    // element has been modified by the dialog.
                    // check if it is still compatible with the underlying DataAccess elmeent
                    // and fix this.

                    this.ActivateApply(null, null);
                    
                    // reset links label etc.
                    UpdateDataTypeInfo();
                }                
                commonBindingSource.ResetBindings(false);
                ActivateControls();
            }
        }
        private void UpdateDataTypeInfo()
        {
            // keep work object for 
            // - datatype of data access elements
            // - or array width of elements
            // consistent with datatype;
            // warn if changes where neccessary
            if (editableEntity.EditableEntity.CheckRemoveDataType())
            {
                IVariableChecks checkOwner = editableEntity.EditableEntity as IVariableChecks;

                if (checkOwner == null)
                {
                    DataInterfaceElementValue dataInterfaceElement = editableEntity.EditableEntity as DataInterfaceElementValue;

                    if (dataInterfaceElement != null)
                    {
                        checkOwner = dataInterfaceElement.VariableChecks;
                    }
                }
                if (checkOwner == null)
                {
                    CalibrationArrayValue calibrationElement = editableEntity.EditableEntity as CalibrationArrayValue;

                    if (calibrationElement != null)
                    {
                        checkOwner = calibrationElement.VariableChecks;
                    }
                }

                // if the element is a var, calibration or data interface element,
                // it has to be consitent with the datatype
                // also the operation should not be failed because of its in a consistent state
                if (checkOwner != null)
                {
                    ElementCheckResult checkResult = checkOwner.CheckVariableConsitency();
                    if (!checkResult)
                    {
                        checkResult.Message.Submit().Display();
                        checkOwner.SynchronizeToDataType();
                    }
                }
            }
        }
        #endregion

        #region Scaling 

        private void OnButtonScalingClick()
        {
            using (LibraryElementSelectionDialog selectElementDialog =
                    LibraryElementSelectionDialog.CreateScalingSelectionDialog(editableEntity.EditableEntity.GetProject().ProjectLibrary, null, DialogManager))
            {
                if (selectElementDialog.ShowDialog(this) == DialogResult.OK)
                {
                    editableEntity.EditableEntity.SetScalingInstance((ScalingElement)selectElementDialog.SelectedElement);
                    textButtonScaling.Text = editableEntity.EditableEntity.Scaling.Name;
                }
                commonBindingSource.ResetBindings(false);
                ActivateControls();
            }
        }

        private void OnButtonDeleteScalingClick()
        {
            if (editableEntity.Scaling != null &&
                editableEntity.EditableEntity.CheckRemoveScaling())
            {
                editableEntity.RemoveScaling();

                this.ActivateApply(null, null);
                commonBindingSource.ResetBindings(false);
                ActivateControls();
            }
        }

        private void OnButtonScalingLocalElementClick()
        {
            if (DialogManager != null)
            {
                ScalingValue localScaling = (ScalingValue)editableEntity.Scaling;
                bool isNewElement = false;

                if (localScaling == null)
                {
                    // remember that we are creating a new element whihc could be deleted if 
                    // user cancels dialog
                    isNewElement = true;
                    localScaling = (ScalingValue)editableEntity.SetNewScaling();
                }

                if (DialogManager.ShowDialog(localScaling) != 
                    DialogResult.OK && isNewElement)
                {
                    // user canceled dialog -> remove link to existing element
                    // or remove newly created element from project
                    editableEntity.RemoveScaling();
                    localScaling.Delete();
                }
                else
                {
                    this.ActivateApply(null, null);
                }

                commonBindingSource.ResetBindings(false);
                ActivateControls();
            }
        }

        private void ActivateControls()
        {
            if (editableEntity == null)
            {
                return;
            }
            
            // DataType and Scaling are set initialy exactly one time, so the separated buttons
            // are active in the beginning
            textButtonDataType.ButtonControl.Enabled = editableEntity.DataType == null &&
                (bool)editableEntity.EditableEntity.CheckSetNewDataType();
            textButtonScaling.ButtonControl.Enabled = editableEntity.Scaling == null &&
                (bool)editableEntity.EditableEntity.CheckSetNewScaling();

            textButtonScaling.ButtonLocalElementControl.Enabled = editableEntity.Scaling != null ||
                (bool)editableEntity.EditableEntity.CheckSetNewScaling();
            textButtonScaling.ButtonDelete.Enabled = editableEntity.Scaling != null &&
                (editableEntity.EditableEntity.DataType == null || 
                    editableEntity.EditableEntity.DataType.Scaling == null);
        } 
        #endregion
        #endregion

        private void OnDataTypeValuePropertiesControl_DataChanged(object sender, EventArgs e)
        {            
        }

        public override event EventHandler DataChanged
        {
            add
            {
                textButtonDataType.TextChanged += value;
                textButtonDataType.DataChanged += value;
                textButtonScaling.DataChanged += value;
                numericUIntArrayWidth.DataChanged += value;
                numericFloatMinValue.DataChanged += value;
                numericFloatMaxValue.DataChanged += value;
                numericFloatInitValue.DataChanged += value;              
            }
            remove
            {
                textButtonDataType.TextChanged -= value;
                textButtonDataType.DataChanged -= value;
                textButtonScaling.DataChanged -= value;
                numericUIntArrayWidth.DataChanged -= value;
                numericFloatMinValue.DataChanged -= value;
                numericFloatMaxValue.DataChanged -= value;
                numericFloatInitValue.DataChanged -= value;
            }
        }
        public bool Apply()
        {
            if (editableEntity != null && IsValid())
            {
                return true;
            }
            return false;
        }

        #region IDataTypeValueProperties Members

        public NumericUIntControl ControlArrayWidth
        {
            get { return numericUIntArrayWidth; }
        }

        #endregion

        #region IDataErrorInfo Members

        public bool IsValid()
        {
            isValid = String.IsNullOrEmpty(((IDataErrorInfo)this.editableEntity).Error);            
            return isValid;
        }
        #endregion
        #region modus handling
        internal void SetReadOnly()
        {
            textButtonDataType.ButtonDelete.Enabled = false;
            if (editableEntity.DataType == null)
            {
                textButtonDataType.ButtonControl.Enabled = false;
                textButtonDataType.ButtonLocalElementControl.Enabled = false;
            }
            textButtonScaling.ButtonDelete.Enabled = false;
            if (editableEntity.Scaling == null)
            {
                textButtonScaling.ButtonControl.Enabled = false;
                textButtonScaling.ButtonLocalElementControl.Enabled = false;
            }
            numericUIntArrayWidth.ReadOnly = true;

            numericFloatMinValue.ReadOnly = true;
            numericFloatMaxValue.ReadOnly = true;
            numericFloatInitValue.ReadOnly = true;
        }
        #endregion
    }
}
