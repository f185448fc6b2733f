/*
 * A WinForms property panel that edits one ScalingType: its general information, its unit and its
 * two conversions, internal-to-physical and physical-to-internal. Assigning DataObjects takes the
 * first object, fills one array of conversion objects per direction, binds the controls and
 * selects the combo entries that match the model's conversions. The selected combo index is the
 * shared key into the conversion arrays and into conversionControls: 0 n/a, 1 linear, 2 rational,
 * 3 table, 4 symbolic (internal direction only). One conversion editor is shown at a time and is
 * tracked in actualSelectedControl. Its pending values are flushed into its conversion object by
 * ApplyConversion before another editor takes its place and inside Apply, which then writes the
 * selected conversion of each direction back to the model.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Its IPropertyUserControl members are the entry points: DataObjects loads a selection, Apply
    /// writes edits back, IsValid combines the sub-editors' validation and DataChanged is the
    /// notification raised on edits.
    /// </summary>
    internal class Scaling : System.Windows.Forms.UserControl, torneTec.SystemDesk.Entities.EntityFoundation.Presentation.IPropertyUserControl
    {
        #region fields

        /// <summary>
        /// Selected objects.
        /// </summary>
        private System.Collections.IList objectList;

        /// <summary>
        /// Container object of the SummaryProperties
        /// </summary>
        private object containerObject;

        /// <summary>
        /// Event handler for data changed.
        /// </summary>
        private System.EventHandler dataChanged;

        /// <summary>
        /// Instance of the displayed object - ScalingType
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType editableScalingType;

        /// <summary> 
        /// Data Bindings.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource generalBindingSource;

        private bool blocking = false;

        /// <summary>
        /// Candidate conversions for the internal-to-physical direction, indexed by
        /// cbInternalToPhysical.SelectedIndex; slot 0 stays null for "n/a".
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion[] conversionInternal;
        /// <summary>
        /// Candidate conversions for the physical-to-internal direction, indexed by
        /// cbPhysicalToInternal.SelectedIndex; it has four slots because that combo offers no
        /// symbolic entry.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion[] conversionPhysical;

        /// <summary>
        /// Editors indexed like the combo items; slot 0 is null so that "n/a" shows no editor. Both
        /// directions share these five editors.
        /// </summary>
        private System.Windows.Forms.UserControl[] conversionControls;
        /// <summary>
        /// Editor currently displayed, or null for "n/a"; ApplyConversion pushes its values into
        /// its conversion object.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.IPropertyUserControl actualSelectedControl;

        #endregion

        public Scaling()
        {
            InitializeComponent();

            this.conversionInternal = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion[5];
            this.conversionPhysical = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion[4];
            // This order must match the combo item order set in InitializeComponent ("n/a",
            // "Linear", "Rational", "Conversion table", "Symbolic"), otherwise a selection would
            // open the wrong editor.
            this.conversionControls = new System.Windows.Forms.UserControl[] { null, this.linear, this.rational, this.conversionTable, this.symbolic };

            //Perform custom data binding

            this.PerfomLocalBinding();

            // Editors stay hidden until a ScalingType is bound and a conversion is selected.
            this.HideAllPanels();
        }

        #region localBinding

        /// <summary>
        /// Binds each combo box's Enabled to the Checked state of its direction's radio button, so
        /// only the combo of the selected direction is enabled. The SelectedIndexChanged handlers
        /// test Enabled, so index changes on the other combo do not swap the displayed editor.
        /// </summary>
        private void PerfomLocalBinding()
        {
            System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
            // The BindingSource wraps the radio button itself, so the binding member "Checked"
            // reads the radio button's own property.
            this.InitBindingSource(bindingSource, this.rbInternalToPhysical);

            this.cbInternalToPhysical.DataBindings.Clear();
            this.cbInternalToPhysical.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bindingSource, "Checked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // A separate BindingSource is needed because each one wraps a single data source.
            bindingSource = new System.Windows.Forms.BindingSource();
            this.InitBindingSource(bindingSource, this.rbPhysicalToInternal);

            this.cbPhysicalToInternal.DataBindings.Clear();
            this.cbPhysicalToInternal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bindingSource, "Checked", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Sets the data source between BeginInit and EndInit so the BindingSource initialises once
        /// with the final source.
        /// </summary>
        private void InitBindingSource(System.Windows.Forms.BindingSource bindingSource, object dataSource)
        {
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            bindingSource.DataSource = dataSource;
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
        }

        #endregion

        #region events

        /// <summary>
        /// Gets or sets the object that contains calling instance
        /// </summary>
        public object ContainerObject
        {
            get { return this.containerObject; }
            set
            {
                // BtnEdtUnit_ButtonClick casts this value to IServiceProvider to look up the
                // dialog manager.
                this.containerObject = value;
            }
        }

        /// <summary>
        /// Data Changed event handler. Sets inner data changed event to all controls.
        /// </summary>
        public System.EventHandler DataChanged
        {
            get
            {
                return this.dataChanged;
            }

            set
            {
                // The handler is also passed to all four conversion editors, so their edits raise
                // the same notification; the getter returns only this control's copy.
                this.dataChanged = value;
                this.linear.DataChanged = value;
                this.rational.DataChanged = value;
                this.symbolic.DataChanged = value;
                this.conversionTable.DataChanged = value;
            }
        }

        #endregion

        /// <summary>
        /// Acts only while the combo is enabled, that is while its radio button is checked. It
        /// swaps the editor to the chosen conversion kind and then reports the change through
        /// DataChanged.
        /// </summary>
        private void CbInternalToPhysical_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cbInternalToPhysical.Enabled)
            {
                this.ChangeConversionObject(true);

                // Passes null event arguments; Scaling_PropertyChanged forwards them unchanged.
                this.Scaling_PropertyChanged(sender, null);
            }
        }

        private void CbPhysicalToInternal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.cbPhysicalToInternal.Enabled)
            {
                this.ChangeConversionObject(false);

                this.Scaling_PropertyChanged(sender, null);
            }
        }

        private void HideAllPanels()
        {
            this.linear.Hide();
            this.rational.Hide();
            this.symbolic.Hide();
            this.conversionTable.Hide();
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the direction changes, so only the
        /// button that becomes checked acts. It shows the editor for that direction's current
        /// selection and labels the linear field "LSB:".
        /// </summary>
        private void RbInternalToPhysical_CheckedChanged(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.RadioButton)sender).Checked)
            {
                this.ChangeConversionObject(true);
                this.linear.LSB = "LSB:";
            }
        }

        /// <summary>
        /// Same as the internal handler for the other direction; the linear editor's field is
        /// labelled "Factor:" here instead.
        /// </summary>
        private void RbPhysicalToInternal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.RadioButton)sender).Checked)
            {
                this.ChangeConversionObject(false);
                this.linear.LSB = "Factor:";
            }
        }

        /// <summary>
        /// Selects concret Conversion object and associate it with its control
        /// </summary>
        /// <param name="internalToPhysical">
        /// internalToPhysical == true  ->  rbInternalToPhyssical is checked, otherwise rbPhysicalToInternal is checked.
        /// </param>
        private void ChangeConversionObject(bool internalToPhysical)
        {
            // With no ScalingType bound the arrays hold only defaults, so nothing is shown or
            // changed.
            if (this.editableScalingType == null)
            {
                return;  // can't change object, because no scalingType is selected (current object), may happen in multi edit state
            }

            Datatype.Conversion[] conversionArray = null;
            System.Windows.Forms.ComboBox targetComboBox = null;

            if (internalToPhysical)
            {
                conversionArray = this.conversionInternal;
                targetComboBox = this.cbInternalToPhysical;
            }
            else
            {
                conversionArray = this.conversionPhysical;
                targetComboBox = this.cbPhysicalToInternal;
            }

            torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion newConversion = null;

            this.HideAllPanels();

            torneTec.SystemDesk.Entities.EntityFoundation.Presentation.IPropertyUserControl newControl = null;

            // The combo must have a selection; its index must lie in the range of the direction's
            // array (0 to 4 internal, 0 to 3 physical).
            int selectedIndex = targetComboBox.SelectedIndex;

            newConversion = conversionArray[selectedIndex];

            // Flushes the previous editor's values into its conversion object before the editor is
            // reused or hidden; otherwise those edits would be lost.
            if (this.actualSelectedControl != null)
            {
                this.ApplyConversion();
            }

            // The "as" cast yields null for slot 0, so "n/a" leaves no selected editor.
            newControl = this.conversionControls[selectedIndex] as torneTec.SystemDesk.Entities.EntityFoundation.Presentation.IPropertyUserControl;
            this.actualSelectedControl = newControl;

            // Reached for "n/a", where the array slot and the editor slot are both null; all
            // editors stay hidden.
            if (newConversion == null || newControl == null)
            {
                this.HideAllPanels();
                return;
            }

            System.Collections.Generic.List<object> selectedObjects = new System.Collections.Generic.List<object>();
            selectedObjects.Add(newConversion);
            // Each editor receives a one-element list holding the conversion object it edits.
            newControl.DataObjects = selectedObjects;

            ((System.Windows.Forms.Control)newControl).Show();

            //reset alternative conversion type for other direction if necessary
            if (internalToPhysical)
            {
                // if  ItoP == selected object Type and  PtoI != selected object Type  => PtoI selection may become change
                if (this.conversionPhysical[cbPhysicalToInternal.SelectedIndex] != null && this.conversionPhysical[cbPhysicalToInternal.SelectedIndex].GetType() != newConversion.GetType())
                {
                    // Example: choosing Linear for internal-to-physical while physical-to-internal
                    // holds a RationalConversion resets the physical combo to 0 ("n/a"). Its
                    // SelectedIndexChanged handler acts only when that combo is enabled.
                    this.cbPhysicalToInternal.SelectedIndex = 0;
                }
            }
            else
            {
                // if  PtoI == selected object Type and  ItoP != selected object Type  => ItoP selection may become change
                if (this.conversionInternal[cbInternalToPhysical.SelectedIndex] != null && this.conversionInternal[cbInternalToPhysical.SelectedIndex].GetType() != newConversion.GetType())
                {
                    this.cbInternalToPhysical.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns early when the first selected object was not a ScalingType.
        /// </summary>
        private void BindToDataSource()
        {
            // If more ScalingTypes are selected, use first

            if (this.editableScalingType == null)
            {
                return;
            }

            //Create binding source and bind it to the selected object

            this.generalBindingSource = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.CommonBindingSource();
            ((System.ComponentModel.ISupportInitialize)this.generalBindingSource).BeginInit();
            // General name and description fields bind through this source; the unit text and the
            // error provider use it too.
            this.generalBindingSource.DataSource = editableScalingType;
            ((System.ComponentModel.ISupportInitialize)this.generalBindingSource).EndInit();

            if (this.generalBindingSource != null)
            {
                this.generalInformation.BindingControls(this.generalBindingSource);
            }

            // Starts on the internal direction. The RbInternalToPhysical handler runs only if the
            // value actually changes.
            this.rbInternalToPhysical.Checked = true;

            // BindOptionButtons then selects the combo entries and shows the editor that matches.
            HideAllPanels();

            // Bind options
            BindOptionButtons(); // Has to be called at this point because we need the data object

            // bind unit to its button edit
            if (this.editableScalingType.Unit != null)
            {
                // Binds the unit field to the unit's NameGui only while a unit exists; otherwise
                // the field is just cleared.
                this.btnEdtUnit.DataBindings.Clear();
                this.btnEdtUnit.DataBindings.Add("Text", this.generalBindingSource, "Unit.NameGui", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                this.btnEdtUnit.Text = string.Empty;
            }

            // Read-only types lock the unit field and the conversion group. The writable branch
            // re-enables everything, because the same control can be reused for another object
            // after a read-only one.
            if (this.editableScalingType.IsWriteable == false)
            {
                if (this.editableScalingType.Unit == null)
                {
                    this.btnEdtUnit.Enabled = false;
                }
                else
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItem)this.btnEdtUnit.Properties).ReadOnly = true;
                    this.btnEdtUnit.BackColor = System.Drawing.SystemColors.Control;
                }

                this.gbConversion.Enabled = false;
                if (this.conversionTable != null)
                {
                    this.conversionTable.Enabled = false;
                }

                if (this.symbolic != null)
                {
                    this.symbolic.Enabled = false;
                }
            }
            else
            {
                this.btnEdtUnit.Enabled = true;
                ((DevExpress.XtraEditors.Repository.RepositoryItem)this.btnEdtUnit.Properties).ReadOnly = false;
                this.btnEdtUnit.BackColor = System.Drawing.SystemColors.Window;
                this.gbConversion.Enabled = true;
                this.conversionTable.Enabled = true;
                this.symbolic.Enabled = true;
            }

            // Validation errors for the general fields are reported against the same binding
            // source.
            this.generalInformation.ErrorProvider.DataSource = this.generalBindingSource;

            // Model property changes are relayed as DataChanged through Scaling_PropertyChanged.
            this.editableScalingType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Scaling_PropertyChanged);
        }

        /// <summary>
        /// Resets both combos to "n/a", then selects the existing conversion of each direction. The
        /// physical direction is handled first and the internal last, so when both exist the
        /// internal direction ends up checked; when neither exists the internal direction stays
        /// checked with "n/a".
        /// </summary>
        private void BindOptionButtons()
        {
            if (editableScalingType == null)
            {
                return;
            }

            //Reset index
            cbInternalToPhysical.SelectedIndex = 0;
            cbPhysicalToInternal.SelectedIndex = 0;

            if (editableScalingType.PhysToInternalConversionGui != null)
            {
                BindCombobox(editableScalingType.PhysToInternalConversionGui, false);
                this.rbPhysicalToInternal.Checked = true;
            }

            if (editableScalingType.InternalToPhysConversionGui != null)
            {
                BindCombobox(editableScalingType.InternalToPhysConversionGui, true);
                this.rbInternalToPhysical.Checked = true;
            }
        }

        // Bind the combobox and its control
        private void BindCombobox(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion conversion, bool internalToPhysical)
        {
            // A missing conversion leaves the combo at the index BindOptionButtons reset it to.
            if (conversion == null)
            {
                return;
            }

            System.Windows.Forms.ComboBox targetComboBox = null;

            if (internalToPhysical)
            {
                targetComboBox = this.cbInternalToPhysical;
            }
            else
            {
                targetComboBox = this.cbPhysicalToInternal;
            }

            // Maps the conversion's runtime type to its combo index, for example a
            // RationalConversion selects index 2. Table maps to 3 and symbolic to 4, matching the
            // item order.
            if (conversion is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion)
            {
                targetComboBox.SelectedIndex = 1;
            }
            else if (conversion is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion)
            {
                targetComboBox.SelectedIndex = 2;
            }
            else if (conversion is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolicConversion)
            {
                targetComboBox.SelectedIndex = 4;
            }
            else if (conversion is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable)
            {
                targetComboBox.SelectedIndex = 3;
            }
            else
            {
                targetComboBox.SelectedIndex = 0;
            }

            // Called directly because the combo's SelectedIndexChanged handler skips when the
            // combo is disabled, which happens when this direction's radio button is not checked
            // yet.
            this.ChangeConversionObject(internalToPhysical);
        }

        /// <summary>
        /// Relays model or combo changes to the registered DataChanged handler, keeping the
        /// original sender and arguments.
        /// </summary>
        private void Scaling_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.dataChanged != null)
            {
                this.dataChanged.Invoke(sender, e);
            }
        }

        private void BtnEdtUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer messages = new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer();

            // A new unit built from the resource name is offered in the dialog when the
            // ScalingType has no unit yet.
            torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit selectedUnit = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit(torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.NewUnitName, 0, 1, 0, 0, 0, 0, 0, 0, 0);

            System.Collections.IList objs = new System.Collections.Generic.List<object>();

            if ((this.editableScalingType != null) && (this.editableScalingType.Unit != null))
            {
                selectedUnit = this.editableScalingType.Unit;
            }

            objs.Add(selectedUnit);

            // ContainerObject must be an IServiceProvider that supplies an IDialogManager for this
            // dialog call to work.
            System.IServiceProvider provider = this.containerObject as System.IServiceProvider;

            torneTec.SystemDesk.Components.IDialogManager testManager = provider.GetService(typeof(torneTec.SystemDesk.Components.IDialogManager)) as torneTec.SystemDesk.Components.IDialogManager;

            // The dialog edits the unit passed in the one-element list; only OK leads to any
            // change.
            if (testManager.ShowDialog(objs) == System.Windows.Forms.DialogResult.OK)
            {
                // Apply button in dialog manager
                if (!this.editableScalingType.IsWriteable)
                {
                    return;
                }

                if (selectedUnit != null)
                {
                    // CheckSetUnit decides whether the unit is accepted and fills messages with
                    // the reasons for refusing it.
                    if (this.editableScalingType.CheckSetUnit(selectedUnit, messages))
                    {
                        this.editableScalingType.Unit = selectedUnit;

                        this.btnEdtUnit.Text = this.editableScalingType.Unit.NameGui;
                    }
                    else
                    {
                        // unit refused, show the refuse message
                        this.editableScalingType.Unit = null;
                        this.btnEdtUnit.Text = string.Empty;

                        // A refused unit is removed and the first collected messages are
                        // displayed.
                        messages.SubmitDisplayFirstMessages();
                    }
                }
                else
                {
                    this.editableScalingType.Unit = null;
                    this.btnEdtUnit.Text = string.Empty;
                }

                // Raised after the OK path only when the type is writable; read-only types return
                // earlier.
                if (this.dataChanged != null)
                {
                    this.DataChanged(null, null);
                }
            }
        }

        #region interfaceImplementation

        /// <summary>
        /// Gets / Sets the current selection
        /// </summary>
        public System.Collections.IList DataObjects
        {
            get { return this.objectList; }

            set
            {
                // A null selection is ignored, so the previously bound object stays loaded.
                if (value == null)
                {
                    return;
                }

                this.objectList = value;

                // Only the first selected object is edited; a non-ScalingType yields null, and the
                // binding methods then return early.
                this.editableScalingType = this.objectList[0] as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType;

                // The arrays must be filled before BindToDataSource, because binding selects combo
                // entries and ChangeConversionObject reads these arrays.
                this.InitConversionArrays();

                this.BindToDataSource();
            }
        }

        /// <summary>
        /// Init the conversion arrays with default conversion objects
        /// </summary>
        private void InitConversionArrays()
        {
            // Every slot gets a fresh default instance, so switching kinds in the UI edits a new
            // object and leaves the model's conversion untouched. The model's current conversion
            // then replaces the slot of its kind. Example: a RationalConversion for
            // internal-to-physical lands in conversionInternal[2], while slots 1, 3 and 4 keep new
            // defaults.
            this.conversionInternal[0] = null;
            this.conversionInternal[1] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion();
            this.conversionInternal[2] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion();
            this.conversionInternal[4] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolicConversion();
            this.conversionInternal[3] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable();

            this.conversionPhysical[0] = null;
            this.conversionPhysical[1] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion();
            this.conversionPhysical[2] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion();
            this.conversionPhysical[3] = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable();

            // The defaults are filled even when no ScalingType is bound.
            if (this.editableScalingType == null)
            {
                return;
            }

            if (this.editableScalingType.InternalToPhysConversionGui != null)
            {
                if (this.editableScalingType.InternalToPhysConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion)
                {
                    this.conversionInternal[1] = this.editableScalingType.InternalToPhysConversionGui;
                }
                else if (this.editableScalingType.InternalToPhysConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion)
                {
                    this.conversionInternal[2] = this.editableScalingType.InternalToPhysConversionGui;
                }
                else if (this.editableScalingType.InternalToPhysConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolicConversion)
                {
                    this.conversionInternal[4] = this.editableScalingType.InternalToPhysConversionGui;
                }
                else if (this.editableScalingType.InternalToPhysConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable)
                {
                    this.conversionInternal[3] = this.editableScalingType.InternalToPhysConversionGui;
                }
            }

            // The physical array has no symbolic slot, so only linear, rational and table
            // conversions are placed here.
            if (this.editableScalingType.PhysToInternalConversionGui != null)
            {
                if (this.editableScalingType.PhysToInternalConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.LinearConversion)
                {
                    this.conversionPhysical[1] = this.editableScalingType.PhysToInternalConversionGui;
                }
                else if (this.editableScalingType.PhysToInternalConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.RationalConversion)
                {
                    this.conversionPhysical[2] = this.editableScalingType.PhysToInternalConversionGui;
                }
                else if (this.editableScalingType.PhysToInternalConversionGui is torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ConversionWithTable)
                {
                    this.conversionPhysical[3] = this.editableScalingType.PhysToInternalConversionGui;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the displayed conversion data is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // All four editors must report valid, including hidden ones.
                return this.linear.IsValid && this.rational.IsValid && this.symbolic.IsValid && this.conversionTable.IsValid;
            }
        }

        /// <summary>
        /// Indicates whether the property user control supports editing of multiple objects at once
        /// </summary>
        public bool SupportsMultiEdit
        {
            // Although true, DataObjects loads only the first object of the selection.
            get { return true; }
        }

        /// <summary>
        /// Applies displayed data
        /// </summary>
        public void Apply()
        {
            // Nothing is written when no ScalingType is bound.
            if (this.editableScalingType == null)
            {
                return;
            }

            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer messages = new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer();

            //Apply displayed conversion if selected, because we don't refresh it automatically
            if (this.actualSelectedControl != null)
            {
                this.ApplyConversion();
            }

            // The combo index picks the conversion to store; index 0 passes null for "n/a".
            // Messages from both setters go into the same container.
            this.editableScalingType.TrySetInternalToPhysConversion(this.conversionInternal[this.cbInternalToPhysical.SelectedIndex], messages);
            this.editableScalingType.TrySetPhysToInternalConversion(this.conversionPhysical[this.cbPhysicalToInternal.SelectedIndex], messages);
        }

        #endregion

        /// <summary>
        /// Calls Apply on whichever concrete editor is selected; any other type, or null, does
        /// nothing.
        /// </summary>
        private void ApplyConversion()
        {
            if (this.actualSelectedControl is torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Linear)
            {
                ((Linear)this.actualSelectedControl).Apply();
            }
            else if (this.actualSelectedControl is torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Rational)
            {
                ((Rational)this.actualSelectedControl).Apply();
            }
            else if (this.actualSelectedControl is torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ConversionTable)
            {
                ((ConversionTable)this.actualSelectedControl).Apply();
            }
            else if (this.actualSelectedControl is torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Symbolic)
            {
                ((Symbolic)this.actualSelectedControl).Apply();
            }
        }

        /// <summary>
        /// On leaving the unit field, raises DataChanged first and then syncs the typed text. Empty
        /// text removes the unit. Text equal to the current unit's NameGui keeps it. Any other
        /// text, for example "km" while the unit reads "m", creates a new Unit from that text.
        /// </summary>
        private void UnitTextField_Leave(object sender, System.EventArgs e)
        {
            if (this.editableScalingType == null)
            {
                return;
            }

            if (this.dataChanged != null)
            {
                this.DataChanged(null, null);
            }

            if (string.IsNullOrEmpty(this.btnEdtUnit.Text))
            {
                this.editableScalingType.Unit = null;
                return;
            }

            if (this.editableScalingType.Unit != null && this.editableScalingType.Unit.NameGui == this.btnEdtUnit.Text)
            {
                return;
            }

            this.editableScalingType.Unit = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit(this.btnEdtUnit.Text);
        }

        #region implementingWindowsFormsDesigner

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container (here the error provider) before the base
            // class disposes child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbInternalToPhysical = new System.Windows.Forms.ComboBox();
            this.rbPhysicalToInternal = new System.Windows.Forms.RadioButton();
            this.rbInternalToPhysical = new System.Windows.Forms.RadioButton();
            this.gbConversion = new System.Windows.Forms.GroupBox();
            this.cbPhysicalToInternal = new System.Windows.Forms.ComboBox();
            this.btnEdtUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblUnit = new System.Windows.Forms.Label();
            this.errScaling = new System.Windows.Forms.ErrorProvider(this.components);
            this.generalInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
            this.linear = new Linear();
            this.conversionTable = new ConversionTable();
            this.rational = new Rational();
            this.symbolic = new Symbolic();
            this.gbConversion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errScaling)).BeginInit();
            this.SuspendLayout();
            // 
            // cbInternalToPhysical
            // 
            this.cbInternalToPhysical.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbInternalToPhysical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInternalToPhysical.Enabled = false;
            this.cbInternalToPhysical.Items.AddRange(new object[] {
            "n/a",
            "Linear",
            "Rational",
            "Conversion table",
            "Symbolic"});
            this.cbInternalToPhysical.Location = new System.Drawing.Point(125, 18);
            this.cbInternalToPhysical.Name = "cbInternalToPhysical";
            this.cbInternalToPhysical.Size = new System.Drawing.Size(249, 21);
            this.cbInternalToPhysical.TabIndex = 5;
            this.cbInternalToPhysical.SelectedIndexChanged += new System.EventHandler(this.CbInternalToPhysical_SelectedIndexChanged);
            // 
            // rbPhysicalToInternal
            // 
            this.rbPhysicalToInternal.AutoSize = true;
            this.rbPhysicalToInternal.Location = new System.Drawing.Point(6, 46);
            this.rbPhysicalToInternal.Name = "rbPhysicalToInternal";
            this.rbPhysicalToInternal.Size = new System.Drawing.Size(113, 17);
            this.rbPhysicalToInternal.TabIndex = 4;
            this.rbPhysicalToInternal.Text = "Physical to internal";
            this.rbPhysicalToInternal.UseVisualStyleBackColor = true;
            this.rbPhysicalToInternal.CheckedChanged += new System.EventHandler(this.RbPhysicalToInternal_CheckedChanged);
            // 
            // rbInternalToPhysical
            // 
            this.rbInternalToPhysical.AutoSize = true;
            this.rbInternalToPhysical.Checked = true;
            this.rbInternalToPhysical.Location = new System.Drawing.Point(6, 19);
            this.rbInternalToPhysical.Name = "rbInternalToPhysical";
            this.rbInternalToPhysical.Size = new System.Drawing.Size(113, 17);
            this.rbInternalToPhysical.TabIndex = 3;
            this.rbInternalToPhysical.TabStop = true;
            this.rbInternalToPhysical.Text = "Internal to physical";
            this.rbInternalToPhysical.UseVisualStyleBackColor = true;
            this.rbInternalToPhysical.CheckedChanged += new System.EventHandler(this.RbInternalToPhysical_CheckedChanged);
            // 
            // gbConversion
            // 
            this.gbConversion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbConversion.Controls.Add(this.cbPhysicalToInternal);
            this.gbConversion.Controls.Add(this.rbPhysicalToInternal);
            this.gbConversion.Controls.Add(this.cbInternalToPhysical);
            this.gbConversion.Controls.Add(this.rbInternalToPhysical);
            this.gbConversion.Location = new System.Drawing.Point(6, 157);
            this.gbConversion.Name = "gbConversion";
            this.gbConversion.Size = new System.Drawing.Size(380, 76);
            this.gbConversion.TabIndex = 3;
            this.gbConversion.TabStop = false;
            this.gbConversion.Text = "Conversion:";
            // 
            // cbPhysicalToInternal
            // 
            this.cbPhysicalToInternal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbPhysicalToInternal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPhysicalToInternal.Enabled = false;
            this.cbPhysicalToInternal.FormattingEnabled = true;
            this.cbPhysicalToInternal.Items.AddRange(new object[] {
            "n/a",
            "Linear",
            "Rational",
            "Conversion table"});
            this.cbPhysicalToInternal.Location = new System.Drawing.Point(126, 45);
            this.cbPhysicalToInternal.Name = "cbPhysicalToInternal";
            this.cbPhysicalToInternal.Size = new System.Drawing.Size(248, 21);
            this.cbPhysicalToInternal.TabIndex = 6;
            this.cbPhysicalToInternal.SelectedIndexChanged += new System.EventHandler(this.CbPhysicalToInternal_SelectedIndexChanged);
            // 
            // btnEdtUnit
            // 
            this.btnEdtUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnEdtUnit.EditValue = "";
            this.btnEdtUnit.Location = new System.Drawing.Point(80, 131);
            this.btnEdtUnit.Name = "btnEdtUnit";
            this.btnEdtUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEdtUnit.Size = new System.Drawing.Size(306, 20);
            this.btnEdtUnit.TabIndex = 2;
            this.btnEdtUnit.Leave += new System.EventHandler(this.UnitTextField_Leave);
            this.btnEdtUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BtnEdtUnit_ButtonClick);
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblUnit.AutoSize = true;
            this.lblUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnit.Location = new System.Drawing.Point(3, 134);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(29, 13);
            this.lblUnit.TabIndex = 101;
            this.lblUnit.Text = "Unit:";
            // 
            // errScaling
            // 
            this.errScaling.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errScaling.ContainerControl = this;
            this.errScaling.RightToLeft = true;
            // 
            // generalInformation
            // 
            this.generalInformation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.generalInformation.DataObjects = null;
            this.generalInformation.Location = new System.Drawing.Point(0, 0);
            this.generalInformation.Margin = new System.Windows.Forms.Padding(0);
            this.generalInformation.Name = "generalInformation";
            this.generalInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.generalInformation.Size = new System.Drawing.Size(400, 125);
            this.generalInformation.TabIndex = 1;
            // 
            // linear
            // 
            this.linear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.linear.CausesValidation = false;
            this.linear.ContainerObject = null;
            this.linear.DataChanged = null;
            this.linear.DataObjects = null;
            this.linear.Location = new System.Drawing.Point(6, 239);
            this.linear.LSB = "LSB:";
            this.linear.Name = "linear";
            this.linear.Size = new System.Drawing.Size(380, 77);
            this.linear.TabIndex = 7;
            // 
            // conversionTable
            // 
            this.conversionTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.conversionTable.ContainerObject = null;
            this.conversionTable.DataChanged = null;
            this.conversionTable.DataObjects = null;
            this.conversionTable.Location = new System.Drawing.Point(6, 246);
            this.conversionTable.Name = "conversionTable";
            this.conversionTable.Size = new System.Drawing.Size(380, 130);
            this.conversionTable.TabIndex = 7;
            // 
            // rational
            // 
            this.rational.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rational.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.rational.CausesValidation = false;
            this.rational.ContainerObject = null;
            this.rational.DataChanged = null;
            this.rational.DataObjects = null;
            this.rational.Location = new System.Drawing.Point(6, 239);
            this.rational.Name = "rational";
            this.rational.Size = new System.Drawing.Size(380, 94);
            this.rational.TabIndex = 7;
            // 
            // symbolic
            // 
            this.symbolic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.symbolic.ContainerObject = null;
            this.symbolic.DataChanged = null;
            this.symbolic.DataObjects = null;
            this.symbolic.Location = new System.Drawing.Point(6, 246);
            this.symbolic.Name = "symbolic";
            this.symbolic.Size = new System.Drawing.Size(380, 130);
            this.symbolic.TabIndex = 7;
            // 
            // Scaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linear);
            this.Controls.Add(this.conversionTable);
            this.Controls.Add(this.generalInformation);
            this.Controls.Add(this.btnEdtUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.gbConversion);
            this.Controls.Add(this.rational);
            this.Controls.Add(this.symbolic);
            this.Name = "Scaling";
            this.Size = new System.Drawing.Size(400, 400);
            this.gbConversion.ResumeLayout(false);
            this.gbConversion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdtUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errScaling)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created child controls. The item order in the two combo boxes defines the
        /// indexes used by the conversion arrays and by conversionControls.
        /// </summary>
        private System.Windows.Forms.ComboBox cbInternalToPhysical;
        private Rational rational;
        private ConversionTable conversionTable;
        private System.Windows.Forms.RadioButton rbPhysicalToInternal;
        private System.Windows.Forms.RadioButton rbInternalToPhysical;
        private System.Windows.Forms.GroupBox gbConversion;
        private System.Windows.Forms.ComboBox cbPhysicalToInternal;

        private Linear linear;

        private DevExpress.XtraEditors.ButtonEdit btnEdtUnit;
        private System.Windows.Forms.Label lblUnit;
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation generalInformation;
        private System.Windows.Forms.ErrorProvider errScaling;
        private System.ComponentModel.IContainer components;
        private Symbolic symbolic;

        #endregion
    }
}
