/*
 * Edits a calibration interface value through a working copy that the pool hands out, and writes
 * the copy back only when Apply succeeds. Setting DataObject asks the pool for the copy, wraps it,
 * passes the wrapper to the base dialog and the ComSpec control, and then binds the General tab
 * controls and the calibration element grid to it. The grid's New, Delete and Properties buttons
 * change the element list through the wrapper, and each handler then gives the list to the ComSpec
 * control again. Cancel, and a successful Accept, release the pool dialog. DataObject must be set
 * before the grid, Apply, Cancel or library link handlers run, because they use editableEntity and
 * iPool.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Properties dialog for a calibration interface value.
	/// </summary>
    [EntityType(typeof(CalibrationInterfaceValue))]
	public class CalibrationInterfaceValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
	{
		/// <summary>
		/// Working copy returned by the pool's OpenDialog; the wrapper is built on it, and the
		/// dialog never edits the value passed to DataObject directly.
		/// </summary>
		private BaseElement entityCopy = null;
		/// <summary>
		/// Pool helper captured in the DataObject setter and used later for Apply, Accept and
		/// Cancel.
		/// </summary>
		private IPoolDialogHelper iPool = null;
        /// <summary>
        /// Wrapper that the bindings, the grid handlers and the ComSpec control all work on.
        /// </summary>
        private CalibrationInterfaceValueEntityWrapper editableEntity = null;
		private IDialogManager dialogManager = null;
		private IValidationManager validationManager = null;
        private IHelpContext helpContext;
        /// <summary>
        /// Starts true; Apply sets it to false when the wrapper reports invalid data and back to
        /// true otherwise, and IsValid returns it.
        /// </summary>
        private bool isValid = true;
        /// <summary>
        /// Created in the constructor and bound to the service binding source in SetDataBinding, so
        /// it shows errors for the wrapper's properties.
        /// </summary>
        private CommonErrorProvider errProvider;
		private System.ComponentModel.IContainer components=null;
        private TabPage tabPagecalibrationElements;
        private torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl gridCalibrationElements;
        /// <summary>
        /// Feeds the grid with the wrapper's calibration element list.
        /// </summary>
        private CommonBindingSource commonBindingSourceCalibrationElements;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementDataType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementArrayWidth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementMaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementMinValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementScaling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalibrationElementDescription;
        /// <summary>
        /// Binds the wrapper itself to the General tab controls and the error provider.
        /// </summary>
        private CommonBindingSource commonBindingSourceService;
        private torneTec.SystemDesk.DialogFoundation.Controls.TextControl textAutosarName;
        private torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl dropDownInterfaceMode;
        private torneTec.SystemDesk.DialogFoundation.Controls.CheckControl checkControlIsService;
        private TabPage tabPageComSpec;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl interfaceValueComSpecControl;

        /// <summary>
        /// Constructor (valid for New and Edit dialog type)
        /// </summary>
        public CalibrationInterfaceValueDialog()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            base.CausesValidation = false;
            // The grid buttons add, remove or open calibration elements through the handlers in
            // the Grid-Event Handlers region.
            gridCalibrationElements.NewClicked += new EventHandler(OnNewClicked);
            gridCalibrationElements.DeleteClicked += new EventHandler(OnDeleteClicked);
            gridCalibrationElements.PropertiesClicked += new EventHandler(OnPropertiesClicked);
            // Edits on the ComSpec tab enable Apply the same way that edits on the other tabs do.
            interfaceValueComSpecControl.DataChanged += new EventHandler(ActivateApply);

            // Only Provided and Required are offered; the bound InterfaceMode value is matched
            // against these items.
            dropDownInterfaceMode.AddRange(new object[] { 
                                                            InterfaceClass.Provided,
                                                            InterfaceClass.Required});
            // The mode is shown but the user cannot change it here.
            dropDownInterfaceMode.ReadOnly = true;

            // Passing the components container lets Dispose release the error provider together
            // with the other components.
            errProvider = new CommonErrorProvider(components);
	        errProvider.ContainerControl = this;
        }

        /// <summary>
        /// DataObject is overrided in order to get editable CalibrationInterfaceValue object From Pool and InitDialog
        /// </summary>
        public override object DataObject 
        {
            set 
            {
                // Values of any other type are ignored, which leaves the dialog without a wrapper
                // or pool helper.
                if (value is torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceValue) {

                    // gct the dialog helper interface
                    iPool = BaseElement.Pool as IPoolDialogHelper;

                    // get the entity which corresponds to the entity in the pool
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;

                    // initialize the dialog
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// Dialog initialization
        /// - Name and description of the entity are initialized
        /// </summary>
        private void InitDialog()
        {
            // create editable entity
            editableEntity = new CalibrationInterfaceValueEntityWrapper(entityCopy as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceValue);
            // The base dialog gets the wrapper, not the raw entity, so the name and description
            // controls also edit the working copy.
            base.DataObject = editableEntity;
            // The ComSpec control gets the same list that the grid shows, so both tabs see the
            // same elements.
            interfaceValueComSpecControl.CalibrationElementValues = editableEntity.CalibrationElements;

            // Bindings need the wrapper, so they are set up only after it exists.
            SetDataBinding();
        }

        /// <summary>
        /// Validity flag used in Apply/Accept methods. You can check it with yourself if you want
        /// </summary>
        public override bool IsValid  
        {
            // by default it returns true so in not necessary to override it
            get { return isValid; }
        }


        #region IPropertiesDialog implementation

        /// <summary>
        /// Override for normal dialogs.
        /// Normally it will be implemented to receive the IDialogManager reference ...
        /// ... and passing this value to all used subDialogs.
        /// If in the dialog InitDialog method the IDialogManager is required, 
        ///  pass this value (otherwise do nothing).
        /// </summary>
        public IDialogManager DialogManager
        {
            get { return dialogManager; }
            // normally you don't need to override the property
            // (only if you really need some additional code)
            set 
            {
                // Forwarded so the ComSpec control can open its own sub-dialogs; ShowSubDialog
                // here also needs this value, or it returns Cancel.
                dialogManager = value;
                interfaceValueComSpecControl.DialogManager = value;
            }
        }


        /// <summary>
        /// Override for families.
        /// Normally it will be implemented to receive the ...
        /// ... IDialogManager and IValidationManager references ...
        /// ... and passing these values to all used subDialogs.
        /// Otherwise see above
        /// </summary>
        public IValidationManager ValidationManager
        {
             get { return validationManager; }
            // normally you don't need to override the property
            // (only if you really need some additional code)
            set 
            {
                // Only stored; unlike DialogManager, it is not passed on to the ComSpec control.
                validationManager = value;
            }
        }
        
        #endregion

        #region Grid-Event Handlers

        private void OnNewClicked(object sender, EventArgs e)
        {
            if (editableEntity != null)
            {
                CalibrationElementSelectionDialog dlg = new CalibrationElementSelectionDialog();
                if (dlg != null)
                {
                    // Adds an element of kind Undefined; when the wrapper returns it, the grid
                    // refreshes and the element's properties dialog opens at once.
                    CalibrationElementValue newCalibrationElement = editableEntity.AddNewCalibrationElement(SoftwareSystems.CalMeas.CalibrationParameterKind.Undefined);
                    if(newCalibrationElement != null)
                    {
                        gridCalibrationElements.View.RefreshData();
                        ShowSubDialog(newCalibrationElement);
                    }
                    // Runs whether or not an element was added, so the ComSpec control always
                    // holds the current list.
                    interfaceValueComSpecControl.CalibrationElementValues = editableEntity.CalibrationElements;
                    // A second refresh shows any changes made in the sub-dialog opened above.
                    gridCalibrationElements.View.RefreshData();
                }
            }
        }

        private void OnDeleteClicked(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; with zero or several rows selected,
            // nothing is removed and the grid just refreshes.
            if (gridCalibrationElements.View.SelectedRowsCount == 1)
            {
                // The wrapper removes by the selection's index in the data source, not by the
                // row's position on screen.
                editableEntity.RemoveCalibrationElement(gridCalibrationElements.SelectedDataSourceIndex);
            }
            interfaceValueComSpecControl.CalibrationElementValues = editableEntity.CalibrationElements;
            gridCalibrationElements.View.RefreshData();
        }
                
        private void OnPropertiesClicked(object sender, EventArgs e)
        {
            if (gridCalibrationElements.View.SelectedRowsCount == 1)
            {
                // The wrapper returns the element at the selected index, or null, and in that case
                // no dialog opens.
                CalibrationElementValue selectedCalibrationElement = editableEntity.PropertiesOfCalibrationElement(gridCalibrationElements.SelectedDataSourceIndex);
                if (selectedCalibrationElement != null)
                {
                    ShowSubDialog(selectedCalibrationElement);
                }
            }
            // The list is given to the ComSpec control again after the sub-dialog, in case element
            // edits changed it.
            interfaceValueComSpecControl.CalibrationElementValues = editableEntity.CalibrationElements;
            gridCalibrationElements.View.RefreshData();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Adapter between dialog-controls and entityWrapper.
        /// </summary>
        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                // Assigning DataSource on existing binding sources lets the control bindings below
                // follow a new wrapper without being added again.
                this.commonBindingSourceCalibrationElements.DataSource = this.editableEntity.CalibrationElements;
                this.commonBindingSourceService.DataSource = this.editableEntity;

                // Unlike the guarded bindings below, this handler is attached again each time this
                // method runs.
                gridCalibrationElements.DataChanged += new EventHandler(ActivateApply);

                errProvider.DataSource = this.commonBindingSourceService;
                errProvider.SetIconAlignment(textAutosarName, ErrorIconAlignment.MiddleRight);
                // A negative padding of -18 pulls the icon 18 pixels back over the right edge of
                // the text box.
                errProvider.SetIconPadding(textAutosarName, -18);

                // The Count check adds the binding and the TextChanged handler only once, even if
                // DataObject is set more than once.
                if (textAutosarName.DataBindings.Count == 0)
                {
                    // OnPropertyChanged writes each keystroke to the wrapper's ARPortName, so
                    // errors and Apply update while the user types.
                    textAutosarName.DataBindings.Add("Text", this.commonBindingSourceService, "ARPortName", true, DataSourceUpdateMode.OnPropertyChanged); 
                    textAutosarName.TextChanged += new System.EventHandler(this.ActivateApply);
                }
                
                if (dropDownInterfaceMode.DataBindings.Count == 0)
                {
                    // SelectedItem holds one of the InterfaceClass items added in the constructor
                    // and is bound to the wrapper's InterfaceMode.
                    dropDownInterfaceMode.DataBindings.Add("SelectedItem", this.commonBindingSourceService, "InterfaceMode", true, DataSourceUpdateMode.OnPropertyChanged); 
                    dropDownInterfaceMode.SelectedIndexChanged += new System.EventHandler(this.ActivateApply);
                }

                if (checkControlIsService.DataBindings.Count == 0)
                {
                    // Checked is bound to IsService with formatting turned off, so the boolean
                    // passes through unchanged.
                    checkControlIsService.DataBindings.Add("Checked", this.commonBindingSourceService, "IsService", false, DataSourceUpdateMode.OnPropertyChanged); 
                    checkControlIsService.CheckStateChanged += new System.EventHandler(this.ActivateApply);
                }
            }
        }

        #endregion

        #region Override Dialog-Stuff

        /// <summary>
        /// Update the read-only state according to the library link status of the entities
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            // set the read-only state of the ARPortName Text Box 
            textAutosarName.ReadOnly = !(bool)editableEntity.EditableEntity.CheckIsARPortNameWriteable();
            // The checkbox is disabled, not made read-only, when IsService cannot be written.
            checkControlIsService.Enabled = (bool)editableEntity.EditableEntity.CheckIsIsServiceWriteable();

            // The whole grid becomes read-only when the element values cannot be written.
            gridCalibrationElements.ReadOnlyState(!(bool)editableEntity.EditableEntity.CheckAreCalibrationElementValuesWriteable());

            // base implementation
            base.UpdateLibraryLinkStatus();
        }

       /// <summary>
        /// Shows a depending dialog by opening a new dialog with the current IDialogManager object.
        /// </summary>
        /// <param name="entity">Corresponding entity</param>
        /// <returns>Dialog result</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // The property and the field hold the same value, which DialogManager's setter
            // assigns.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, (Form) this);
            }
            else
            {
                // Without a dialog manager, no sub-dialog can open, and the callers treat this the
                // same as a cancelled one.
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Property to get the tab control (internal tab control + all tabs of configured modules),
        /// that belongs to this dialog instance. This property needs to be overridden to enable the toggle
        /// between the tabs of the internal dialog section and the optional section.
        /// </summary>
        public TabControl GetTabControl
        {
            // Gives out the base dialog's internal tab control.
            get { return tabControlInternal; }
        }

        /// <summary>
        /// overrided method to cancel dialog from pool
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Releases the pool dialog before the base closes the form, so the working copy's
            // edits are dropped.
            iPool.CancelDialog();

            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Overrided method on Accept that closes the dialog if everything was OK
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        /// <returns>True if everything was OK, otherwise false</returns>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base decides whether Accept succeeds; only then is the pool dialog released, and
            // on failure the form and its working copy stay open.
            bool acceptResult = base.OnButtonAcceptClicked(sender, e);
            if (acceptResult)
            {
                iPool.CancelDialog();
            }
            return acceptResult;
        }

        /// <summary>
        /// Overrided OnButtonApplyClicked  in order to apply changes if not already done by
        /// validation event handler and if everything is OK
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // When the wrapper is invalid, the flag is cleared and the base handler runs, but
            // nothing is written to the pool.
            if (!editableEntity.IsValid)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
                // Writes the working copy back through the pool; the finally block restores the
                // cursor even if this throws.
                iPool.ApplyDialog();
                // Apply stays disabled until ActivateApply runs again after the next change.
                ButtonApply.Enabled = false;
                // update dialog caption
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Help

        /// <summary>
        /// Overrided method that opens the help page with the topic corresponding to the current tab selected
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            // The module and path IDs are fixed, and the help topic depends on the selected tab.
            int moduleId = 101;
            int pathId = 730;
            int helpId = 0;

            // Select help topic according to currently shown category page
            if (tabControlInternal.SelectedTab == tabPageGeneral)
            {
                helpId = 480;
            }
            else if (tabControlInternal.SelectedTab == tabPagecalibrationElements)
            {
                helpId = 481;
            }
            else if (tabControlInternal.SelectedTab == tabPageComSpec)
            {
                helpId = 672;
            }
            else
            {
                // Any other tab, such as one added by a module, falls back to a different path and
                // topic pair.
                pathId = 130;
                helpId = 361;
            }

            helpContext = HelpManager.CreateHelpContext(moduleId, pathId, helpId);
            // A null context means no help page is shown.
            if (helpContext != null)
	        {
                helpContext.Show();
	        }
        }
        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container also holds the error provider and the binding sources that were
				// created with it.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base is called on both the disposing and the finalizer paths.
			base.Dispose( disposing );
		}
		
		#region Vom Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterfaceMode;
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationInterfaceValueDialog));
            this.gridCalibrationElements = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceCalibrationElements = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumnCalibrationElementImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnCalibrationElementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementScaling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementArrayWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageComSpec = new System.Windows.Forms.TabPage();

            this.gridColumnCalibrationElementMaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.interfaceValueComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl();

            this.gridColumnCalibrationElementDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPagecalibrationElements = new System.Windows.Forms.TabPage();
            this.commonBindingSourceService = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            labelInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            label1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageComSpec.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationElements.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationElements.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.tabPagecalibrationElements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).BeginInit();
            this.SuspendLayout();
            //
            // tabPageGeneral
            //
            this.tabPageGeneral.Controls.Add(this.textAutosarName);
            this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelInterfaceMode);
            this.tabPageGeneral.Controls.Add(label1);
            this.tabPageGeneral.Controls.Add(this.checkControlIsService);
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
            this.tabPageGeneral.Controls.SetChildIndex(label1, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
            //
            // tabControlInternal
            //
            this.tabControlInternal.Controls.Add(this.tabPagecalibrationElements);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            resources.ApplyResources(this.tabControlInternal, "tabControlInternal");
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagecalibrationElements, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            //
            // panelMain
            //
            resources.ApplyResources(this.panelMain, "panelMain");
            //
            // panelContents
            //
            resources.ApplyResources(this.panelContents, "panelContents");
            //
            // labelInterfaceMode
            //
            resources.ApplyResources(labelInterfaceMode, "labelInterfaceMode");
            labelInterfaceMode.Name = "labelInterfaceMode";
            //
            // gridCalibrationElements
            //
            resources.ApplyResources(this.gridCalibrationElements, "gridCalibrationElements");
            this.gridCalibrationElements.EnableGridMenu = true;
            //
            // gridCalibrationElements.Grid
            //
            this.gridCalibrationElements.Grid.DataSource = this.commonBindingSourceCalibrationElements;
            resources.ApplyResources(this.gridCalibrationElements.Grid, "gridCalibrationElements.GridBaseControl");
            this.gridCalibrationElements.Grid.EmbeddedNavigator.Name = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridCalibrationElements.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCalibrationElements.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCalibrationElements.Grid.Name = "GridBaseControl";
            this.gridCalibrationElements.Grid.ShowOnlyPredefinedDetails = true;
            //
            // gridCalibrationElements.View
            //
            this.gridCalibrationElements.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnCalibrationElementImage,
                this.gridColumnCalibrationElementName,
                this.gridColumnCalibrationElementDataType,
                this.gridColumnCalibrationElementScaling,
                this.gridColumnCalibrationElementArrayWidth,
                this.gridColumnCalibrationElementMinValue,
                this.gridColumnCalibrationElementMaxValue,
                this.gridColumnCalibrationElementDescription});
            this.gridCalibrationElements.View.GridControl = this.gridCalibrationElements.Grid;
            this.gridCalibrationElements.View.Name = "GridMainView";
            this.gridCalibrationElements.View.OptionsBehavior.Editable = false;
            this.gridCalibrationElements.View.OptionsCustomization.AllowFilter = false;
            this.gridCalibrationElements.View.OptionsMenu.EnableColumnMenu = false;
            this.gridCalibrationElements.View.OptionsNavigation.UseTabKey = false;
            this.gridCalibrationElements.View.OptionsView.ShowGroupPanel = false;
            this.gridCalibrationElements.View.OptionsView.ShowIndicator = false;
            this.gridCalibrationElements.Name = "gridCalibrationElements";
            this.gridCalibrationElements.ShowMenuItemDelete = true;
            this.gridCalibrationElements.ShowMenuItemNew = true;
            this.gridCalibrationElements.ShowMenuItemNew2 = false;
            this.gridCalibrationElements.ShowMenuItemProperties = true;
            this.gridCalibrationElements.ShowMenuItemTypeProperties = false;
            //
            // tabPageComSpec
            //
            this.tabPageComSpec.Controls.Add(this.interfaceValueComSpecControl);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 340);
            this.tabPageComSpec.TabIndex = 3;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            //
            // gridColumnCalibrationElementImage
            //
            this.gridColumnCalibrationElementImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnCalibrationElementImage.FieldName = "CalibrationElementImage";
            this.gridColumnCalibrationElementImage.Name = "gridColumnCalibrationElementImage";
            this.gridColumnCalibrationElementImage.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.gridColumnCalibrationElementImage, "gridColumnCalibrationElementImage");
            //
            // repositoryItemPictureEdit1
            //
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            //
            // gridColumnCalibrationElementName
            //
            resources.ApplyResources(this.gridColumnCalibrationElementName, "gridColumnCalibrationElementName");
            this.gridColumnCalibrationElementName.FieldName = "CalibrationElementName";
            this.gridColumnCalibrationElementName.Name = "gridColumnCalibrationElementName";
            //
            // gridColumnCalibrationElementDataType
            //
            resources.ApplyResources(this.gridColumnCalibrationElementDataType, "gridColumnCalibrationElementDataType");
            this.gridColumnCalibrationElementDataType.FieldName = "DataTypeName";
            this.gridColumnCalibrationElementDataType.Name = "gridColumnCalibrationElementDataType";
            //
            // gridColumnCalibrationElementScaling
            //
            resources.ApplyResources(this.gridColumnCalibrationElementScaling, "gridColumnCalibrationElementScaling");
            this.gridColumnCalibrationElementScaling.FieldName = "Scaling";
            this.gridColumnCalibrationElementScaling.Name = "gridColumnCalibrationElementScaling";
            //
            // gridColumnCalibrationElementArrayWidth
            //
            resources.ApplyResources(this.gridColumnCalibrationElementArrayWidth, "gridColumnCalibrationElementArrayWidth");
            this.gridColumnCalibrationElementArrayWidth.FieldName = "ArrayWidth";
            this.gridColumnCalibrationElementArrayWidth.Name = "gridColumnCalibrationElementArrayWidth";
            //
            // gridColumnCalibrationElementMinValue
            //
            this.gridColumnCalibrationElementMinValue.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCalibrationElementMinValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gridColumnCalibrationElementMinValue, "gridColumnCalibrationElementMinValue");
            this.gridColumnCalibrationElementMinValue.FieldName = "MinValue";
            this.gridColumnCalibrationElementMinValue.Name = "gridColumnCalibrationElementMinValue";
            //
            // gridColumnCalibrationElementMaxValue
            //
            this.gridColumnCalibrationElementMaxValue.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCalibrationElementMaxValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gridColumnCalibrationElementMaxValue, "gridColumnCalibrationElementMaxValue");
            this.gridColumnCalibrationElementMaxValue.FieldName = "MaxValue";
            this.gridColumnCalibrationElementMaxValue.Name = "gridColumnCalibrationElementMaxValue";
            //
            // interfaceValueComSpecControl
            //
            this.interfaceValueComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceValueComSpecControl.Location = new System.Drawing.Point(3, 3);
            this.interfaceValueComSpecControl.Name = "interfaceValueComSpecControl";
            this.interfaceValueComSpecControl.Size = new System.Drawing.Size(528, 327);
            this.interfaceValueComSpecControl.TabIndex = 0;
            //
            // gridColumnCalibrationElementDescription
            //
            resources.ApplyResources(this.gridColumnCalibrationElementDescription, "gridColumnCalibrationElementDescription");
            this.gridColumnCalibrationElementDescription.FieldName = "CalibrationElementDescription";
            this.gridColumnCalibrationElementDescription.Name = "gridColumnCalibrationElementDescription";
            //
            // label1
            //
            resources.ApplyResources(label1, "labelAutosarName");
            label1.Name = "labelAutosarName";
            //
            // tabPagecalibrationElements
            //
            this.tabPagecalibrationElements.Controls.Add(this.gridCalibrationElements);
            resources.ApplyResources(this.tabPagecalibrationElements, "tabPagecalibrationElements");
            this.tabPagecalibrationElements.Name = "tabPagecalibrationElements";
            this.tabPagecalibrationElements.UseVisualStyleBackColor = true;
            //
            // textAutosarName
            //
            resources.ApplyResources(this.textAutosarName, "textAutosarName");
            this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textAutosarName.Name = "textAutosarName";
            this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textAutosarName.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.TabIndex = 1;
            //
            // dropDownInterfaceMode
            //
            resources.ApplyResources(this.dropDownInterfaceMode, "dropDownInterfaceMode");
            this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
            this.dropDownInterfaceMode.ReadOnly = false;
            this.dropDownInterfaceMode.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedIndex = -1;
            this.dropDownInterfaceMode.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            //
            // checkControlIsService
            //
            resources.ApplyResources(this.checkControlIsService, "checkControlIsService");
            this.checkControlIsService.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkControlIsService.Checked = false;
            this.checkControlIsService.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkControlIsService.Name = "checkControlIsService";
            this.checkControlIsService.TabIndex = 2;
            //
            // CalibrationInterfaceValueDialog
            //
            resources.ApplyResources(this, "$this");
            this.Name = "CalibrationInterfaceValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationElements.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationElements.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.tabPageComSpec.ResumeLayout(false);
            this.tabPagecalibrationElements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
