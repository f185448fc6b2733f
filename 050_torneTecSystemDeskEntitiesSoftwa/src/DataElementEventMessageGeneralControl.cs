/*
 * Edits the data type of the first object passed through DataObjects, which is either a
 * DataInterfaceElementPart or an InterRunnableVariable. The setter records that object, builds a
 * BindingSource over it and calls DataTypeBinding. DataTypeBinding clears the old bindings and
 * binds the type name, scaling, array width or init value, and the min and max fields, and it
 * enables or locks editors according to whether the object is writable. The data type button
 * builds a DataTypeSelection, shows it through an IDialogManager found via the container object's
 * IServiceProvider, writes the chosen type back and rebinds. Init value text and the access combo
 * box write directly into the variable, and these changes raise the DataChanged callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
   
	/// <summary>
	/// Implements IPropertyUserControl, so the host supplies the objects, the container and the
	/// change callback. ContainerObject must be set before the data type button can open its
	/// dialog, because the dialog manager is reached only through it.
	/// </summary>
	public class DataElementEventMessageGeneralControl : UserControl, IPropertyUserControl
	{
		public DataElementEventMessageGeneralControl()
		{
			InitializeComponent();
		}

		#region IUserControl

		public IList DataObjects {
			get { return objectList; }
			set {
			    // A null value leaves the objects, bindings and fields exactly as they were.
			    if (value != null)
			    {
			        // Any IList that is not a List<object> leaves objectList null, so DataObjects
			        // then reads back null and nothing is bound.
			        objectList = value as List<object>;

			        if (objectList == null)
			        {
			            return;
			        }
			       
			            // The whole list goes to the shared general information control, but only
			            // the first element is edited by this control.
			            dataElementEventMessageGeneralInformation.DataObjects = objectList;
			            // The first element chooses the mode. Each branch nulls the other field,
			            // so at most one edited object is set; if the element is neither type,
			            // both fields keep their earlier values.
			            if (objectList[0] is DataInterfaceElementPart)
			            {
			                editableDataInterfaceElementPart = objectList[0] as DataInterfaceElementPart;
			                interRunnableVariable = null;
			                DataElementsEventMessageBinding();
			                return;
			            }
			            if (objectList[0] is InterRunnableVariable)
			            {
			                interRunnableVariable = objectList[0] as InterRunnableVariable;
			                editableDataInterfaceElementPart = null;
			                InterRunnableVariableBinding();
			                return;
			            }
			        }
			    }
			    }
			

		/// <summary>
		/// Assigning replaces any previous handler rather than adding to it. The control invokes it
		/// with a null sender and null arguments.
		/// </summary>
		public EventHandler DataChanged
		{
			get { return dataChanged; }
			set { dataChanged = value; }
		}

		/// <summary>
		/// Write-only. Open_DataTypeDialog later casts it to IServiceProvider, and if it is not
		/// one, the data type dialog never opens.
		/// </summary>
		public object ContainerObject
		{
			set { containerObject = value; }
		}

		public bool IsValid
		{
            get 
            {
                // Validity comes from the IDataErrorInfo.Error of whichever object is edited, and
                // a null or empty error string counts as valid. With neither object set, the
                // result stays false.
                bool isValid = false;

                if (editableDataInterfaceElementPart != null)
                {
                    isValid = string.IsNullOrEmpty(((System.ComponentModel.IDataErrorInfo)editableDataInterfaceElementPart).Error);
                }
                else if(interRunnableVariable!=null)
                {
                    isValid = string.IsNullOrEmpty(((System.ComponentModel.IDataErrorInfo)interRunnableVariable).Error);
                }

                return isValid;
            }
		}

	
		/// <summary>
		/// Multi-edit is off because only the first element of DataObjects is bound.
		/// </summary>
		public bool SupportsMultiEdit
		{
			get { return false; }
		}

		#endregion IUserControl

		/// <summary>
		/// Binds the element part. A fresh BindingSource over the part is handed to the general
		/// information control, and then the type-specific fields are bound from the part's
		/// DataType.
		/// </summary>
		private void DataElementsEventMessageBinding()
		{
            if (editableDataInterfaceElementPart == null)
                return;

            generalBindingSource = new BindingSource();
			((System.ComponentModel.ISupportInitialize)(generalBindingSource)).BeginInit();
            generalBindingSource.DataSource = editableDataInterfaceElementPart;
			((System.ComponentModel.ISupportInitialize)(generalBindingSource)).EndInit();
            if (generalBindingSource != null)
            {
                dataElementEventMessageGeneralInformation.BindingControls(generalBindingSource);
            }
              DataTypeBinding(editableDataInterfaceElementPart.DataType);
		}

        /// <summary>
        /// Same steps as DataElementsEventMessageBinding, applied to the inter-runnable variable
        /// and its DataType.
        /// </summary>
        private void InterRunnableVariableBinding() 
        {
            if (interRunnableVariable == null)
                return;

            generalBindingSource = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(generalBindingSource)).BeginInit();
            generalBindingSource.DataSource = interRunnableVariable;
            ((System.ComponentModel.ISupportInitialize)(generalBindingSource)).EndInit();
            if (generalBindingSource != null)
            {
                dataElementEventMessageGeneralInformation.BindingControls(generalBindingSource);
            }
            DataTypeBinding(interRunnableVariable.DataType);
		}

        /// <summary>
        /// Rebuilds the type-dependent editors. Binding paths such as DataType.MinValueGui.Value
        /// are resolved against generalBindingSource, so one of the two binding methods must first
        /// have created it for the current object. The dataType argument only decides which
        /// bindings are added.
        /// </summary>
        private void DataTypeBinding(DataTypePart dataType)
		{
            // Old bindings go first: Windows Forms throws when a second Binding targets the Text
            // property of the same control, and this method runs again after every data type
            // change.
            ClearDataBinding();
            dataTypeButtonEdit.Enabled = true;
            // The button starts enabled. It is disabled here only for a non-writable element part
            // that has no DataTypeGui or whose entity type check fails.
            if (editableDataInterfaceElementPart != null && !editableDataInterfaceElementPart.IsWriteable)
            {
                if (editableDataInterfaceElementPart.DataTypeGui == null || (editableDataInterfaceElementPart.DataTypeGui != null && !editableDataInterfaceElementPart.DataTypeGui.
                    CheckGetDataTypeEntityType(null)))
                {
                    dataTypeButtonEdit.Enabled = false;

                }
            }
            if (dataType != null && dataType.CheckGetDataTypeEntityType())
            {
                // The button text shows the entity type's name, read through
                // DataType.DataTypeEntityTypeGui.NameGui on the bound object.
                dataTypeButtonEdit.DataBindings.Add(new Binding("Text", generalBindingSource,
                                                    "DataType.DataTypeEntityTypeGui.NameGui", true,
                                                    DataSourceUpdateMode.OnPropertyChanged));
            }
            // The condition tests the passed dataType's Scaling, while the binding path goes
            // through ScalingGui on the bound object.
            if (dataType != null && dataType.CheckGetScaling() && dataType.Scaling != null)
            {
                scalingTextBox.DataBindings.Add(new Binding("Text", generalBindingSource,
                                                "ScalingGui.NameGui", true,
                                                DataSourceUpdateMode.OnPropertyChanged));
            }
            // For an element part, the shared text box shows the array width and is always
            // read-only. It is bound only when the type reports an array width; otherwise it keeps
            // the text left by ClearDataBinding.
            if (editableDataInterfaceElementPart != null )
            {
                // Scaling text is also written directly, so it shows even when the scaling binding
                // above was not added.
                if (editableDataInterfaceElementPart.ScalingGui!=null)
                    scalingTextBox.Text = editableDataInterfaceElementPart.ScalingGui.NameGui;

                lblArrayWidth.Text = "Array width";                    
                arrayWidthTextBox.ReadOnly = true;
                arrayWidthTextBox.BackColor = System.Drawing.SystemColors.Control;

                if (dataType != null && dataType.CheckGetArrayWidth())
                {
                    if (dataType.ArrayWidthGui != null)
                    {
                        arrayWidthTextBox.DataBindings.Add(new Binding("Text", generalBindingSource,
                                                   "DataType.ArrayWidthGui", true,
                                                    DataSourceUpdateMode.OnPropertyChanged));
                    }

                }
               }
              
            // For a variable, the same text box holds the init value and the access controls are
            // shown.
            if (interRunnableVariable != null)
            {
                if (interRunnableVariable.ScalingGui != null)
                    scalingTextBox.Text = interRunnableVariable.ScalingGui.NameGui;

                lblArrayWidth.Text = "Init value:";
                arrayWidthTextBox.BackColor = System.Drawing.SystemColors.Window;

                if (interRunnableVariable.IsWriteable)
                {
                    // A writable variable whose DataTypeGui fails the entity type check loses both
                    // its data type and its init value here, so binding can change the model.
                    // Otherwise the box becomes editable, although the null dataType branch below
                    // makes it read-only again.
                    if (interRunnableVariable.DataTypeGui != null && !(interRunnableVariable.DataTypeGui.CheckGetDataTypeEntityType(null)))
                    {
                        interRunnableVariable.DataType = null;
                        interRunnableVariable.InitValueGui = null;
                        arrayWidthTextBox.BackColor = System.Drawing.SystemColors.Control;                   
                        arrayWidthTextBox.ReadOnly = true;                      
                        
                    }
                    else
                    {
                        arrayWidthTextBox.ReadOnly = false;                      
                       
                    }
                }
                else
                {
                    // For a non-writable variable, the init value is always read-only, and the
                    // type button is disabled under the same rule as for element parts.
                    if (interRunnableVariable.DataTypeGui == null || (interRunnableVariable.DataTypeGui != null && !interRunnableVariable.DataTypeGui.CheckGetDataTypeEntityType(null)))
                    {
                        dataTypeButtonEdit.Enabled = false;
                    }
                    arrayWidthTextBox.BackColor = System.Drawing.SystemColors.Control;
                    arrayWidthTextBox.ReadOnly = true;                    
                }

                if (dataType != null)
                {
                    // The init value is bound only when one exists. Typing into an empty box
                    // creates one in arrayWidthTextBox_TextChanged instead.
                    if (interRunnableVariable.InitValueGui != null)
                    {
                        arrayWidthTextBox.DataBindings.Add(new Binding("Text", generalBindingSource,
                                                   "InitValueGui.ConstantGui", true,
                                                    DataSourceUpdateMode.OnPropertyChanged));
                    }
                }
                else
                {
                    // Without a data type, the init value is dropped and the box emptied. Setting
                    // Text raises TextChanged, which returns without touching the model for empty
                    // text.
                    arrayWidthTextBox.ReadOnly = true;
                    arrayWidthTextBox.BackColor = System.Drawing.SystemColors.Control;
                    interRunnableVariable.InitValueGui=null;
                    arrayWidthTextBox.Text = string.Empty;
                }
                accessComboBox.Visible = true;
                accessLabel.Visible = true;
                // Index 0 is Explicit and index 1 is Implicit, matching the designer's item order.
                // A changed SelectedIndex raises accessComboBox_SelectedIndexChanged and therefore
                // DataChanged. Any other approach leaves the previous selection in place.
                if (interRunnableVariable.CommunicationApproach == CommunicationApproachType.Explicit)
                {
                    accessComboBox.SelectedIndex = 0;
                }
                if (interRunnableVariable.CommunicationApproach == CommunicationApproachType.Implicit)
                {
                    accessComboBox.SelectedIndex = 1;
                }

            }
         

			// Min and max text is bound, but the contained check boxes receive a one-time copy of
			// Value.IsValueIncluded. They are disabled in the designer, so they only display the
			// flag.
			if (dataType != null && dataType.CheckGetMinValue())
			{
                if (dataType.MinValueGui != null)
				{
                    minValueTextBox.DataBindings.Add(new Binding("Text", generalBindingSource,
                                                     "DataType.MinValueGui.Value", true,
                                                      DataSourceUpdateMode.OnPropertyChanged));
                    //Set isValueContained for min value
                    if (dataType.MinValueGui != null)
                    {
                        this.minContainedCheckBox.Checked = dataType.MinValueGui.Value.IsValueIncluded;
                    }
                    else
                    {
                        this.minContainedCheckBox.Checked = false;
                    }
				}
			}

            if (dataType != null && dataType.CheckGetMaxValue())
			{
                if (dataType.MaxValueGui != null)
				{
                    maxValueTextBox.DataBindings.Add(new Binding("Text", generalBindingSource,
                                                     "DataType.MaxValueGui.Value", true,
                                                      DataSourceUpdateMode.OnPropertyChanged));
                    //Set isValueContained for max value                    
                    if (dataType.MaxValueGui != null)
                    {
                        maxContainedCheckBox.Checked = dataType.MaxValueGui.Value.IsValueIncluded;
                    }
                    else
                    {
                        maxContainedCheckBox.Checked = false;
                    }
				}
			}
		}

		/// <summary>
		/// An editor is reset only if it had bindings: its bindings are removed, its text is
		/// emptied, and the min and max check boxes are unchecked along with their text boxes. An
		/// editor that was never bound keeps any text written into it directly.
		/// </summary>
		private void ClearDataBinding()
		{
			if (dataTypeButtonEdit.DataBindings != null && dataTypeButtonEdit.DataBindings.Count > 0)
			{
				dataTypeButtonEdit.DataBindings.Clear();
				dataTypeButtonEdit.Text = string.Empty;
			}
			if (scalingTextBox.DataBindings != null && scalingTextBox.DataBindings.Count > 0)
			{
				scalingTextBox.DataBindings.Clear();
				scalingTextBox.Text = string.Empty;
			}
			if (arrayWidthTextBox.DataBindings != null && arrayWidthTextBox.DataBindings.Count > 0)
			{
				arrayWidthTextBox.DataBindings.Clear();
				arrayWidthTextBox.Text = string.Empty;
			}
			if (minValueTextBox.DataBindings != null && minValueTextBox.DataBindings.Count > 0)
			{
				minValueTextBox.DataBindings.Clear();
				minValueTextBox.Text = string.Empty;
                minContainedCheckBox.Checked = false;
			}
			if (maxValueTextBox.DataBindings != null && maxValueTextBox.DataBindings.Count > 0)
			{
				maxValueTextBox.DataBindings.Clear();
				maxValueTextBox.Text = string.Empty;
                maxContainedCheckBox.Checked = false;
			}
		}

		/// <summary>
		/// Lets the user pick a data type. If the object already has a type with an entity type,
		/// the selection opens on that type. Otherwise a new local type, named from resources, is
		/// created on the object first, so that a cancelled dialog can remove it again by setting
		/// the data type to null.
		/// </summary>
		private void DataTypeButton_Click(object sender, ButtonPressedEventArgs e)
		{
			if (editableDataInterfaceElementPart == null && interRunnableVariable==null)
			{
				return;
			}
            // These flags record that the type was created just for this dialog.
            bool isDataInterfaceElement = false;
            bool isInterRunnableVariable = false;
            // Element parts are tested against DataTypeGui and variables against DataType. The
            // first matching branch wins, so an element part with a usable type never reaches the
            // variable branches.
            if (editableDataInterfaceElementPart != null && editableDataInterfaceElementPart.DataTypeGui != null && editableDataInterfaceElementPart.DataTypeGui.CheckGetDataTypeEntityType() && editableDataInterfaceElementPart.DataTypeGui.DataTypeEntityType != null)
            {
                dataTypeSelection = new DataTypeSelection(editableDataInterfaceElementPart.DataTypeGui.DataTypeEntityType);
               
                if (dataTypeSelection != null)
                {
                    dataTypeSelection.SelectedPart = editableDataInterfaceElementPart.DataTypeGui;
                }
            }
            else  if (interRunnableVariable != null && interRunnableVariable.DataType != null && interRunnableVariable.DataType.CheckGetDataTypeEntityType() && interRunnableVariable.DataType.DataTypeEntityType != null)
            {
                dataTypeSelection = new DataTypeSelection(interRunnableVariable.DataType.DataTypeEntityType);

                if (dataTypeSelection != null)
                {
                    dataTypeSelection.SelectedPart = interRunnableVariable.DataType;
                }
            }
            else if (editableDataInterfaceElementPart!=null)
            {
                    isDataInterfaceElement = true;
                   
                    // SetNewDataType returns the new type so its name can be set. The selection is
                    // then built from the entity type of DataTypeGui.
                    editableDataInterfaceElementPart.SetNewDataType().NameGui = Properties.EntitiesSoftwareSystemsPresentationResources.NewLocalDataType; 
                    dataTypeSelection = new DataTypeSelection(editableDataInterfaceElementPart.DataTypeGui.DataTypeEntityType);              
            }
            else if (interRunnableVariable != null)
            {
                isInterRunnableVariable = true;

                interRunnableVariable.SetNewDataType().NameGui = Properties.EntitiesSoftwareSystemsPresentationResources.NewLocalDataType; 
                dataTypeSelection = new DataTypeSelection(interRunnableVariable.DataType.DataTypeEntityType);             
           }      


			// Bindings are cleared before the dialog opens, so the fields stay empty until a
			// DataTypeBinding call below rebinds them. On cancel, a newly created type is set to
			// null without a rebind, so the fields stay empty.
			ClearDataBinding();

		// Open_DataTypeDialog replaces dataTypeSelection with the dialog's result, or sets it to
		// null on cancel.
		Open_DataTypeDialog(dataTypeSelection);

        // A null selection here means the dialog was cancelled. A type created for the dialog is
        // discarded; an existing type is simply rebound.
        if (dataTypeSelection == null)
        {
            if(editableDataInterfaceElementPart != null)
            {
                if (isDataInterfaceElement)
                { 
                    editableDataInterfaceElementPart.DataType = null;
                }
                else
                {
                    DataTypeBinding(editableDataInterfaceElementPart.DataTypeGui);
                }
            }
            else if (interRunnableVariable != null)
            {
                if (isInterRunnableVariable)
                {                    
                    interRunnableVariable.DataType = null;
                }
                else
                {                   
                    DataTypeBinding(interRunnableVariable.DataTypeGui);
                }
            }
            return;
        }

        // For a non-writable object, the dialog result is not applied and only the display is
        // restored.
        if (editableDataInterfaceElementPart != null && !editableDataInterfaceElementPart.IsWriteable)
        {
            DataTypeBinding(editableDataInterfaceElementPart.DataTypeGui);          
            return;
        }
        if (interRunnableVariable != null && !interRunnableVariable.IsWriteable)
        {
            DataTypeBinding(interRunnableVariable.DataTypeGui);
            return;
        }

        // A faulty current type is removed before the new selection is applied.
        if (editableDataInterfaceElementPart !=null && editableDataInterfaceElementPart.DataTypeGui != null && editableDataInterfaceElementPart.DataTypeGui.IsFaulty)
        {
            editableDataInterfaceElementPart.DataTypeGui = null;
        }
        if (interRunnableVariable != null && interRunnableVariable.DataType != null && interRunnableVariable.DataType.IsFaulty)
        {
            interRunnableVariable.DataType = null;
        }


        DataType selectedDataType = null;
        if (dataTypeSelection.SelectedType != null)
        {
             selectedDataType = dataTypeSelection.SelectedType;   
        }
        else
        {
            selectedDataType = null;
        }

        // Library entity types and types without an owner are installed through
        // SetDataTypeInstance. A selected type that has an owner and is not a library type is not
        // assigned, and the control only rebinds. Clearing the type empties the button text,
        // unchecks the contained boxes and returns without rebinding.
        if (editableDataInterfaceElementPart != null)
        {
            if (selectedDataType == null)
            {
                editableDataInterfaceElementPart.DataTypeGui = null;
                dataTypeButtonEdit.Text = string.Empty;

                //Set false when data type is set as empty
                this.minContainedCheckBox.Checked = false;
                this.maxContainedCheckBox.Checked = false;
                return;
            }
            else if (selectedDataType.IsLibEntityType)
            {
                editableDataInterfaceElementPart.SetDataTypeInstance(selectedDataType);
            }
            else if (selectedDataType.Owner == null)
            {
                editableDataInterfaceElementPart.SetDataTypeInstance(selectedDataType);
            }
            DataTypeBinding(editableDataInterfaceElementPart.DataType);
        }
        // The variable path mirrors the element path, but after clearing the type it still rebinds
        // from whatever DataType now holds.
        if (interRunnableVariable != null)
        {
            if (selectedDataType == null)
            {
                interRunnableVariable.DataType = null;
                //Set false when data type is set as empty
                this.minContainedCheckBox.Checked = false;
                this.maxContainedCheckBox.Checked = false;
            }
            else if (selectedDataType.IsLibEntityType)
            {
                interRunnableVariable.SetDataTypeInstance(selectedDataType);
            }
            else if (selectedDataType.Owner == null)
            {
                interRunnableVariable.SetDataTypeInstance(selectedDataType);
            }
            DataTypeBinding(interRunnableVariable.DataType);
        }
     }

		/// <summary>
		/// Shows the selection through the host's dialog manager. The selection is passed in a
		/// one-element list and read back from index 0 after OK, so the dialog may replace it. On
		/// cancel the field becomes null. When no service provider, selection or IDialogManager is
		/// available, the method returns without changing the field, so the caller continues with
		/// its own selection.
		/// </summary>
		private void Open_DataTypeDialog(DataTypeSelection dataType)
		{
			var containerService = containerObject as IServiceProvider;
			if (containerService == null)
			{
				return;
			}
        
			if (dataType == null)
			{
				return;
			}
			var dialogManager = containerService.GetService(typeof(IDialogManager)) as IDialogManager;
			if (dialogManager != null)
			{
				var objects = new List<object>(1);
				objects.Add(dataType);
				if (dialogManager.ShowDialog(objects) == DialogResult.OK)
				{
					dataTypeSelection = objects[0] as DataTypeSelection;
				}
				else
				{
					dataTypeSelection = null;
					return;
				}

				// DataChanged is raised only after OK.
				if (dataChanged != null)
				{
					dataChanged.Invoke(null, null);
				}
			}
		}

        /// <summary>
        /// Writes the variable's init value as the user types. Example: with ConstantGui at 2.5,
        /// typing "2.5" changes nothing and raises no event, while typing "3" stores 3.0 and raises
        /// DataChanged.
        /// </summary>
        private void arrayWidthTextBox_TextChanged(object sender, EventArgs e)
        {            
            double? newInitValue = null;

            if (interRunnableVariable == null)
            {
                return;
            }

            double value;
            // double.TryParse uses the current culture. Unparsable, non-empty text sets an error
            // on the shared provider. Empty text returns without setting or clearing an error,
            // because removing the value is handled by the KeyUp handler.
            if (!double.TryParse(arrayWidthTextBox.Text, out value))
            {
                if (!string.IsNullOrEmpty(arrayWidthTextBox.Text))
                {
                    dataElementEventMessageGeneralInformation.ErrorProvider.SetError(arrayWidthTextBox, Properties.EntitiesSoftwareSystemsPresentationResources.InvalidDouble);
                }
                return;
            }
            else
            {
                // Clear removes every error on the shared provider, not only the one for this box.
                dataElementEventMessageGeneralInformation.ErrorProvider.Clear();
                newInitValue = value;
            }

            if (newInitValue != null)
            {
                // A missing init value is created before the first assignment.
                if (interRunnableVariable.InitValueGui == null)
                {
                    interRunnableVariable.InitValue = new ConstantValue();
                }

                // Bound updates also raise TextChanged. This equality test keeps them from
                // reassigning the same value and raising DataChanged.
                if (interRunnableVariable.InitValue.ConstantGui != (double)newInitValue)
                {
                    interRunnableVariable.InitValue.ConstantGui = (double)newInitValue;
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            if (dataChanged != null)
            {
                dataChanged.Invoke(null, null);
            }
            return;
        }
  
        /// <summary>
        /// Applies Explicit for index 0 and Implicit for index 1 only when
        /// CheckSetCommunicationApproach allows it. DataChanged is raised on any index change while
        /// a variable is edited, whether or not the value was applied.
        /// </summary>
        private void accessComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (interRunnableVariable != null)
            {
                if (accessComboBox.SelectedIndex == 0)
                {
                    if (interRunnableVariable.CheckSetCommunicationApproach(CommunicationApproachType.Explicit))
                    {
                        interRunnableVariable.CommunicationApproach = CommunicationApproachType.Explicit;
                    }
                }
                else if (accessComboBox.SelectedIndex == 1)
                {
                    if (interRunnableVariable.CheckSetCommunicationApproach(CommunicationApproachType.Implicit))
                    {
                        interRunnableVariable.CommunicationApproach = CommunicationApproachType.Implicit;
                    }
                }
                if (dataChanged != null)
                {
                    dataChanged.Invoke(null, null);
                }
            }

        }

        private void arrayWidthTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (interRunnableVariable == null)
            {
                return;
            }
            // Deleting all of the text with Delete or Backspace, whether the whole text is
            // selected or the box is already empty, removes the init value, because TextChanged
            // does nothing for empty text.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                if (arrayWidthTextBox.SelectionLength == arrayWidthTextBox.Text.Length || arrayWidthTextBox.Text.Length == 0)
                {
                    interRunnableVariable.InitValueGui = null;
                }
            }
        }

	   #region Fields

        /// <summary>
        /// The list last accepted by DataObjects, or null.
        /// </summary>
        private List<object> objectList;
        /// <summary>
        /// The single callback set through DataChanged.
        /// </summary>
        private EventHandler dataChanged;
        /// <summary>
        /// Host object, used only as an IServiceProvider for IDialogManager.
        /// </summary>
        private object containerObject;
		/// <summary>
		/// At most one of these two fields is non-null once DataObjects has chosen a mode, and
		/// methods check the element part first.
		/// </summary>
		private DataInterfaceElementPart editableDataInterfaceElementPart;
        private InterRunnableVariable interRunnableVariable;
		/// <summary>
		/// Shared by DataTypeButton_Click and Open_DataTypeDialog; the dialog method overwrites it
		/// with the result.
		/// </summary>
		private DataTypeSelection dataTypeSelection;
		/// <summary>
		/// Recreated on every bind with the edited object as its DataSource. Every Binding path in
		/// DataTypeBinding starts from it.
		/// </summary>
		private BindingSource generalBindingSource; 

	    #endregion Fields

		
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Private Methods


		#region Component Designer generated code
	    
	    /// <summary>
	    /// Shared general information editor; it also provides the ErrorProvider used for init
	    /// value errors.
	    /// </summary>
	    private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation dataElementEventMessageGeneralInformation;

	    private System.Windows.Forms.TextBox scalingTextBox;
		private System.Windows.Forms.TextBox minValueTextBox;
		private System.Windows.Forms.TextBox maxValueTextBox;
		/// <summary>
		/// Shows the array width for element parts and the init value for variables, with
		/// lblArrayWidth relabelled to match.
		/// </summary>
		private System.Windows.Forms.TextBox arrayWidthTextBox;
		private System.Windows.Forms.Label lblMaximumValue;
		private System.Windows.Forms.Label lblMiniumValue;
		private System.Windows.Forms.Label lblArrayWidth;
		private System.Windows.Forms.Label lblScaling;
		private DevExpress.XtraEditors.ButtonEdit dataTypeButtonEdit;
		private Label lblGnrlType;
		/// <summary>
		/// Hidden in the designer and shown only when a variable is edited.
		/// </summary>
		private ComboBox accessComboBox;
		private Label accessLabel;
		/// <summary>
		/// Disabled in the designer. Its state is set in code from IsValueIncluded.
		/// </summary>
		private CheckBox maxContainedCheckBox;
		private CheckBox minContainedCheckBox;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dataElementEventMessageGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.scalingTextBox = new System.Windows.Forms.TextBox();
            this.minValueTextBox = new System.Windows.Forms.TextBox();
            this.maxValueTextBox = new System.Windows.Forms.TextBox();
            this.arrayWidthTextBox = new System.Windows.Forms.TextBox();
            this.lblMaximumValue = new System.Windows.Forms.Label();
            this.lblMiniumValue = new System.Windows.Forms.Label();
            this.lblArrayWidth = new System.Windows.Forms.Label();
            this.lblScaling = new System.Windows.Forms.Label();
            this.dataTypeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGnrlType = new System.Windows.Forms.Label();
            this.accessComboBox = new System.Windows.Forms.ComboBox();
            this.accessLabel = new System.Windows.Forms.Label();
            this.maxContainedCheckBox = new System.Windows.Forms.CheckBox();
            this.minContainedCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataTypeButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataElementEventMessageGeneralInformation
            // 
            this.dataElementEventMessageGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataElementEventMessageGeneralInformation.DataObjects = null;
            this.dataElementEventMessageGeneralInformation.Location = new System.Drawing.Point(0, 3);
            this.dataElementEventMessageGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
            this.dataElementEventMessageGeneralInformation.Name = "dataElementEventMessageGeneralInformation";
            this.dataElementEventMessageGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.dataElementEventMessageGeneralInformation.Size = new System.Drawing.Size(500, 125);
            this.dataElementEventMessageGeneralInformation.TabIndex = 0;
            // 
            // scalingTextBox
            // 
            this.scalingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scalingTextBox.Location = new System.Drawing.Point(80, 157);
            this.scalingTextBox.Name = "scalingTextBox";
            this.scalingTextBox.ReadOnly = true;
            this.scalingTextBox.Size = new System.Drawing.Size(406, 20);
            this.scalingTextBox.TabIndex = 17;
            // 
            // minValueTextBox
            // 
            this.minValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.minValueTextBox.Location = new System.Drawing.Point(80, 209);
            this.minValueTextBox.MinimumSize = new System.Drawing.Size(50, 20);
            this.minValueTextBox.Name = "minValueTextBox";
            this.minValueTextBox.ReadOnly = true;
            this.minValueTextBox.Size = new System.Drawing.Size(50, 20);
            this.minValueTextBox.TabIndex = 19;
            this.minValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // maxValueTextBox
            // 
            this.maxValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.maxValueTextBox.Location = new System.Drawing.Point(80, 235);
            this.maxValueTextBox.MinimumSize = new System.Drawing.Size(50, 20);
            this.maxValueTextBox.Name = "maxValueTextBox";
            this.maxValueTextBox.ReadOnly = true;
            this.maxValueTextBox.Size = new System.Drawing.Size(50, 20);
            this.maxValueTextBox.TabIndex = 20;
            this.maxValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // arrayWidthTextBox
            // 
            this.arrayWidthTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.arrayWidthTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.arrayWidthTextBox.Location = new System.Drawing.Point(80, 183);
            this.arrayWidthTextBox.MinimumSize = new System.Drawing.Size(50, 20);
            this.arrayWidthTextBox.Name = "arrayWidthTextBox";
            this.arrayWidthTextBox.ReadOnly = true;
            this.arrayWidthTextBox.Size = new System.Drawing.Size(50, 20);
            this.arrayWidthTextBox.TabIndex = 18;
            this.arrayWidthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.arrayWidthTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.arrayWidthTextBox_KeyUp);
            this.arrayWidthTextBox.TextChanged += new System.EventHandler(this.arrayWidthTextBox_TextChanged);
            // 
            // lblMaximumValue
            // 
            this.lblMaximumValue.AutoSize = true;
            this.lblMaximumValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMaximumValue.Location = new System.Drawing.Point(3, 238);
            this.lblMaximumValue.Name = "lblMaximumValue";
            this.lblMaximumValue.Size = new System.Drawing.Size(59, 13);
            this.lblMaximumValue.TabIndex = 15;
            this.lblMaximumValue.Text = "Max value:";
            // 
            // lblMiniumValue
            // 
            this.lblMiniumValue.AutoSize = true;
            this.lblMiniumValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMiniumValue.Location = new System.Drawing.Point(3, 212);
            this.lblMiniumValue.Name = "lblMiniumValue";
            this.lblMiniumValue.Size = new System.Drawing.Size(56, 13);
            this.lblMiniumValue.TabIndex = 14;
            this.lblMiniumValue.Text = "Min value:";
            // 
            // lblArrayWidth
            // 
            this.lblArrayWidth.AutoSize = true;
            this.lblArrayWidth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblArrayWidth.Location = new System.Drawing.Point(3, 186);
            this.lblArrayWidth.Name = "lblArrayWidth";
            this.lblArrayWidth.Size = new System.Drawing.Size(62, 13);
            this.lblArrayWidth.TabIndex = 13;
            this.lblArrayWidth.Text = "Array width:";
            // 
            // lblScaling
            // 
            this.lblScaling.AutoSize = true;
            this.lblScaling.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblScaling.Location = new System.Drawing.Point(3, 160);
            this.lblScaling.Name = "lblScaling";
            this.lblScaling.Size = new System.Drawing.Size(45, 13);
            this.lblScaling.TabIndex = 12;
            this.lblScaling.Text = "Scaling:";
            // 
            // dataTypeButtonEdit
            // 
            this.dataTypeButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataTypeButtonEdit.EditValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dataTypeButtonEdit.Location = new System.Drawing.Point(80, 131);
            this.dataTypeButtonEdit.Name = "dataTypeButtonEdit";
            this.dataTypeButtonEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dataTypeButtonEdit.Properties.Appearance.Options.UseBackColor = true;
            this.dataTypeButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dataTypeButtonEdit.Properties.ReadOnly = true;
            this.dataTypeButtonEdit.Size = new System.Drawing.Size(406, 20);
            this.dataTypeButtonEdit.TabIndex = 16;
            this.dataTypeButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DataTypeButton_Click);
            // 
            // lblGnrlType
            // 
            this.lblGnrlType.AutoSize = true;
            this.lblGnrlType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGnrlType.Location = new System.Drawing.Point(3, 134);
            this.lblGnrlType.Name = "lblGnrlType";
            this.lblGnrlType.Size = new System.Drawing.Size(56, 13);
            this.lblGnrlType.TabIndex = 11;
            this.lblGnrlType.Text = "Data type:";
            // 
            // accessComboBox
            // 
            this.accessComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.accessComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accessComboBox.FormattingEnabled = true;
            this.accessComboBox.Items.AddRange(new object[] { "Explicit", "Implicit" });
            this.accessComboBox.Location = new System.Drawing.Point(80, 262);
            this.accessComboBox.MinimumSize = new System.Drawing.Size(50, 0);
            this.accessComboBox.Name = "accessComboBox";
            this.accessComboBox.Size = new System.Drawing.Size(50, 21);
            this.accessComboBox.TabIndex = 21;
            this.accessComboBox.Visible = false;
            this.accessComboBox.SelectedIndexChanged += new System.EventHandler(this.accessComboBox_SelectedIndexChanged);
            // 
            // accessLabel
            // 
            this.accessLabel.AutoSize = true;
            this.accessLabel.Location = new System.Drawing.Point(3, 265);
            this.accessLabel.Name = "accessLabel";
            this.accessLabel.Size = new System.Drawing.Size(45, 13);
            this.accessLabel.TabIndex = 22;
            this.accessLabel.Text = "Access:";
            this.accessLabel.Visible = false;
            // 
            // maxContainedCheckBox
            // 
            this.maxContainedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxContainedCheckBox.AutoSize = true;
            this.maxContainedCheckBox.Enabled = false;
            this.maxContainedCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.maxContainedCheckBox.Location = new System.Drawing.Point(163, 238);
            this.maxContainedCheckBox.Name = "maxContainedCheckBox";
            this.maxContainedCheckBox.Size = new System.Drawing.Size(103, 17);
            this.maxContainedCheckBox.TabIndex = 24;
            this.maxContainedCheckBox.Text = "Value contained";
            this.maxContainedCheckBox.UseVisualStyleBackColor = true;
            // 
            // minContainedCheckBox
            // 
            this.minContainedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minContainedCheckBox.AutoSize = true;
            this.minContainedCheckBox.Enabled = false;
            this.minContainedCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.minContainedCheckBox.Location = new System.Drawing.Point(163, 212);
            this.minContainedCheckBox.Name = "minContainedCheckBox";
            this.minContainedCheckBox.Size = new System.Drawing.Size(103, 17);
            this.minContainedCheckBox.TabIndex = 23;
            this.minContainedCheckBox.Text = "Value contained";
            this.minContainedCheckBox.UseVisualStyleBackColor = true;
            // 
            // DataElementEventMessageGeneralControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.maxContainedCheckBox);
            this.Controls.Add(this.minContainedCheckBox);
            this.Controls.Add(this.accessLabel);
            this.Controls.Add(this.accessComboBox);
            this.Controls.Add(this.scalingTextBox);
            this.Controls.Add(this.minValueTextBox);
            this.Controls.Add(this.maxValueTextBox);
            this.Controls.Add(this.arrayWidthTextBox);
            this.Controls.Add(this.lblMaximumValue);
            this.Controls.Add(this.lblMiniumValue);
            this.Controls.Add(this.lblArrayWidth);
            this.Controls.Add(this.lblScaling);
            this.Controls.Add(this.dataTypeButtonEdit);
            this.Controls.Add(this.lblGnrlType);
            this.Controls.Add(this.dataElementEventMessageGeneralInformation);
            this.Name = "DataElementEventMessageGeneralControl";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dataTypeButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
        #endregion Private methods
	}
}
