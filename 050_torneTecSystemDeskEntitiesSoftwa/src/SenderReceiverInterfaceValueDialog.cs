/*
 * Edits a sender-receiver interface value in a tabbed properties dialog. Setting DataObject gets a
 * working object from the pool (or takes the passed object as is when copying is off), converts it
 * to a wrapper, and binds the General tab fields and the data element/event message grid to that
 * wrapper. Changes in the bound fields, the grid and the ComSpec control all enable Apply through
 * ActivateApply. Apply checks the wrapper and commits through the pool's ApplyDialog. Cancel ends
 * the pool session, and Accept ends it only if the base accept succeeds. Each grid action changes
 * the wrapper's element list, refreshes the grid and hands the list to the ComSpec control again,
 * so both tabs show the same elements.
 */
using System;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Components.Pool;
using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    [torneTec.SystemDesk.Components.EntityType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue))]
    public class SenderReceiverInterfaceValueDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// The object this dialog actually edits. It is the pool's OpenDialog result when canCopied
        /// is true, otherwise the very object passed to DataObject.
        /// </summary>
        private BaseElement entityCopy = null;
        /// <summary>
        /// Set only in the DataObject setter. The Cancel, Accept and Apply handlers use it without
        /// a null check, so DataObject must first have been given a SenderReceiverInterfaceValue.
        /// </summary>
        private IPoolDialogHelper iPool;

        /// <summary>
        /// Wrapper over entityCopy, made by the conversion in InitDialog. Bindings, grid actions
        /// and validity checks all go through it.
        /// </summary>
        private SenderReceiverInterfaceValueEntityWrapper editableEntity = null;
        private IDialogManager dialogManager = null;
        private IValidationManager validationManager = null;
        private IHelpContext helpContext = null;
        private CommonErrorProvider errProvider;
        /// <summary>
        /// Result of the last Apply, read back through IsValid. It starts true, turns false when
        /// Apply finds the wrapper invalid, and turns true again on the next valid Apply.
        /// </summary>
        private bool isValid = true;
        /// <summary>
        /// Chooses between editing a pool copy and editing the passed object directly.
        /// </summary>
        private bool canCopied = true;
        
        public SenderReceiverInterfaceValueDialog()
            : base()
        {
            canCopied = true;
            // With validation off, moving focus out of this form does not raise Validating events.
            // Input is checked only through the wrapper's IsValid when Apply is pressed.
            this.CausesValidation = false;
            this.InitializeComponent();
            this.InitButtons();
            this.InitEventHandlers();
            this.dropDownInterfaceMode.AddRange(
                new object[] { 
                    InterfaceClass.Provided, 
                    InterfaceClass.Required
                }
            );

            this.dropDownInterfaceMode.ReadOnly = true;
            // Created on the designer container, so it is disposed along with the other
            // components. Its DataSource is set later, in SetDataBinding.
            this.errProvider = new CommonErrorProvider(components);
            this.errProvider.ContainerControl = this;
        }

        /// <summary>
        /// The chained parameterless constructor runs first and sets canCopied to true. This body
        /// then overrides it, so passing false makes DataObject edit the caller's object in place.
        /// </summary>
        public SenderReceiverInterfaceValueDialog(bool canCopied)
            : this()
        {
            this.canCopied = canCopied;
        }
      
        /// <summary>
        /// The grid's secondary "new" button and menu item create data elements, and the primary
        /// ones create event messages. This matches the handlers wired in InitEventHandlers.
        /// </summary>
        private void InitButtons()
        {
            gridDataElementsEventMessages.ButtonNew_2Text = EntitiesSoftwareSystemsPresentationResources.NewDataElement;
            gridDataElementsEventMessages.ButtonNewText = EntitiesSoftwareSystemsPresentationResources.NewEventMessage;
            gridDataElementsEventMessages.MenuNew_2Text = EntitiesSoftwareSystemsPresentationResources.NewDataElement;
            gridDataElementsEventMessages.MenuNewText = EntitiesSoftwareSystemsPresentationResources.NewEventMessage;

        }

        /// <summary>
        /// Binds the grid's secondary/primary "new", delete and properties actions to the handlers
        /// below. Any ComSpec edit enables Apply.
        /// </summary>
        private void InitEventHandlers()
        {
            gridDataElementsEventMessages.New_2Clicked += new EventHandler(this.OnNewDataElementClicked);
            gridDataElementsEventMessages.NewClicked += new EventHandler(this.OnNewEventMessageClicked);
            gridDataElementsEventMessages.DeleteClicked += new EventHandler(this.OnDeleteClicked);
            gridDataElementsEventMessages.PropertiesClicked += new EventHandler(this.OnShowDataInterfaceElementPropertiesDialog);
            this.interfaceValueComSpecControl.DataChanged += new EventHandler(this.ActivateApply);
        }

        /// <summary>
        /// Only the setter is overridden. A value of any other type is ignored and leaves the
        /// dialog unchanged.
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is SenderReceiverInterfaceValue)
                {
                    this.iPool = BaseElement.Pool as IPoolDialogHelper;
                    if (canCopied)
                    {
                        this.entityCopy = this.iPool.OpenDialog((value as BaseElement), null) as BaseElement;
                    }
                    else
                    {
                        this.entityCopy = value as BaseElement;
                    }
                    this.InitDialog();
                }
            }
        }

        private void InitDialog()
        {
            // Explicit conversion from the entity to its wrapper. The wrapper is then handed to
            // the base dialog, the bindings and the ComSpec control in that order.
            this.editableEntity = (SenderReceiverInterfaceValueEntityWrapper)(this.entityCopy as SenderReceiverInterfaceValue);
            base.DataObject = this.editableEntity;
            this.SetDataBinding();
            this.interfaceValueComSpecControl.DataInterfaceElementValues = this.editableEntity.DataInterfaceElementValues;
        }

        public override bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        /// <summary>
        /// The setter forwards the manager to the ComSpec control, so sub-dialogs opened there use
        /// the same manager as this dialog.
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
                this.interfaceValueComSpecControl.DialogManager = value;
            }
        }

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
        /// Without a dialog manager no sub-dialog can open, and the call reports Cancel.
        /// </summary>
        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.dialogManager.ShowDialog(entity, this);
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Ends the pool's edit session before the base handler closes the dialog.
        /// </summary>
        public override void OnButtonCancelClicked(object sender, System.EventArgs e)
        {
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// The base handler runs first. The pool session is ended only when it reports success, so
        /// a failed accept keeps the session open.
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            bool returnValue = base.OnButtonAcceptClicked(sender, e);
            if (returnValue)
            {
               this.iPool.CancelDialog();
            }
            return returnValue;
        }
                
        /// <summary>
        /// On an invalid wrapper, only the base handler runs and nothing is committed. On a valid
        /// one the base handler is skipped. Here the pool commits the edits, Apply is disabled
        /// until the next change, and the caption is reread from the wrapper, since the commit may
        /// have changed it.
        /// </summary>
        public override void OnButtonApplyClicked(object sender, System.EventArgs e)
        {
            if (!this.editableEntity.IsValid)
            {                
                this.isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
                this.isValid = true; 
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Windows.Forms.Cursor.Show();
                this.iPool.ApplyDialog();
                this.ButtonApply.Enabled = false;
                this.Text = this.editableEntity.DialogCaption;
            }
            finally
            {
                // Restores the normal cursor even if ApplyDialog throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Picks help IDs by the selected tab. The document is always 101. The General tab gives
        /// topic 730, subtopic 303. The ComSpec tab gives (101, 730, 669). Any tab not listed falls
        /// back to topic 130, subtopic 361. If CreateHelpContext returns null, nothing is shown.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, System.EventArgs e)
        {
            int idDoc = 101;
            int idTopic = 730;
            int idSubTopic = 0;

            if (this.tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                idSubTopic = 303;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageDataElementsEventMessages)
            {
                idSubTopic = 304;
            }
            else if (this.tabControlInternal.SelectedTab == this.tabPageComSpec)
            {
                idSubTopic = 669;
            }
            else
            {
                idTopic = 130;
                idSubTopic = 361;
            }

            this.helpContext = HelpManager.CreateHelpContext(idDoc, idTopic, idSubTopic);
            if (helpContext != null)
            {
                this.helpContext.Show();
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. The row's data-source index is looked up in
        /// the wrapper. If that returns null, no sub-dialog opens, but the grid and the ComSpec
        /// list are still refreshed.
        /// </summary>
        void OnShowDataInterfaceElementPropertiesDialog(object sender, EventArgs e)
        {
            GridButtonControl gridControl = this.gridDataElementsEventMessages;
            if (gridControl.View.SelectedRowsCount == 1)
            {
                DataInterfaceElementValue dataInterfaceElementValue =
                    this.editableEntity.PropertiesOfDataElement(gridControl.SelectedDataSourceIndex);
                if (dataInterfaceElementValue != null)
                {
                    this.ShowSubDialog(dataInterfaceElementValue);
                }

                gridControl.View.RefreshData();
                this.interfaceValueComSpecControl.DataInterfaceElementValues = this.editableEntity.DataInterfaceElementValues;
            }
        }        

        /// <summary>
        /// Uses the same single-row rule as Properties. It removes by data-source index, then
        /// refreshes both views.
        /// </summary>
        private void OnDeleteClicked(object sender, EventArgs e)
        {
            GridButtonControl gridControl = this.gridDataElementsEventMessages;
            if (gridControl.View.SelectedRowsCount == 1)
            {
                this.editableEntity.RemoveElement(gridControl.SelectedDataSourceIndex);
                gridControl.View.RefreshData();
                this.interfaceValueComSpecControl.DataInterfaceElementValues = this.editableEntity.DataInterfaceElementValues;
            }
        }

        /// <summary>
        /// Refreshes the grid before opening the sub-dialog, so the new row is visible while it is
        /// edited. It refreshes again afterwards to show edits made in the sub-dialog.
        /// </summary>
        private void OnNewEventMessageClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                EventMessageValue eventMessageValue = this.editableEntity.AddNewEventMessage();
                if (eventMessageValue != null)
                {
                    this.gridDataElementsEventMessages.View.RefreshData();
                    this.ShowSubDialog(eventMessageValue);
                }
                this.gridDataElementsEventMessages.View.RefreshData();
            }
            this.interfaceValueComSpecControl.DataInterfaceElementValues = this.editableEntity.DataInterfaceElementValues;
        }
                
        /// <summary>
        /// Unlike the event message case, the grid is refreshed only after the sub-dialog closes.
        /// </summary>
        private void OnNewDataElementClicked(object sender, EventArgs e)
        {
            if (this.editableEntity != null)
            {
                DataElementValue dataElementValue = this.editableEntity.AddNewDataElement();
                if (dataElementValue != null)
                {
                    this.ShowSubDialog(dataElementValue);
                }
                this.gridDataElementsEventMessages.View.RefreshData();
                this.interfaceValueComSpecControl.DataInterfaceElementValues = this.editableEntity.DataInterfaceElementValues;
            }
        }
              
        /// <summary>
        /// The grid rows bind to the wrapper's element list, and the General tab fields bind to the
        /// wrapper itself. OnPropertyChanged writes each edit to the wrapper at once, so the
        /// wrapper's IsValid already reflects it when Apply is pressed.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.editableEntity != null)
            {
                this.commonBindingSourceSenderReceiverInterface.DataSource = this.editableEntity.DataInterfaceElementValues;
                this.commonBindingSourceService.DataSource = this.editableEntity;
                this.gridDataElementsEventMessages.DataChanged += new EventHandler(ActivateApply);
                
                // Reads error state from the same binding source as the fields, so wrapper errors
                // appear beside the bound controls.
                this.errProvider.DataSource = commonBindingSourceService;
                this.errProvider.SetIconAlignment(textAutosarName,
                System.Windows.Forms.ErrorIconAlignment.MiddleRight);

                // With MiddleRight alignment, this negative padding places the icon over the right
                // end of the text box rather than beside it.
                this.errProvider.SetIconPadding(textAutosarName, -18);

                // The DataBindings.Count checks keep a second DataObject assignment from adding
                // duplicate bindings and duplicate ActivateApply handlers to these three controls.
                if (this.textAutosarName.DataBindings.Count == 0)
                {
                    this.textAutosarName.DataBindings.Add(
                        "Text",
                        this.commonBindingSourceService,
                        "ARPortName",
                        true,
                        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    this.textAutosarName.TextChanged +=
                        new EventHandler(ActivateApply);
                }
                if (this.dropDownInterfaceMode.DataBindings.Count == 0)
                {
                    this.dropDownInterfaceMode.DataBindings.Add(
                        "SelectedItem",
                        this.commonBindingSourceService,
                        "InterfaceMode",
                        true,
                        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    this.dropDownInterfaceMode.SelectedIndexChanged +=
                        new EventHandler(ActivateApply);
                }
                if (this.checkControlIsService.DataBindings.Count == 0)
                {
                    // Formatting is off for the checkbox, unlike the text and drop-down bindings,
                    // so IsService passes to Checked unconverted.
                    this.checkControlIsService.DataBindings.Add(
                        "Checked",
                        this.commonBindingSourceService,
                        "IsService",
                        false,
                        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                    this.checkControlIsService.CheckStateChanged +=
                        new EventHandler(ActivateApply);
                }
            }
        }
              
        /// <summary>
        /// Locks each field that the entity reports as not writable. The grid becomes read-only
        /// only when both the data element values and the event message values are unwritable. If
        /// either is writable, the grid stays editable.
        /// </summary>
        public override void UpdateLibraryLinkStatus()
        {
            this.textAutosarName.ReadOnly = !this.editableEntity.EditableEntity.CheckIsARPortNameWriteable();
            this.checkControlIsService.Enabled = this.editableEntity.EditableEntity.CheckIsIsServiceWriteable();
            this.gridDataElementsEventMessages.ReadOnlyState(
                !this.editableEntity.EditableEntity.CheckAreDataElementValuesWriteable() &&
                !this.editableEntity.EditableEntity.CheckAreEventMessageValuesWriteable());
            base.UpdateLibraryLinkStatus();
        }
        
        /// <summary>
        /// Disposing the designer container also disposes the binding sources and the error
        /// provider created on it.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageDataElementsEventMessages;
        private GridButtonControl gridDataElementsEventMessages;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntityName;
        private CommonBindingSource commonBindingSourceSenderReceiverInterface;
        private DialogFoundation.Controls.CheckControl checkControlIsService;
        private CommonBindingSource commonBindingSourceService;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArrayWidth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScaling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DialogFoundation.Controls.TextControl textAutosarName;
        private DialogFoundation.Controls.DropDownControl dropDownInterfaceMode;
        private System.Windows.Forms.TabPage tabPageComSpec;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl interfaceValueComSpecControl;

        /// <summary>
        /// Required method for Windows Form Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageDataElementsEventMessages = new System.Windows.Forms.TabPage();
            this.gridDataElementsEventMessages = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceSenderReceiverInterface = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnEntityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArrayWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnScaling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.commonBindingSourceService = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.interfaceValueComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfaceValueComSpecControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageDataElementsEventMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceSenderReceiverInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).BeginInit();
            this.tabPageComSpec.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textAutosarName);
            this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelAutosarName);
            this.tabPageGeneral.Controls.Add(this.checkControlIsService);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelAutosarName, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageDataElementsEventMessages);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageDataElementsEventMessages, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // labelInterfaceMode
            // 
            labelInterfaceMode.AccessibleName = "dsLabel";
            labelInterfaceMode.Location = new System.Drawing.Point(6, 135);
            labelInterfaceMode.Name = "labelInterfaceMode";
            labelInterfaceMode.Size = new System.Drawing.Size(81, 13);
            labelInterfaceMode.TabIndex = 15;
            labelInterfaceMode.Text = "Interface mode:";
            // 
            // labelAutosarName
            // 
            labelAutosarName.AccessibleName = "dsLabel";
            labelAutosarName.Location = new System.Drawing.Point(6, 109);
            labelAutosarName.Name = "labelAutosarName";
            labelAutosarName.Size = new System.Drawing.Size(91, 13);
            labelAutosarName.TabIndex = 14;
            labelAutosarName.Text = "AUTOSAR name:";
            // 
            // tabPageDataElementsEventMessages
            // 
            this.tabPageDataElementsEventMessages.Controls.Add(this.gridDataElementsEventMessages);
            this.tabPageDataElementsEventMessages.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataElementsEventMessages.Name = "tabPageDataElementsEventMessages";
            this.tabPageDataElementsEventMessages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDataElementsEventMessages.Size = new System.Drawing.Size(534, 333);
            this.tabPageDataElementsEventMessages.TabIndex = 2;
            this.tabPageDataElementsEventMessages.Text = "Data Elements / Event Messages";
            this.tabPageDataElementsEventMessages.UseVisualStyleBackColor = true;
            // 
            // gridDataElementsEventMessages
            // 
            this.gridDataElementsEventMessages.AutoSize = false;
            this.gridDataElementsEventMessages.ButtonContent = torneTec.SystemDesk.DialogFoundation.ComplexControls.ButtonContentState.All;
            this.gridDataElementsEventMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataElementsEventMessages.EnableGridMenu = true;
            this.gridDataElementsEventMessages.Grid.DataSource = this.commonBindingSourceSenderReceiverInterface;
            this.gridDataElementsEventMessages.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataElementsEventMessages.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridDataElementsEventMessages.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridDataElementsEventMessages.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridDataElementsEventMessages.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridDataElementsEventMessages.Grid.Name = "GridBaseControl";
            this.gridDataElementsEventMessages.Grid.ShowOnlyPredefinedDetails = true;
            this.gridDataElementsEventMessages.Grid.Size = new System.Drawing.Size(528, 298);
            this.gridDataElementsEventMessages.Grid.TabIndex = 0;
            this.gridDataElementsEventMessages.Location = new System.Drawing.Point(3, 3);
            this.gridDataElementsEventMessages.Name = "gridDataElementsEventMessages";
            this.gridDataElementsEventMessages.ShowMenuItemDelete = true;
            this.gridDataElementsEventMessages.ShowMenuItemNew = true;
            this.gridDataElementsEventMessages.ShowMenuItemNew2 = true;
            this.gridDataElementsEventMessages.ShowMenuItemProperties = true;
            this.gridDataElementsEventMessages.ShowMenuItemTypeProperties = false;
            this.gridDataElementsEventMessages.Size = new System.Drawing.Size(528, 327);
            this.gridDataElementsEventMessages.TabIndex = 0;
            // 
            // gridDataElementsEventMessages.View
            // 
            this.gridDataElementsEventMessages.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImage,
            this.gridColumnEntityName,
            this.gridColumnDataType,
            this.gridColumnArrayWidth,
            this.gridColumnMaxValue,
            this.gridColumnMinValue,
            this.gridColumnScaling,
            this.gridColumnDescription});
            this.gridDataElementsEventMessages.View.GridControl = this.gridDataElementsEventMessages.Grid;
            this.gridDataElementsEventMessages.View.Name = "GridMainView";
            this.gridDataElementsEventMessages.View.OptionsBehavior.Editable = false;
            this.gridDataElementsEventMessages.View.OptionsCustomization.AllowFilter = false;
            this.gridDataElementsEventMessages.View.OptionsMenu.EnableColumnMenu = false;
            this.gridDataElementsEventMessages.View.OptionsNavigation.UseTabKey = false;
            this.gridDataElementsEventMessages.View.OptionsView.ShowGroupPanel = false;
            this.gridDataElementsEventMessages.View.OptionsView.ShowIndicator = false;
            this.commonBindingSourceSenderReceiverInterface.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementValueEntityWrapper);
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnImage.FieldName = "DataInterfaceElementImage";
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            this.gridColumnImage.Visible = true;
            this.gridColumnImage.VisibleIndex = 0;
            this.gridColumnImage.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnEntityName
            // 
            this.gridColumnEntityName.Caption = "Name";
            this.gridColumnEntityName.FieldName = "EntityName";
            this.gridColumnEntityName.Name = "gridColumnEntityName";
            this.gridColumnEntityName.Visible = true;
            this.gridColumnEntityName.VisibleIndex = 1;
            // 
            // gridColumnDataType
            // 
            this.gridColumnDataType.Caption = "Data Type";
            this.gridColumnDataType.FieldName = "DataTypeName";
            this.gridColumnDataType.Name = "gridColumnDataType";
            this.gridColumnDataType.Visible = true;
            this.gridColumnDataType.VisibleIndex = 2;
            // 
            // gridColumnArrayWidth
            // 
            this.gridColumnArrayWidth.Caption = "Array Width";
            this.gridColumnArrayWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnArrayWidth.FieldName = "ArrayWidth";
            this.gridColumnArrayWidth.Name = "gridColumnArrayWidth";
            this.gridColumnArrayWidth.Visible = true;
            this.gridColumnArrayWidth.VisibleIndex = 3;
            // 
            // gridColumnMaxValue
            // 
            this.gridColumnMaxValue.Caption = "Max Value";
            this.gridColumnMaxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMaxValue.FieldName = "MaxValueWrapper";
            this.gridColumnMaxValue.Name = "gridColumnMaxValue";
            this.gridColumnMaxValue.Visible = true;
            this.gridColumnMaxValue.VisibleIndex = 4;
            // 
            // gridColumnMinValue
            // 
            this.gridColumnMinValue.Caption = "Min Value";
            this.gridColumnMinValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMinValue.FieldName = "MinValueWrapper";
            this.gridColumnMinValue.Name = "gridColumnMinValue";
            this.gridColumnMinValue.Visible = true;
            this.gridColumnMinValue.VisibleIndex = 5;
            // 
            // gridColumnScaling
            // 
            this.gridColumnScaling.Caption = "Scaling";
            this.gridColumnScaling.FieldName = "ScalingName";
            this.gridColumnScaling.Name = "gridColumnScaling";
            this.gridColumnScaling.Visible = true;
            this.gridColumnScaling.VisibleIndex = 6;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "Description";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 7;
            // 
            // checkControlIsService
            // 
            this.checkControlIsService.AccessibleName = "dsCheckBox";
            this.checkControlIsService.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkControlIsService.Checked = false;
            this.checkControlIsService.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkControlIsService.Location = new System.Drawing.Point(103, 157);
            this.checkControlIsService.Name = "checkControlIsService";
            this.checkControlIsService.Size = new System.Drawing.Size(73, 17);
            this.checkControlIsService.TabIndex = 4;
            this.checkControlIsService.Text = "Is service";
            this.commonBindingSourceService.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.SenderReceiverInterfaceTypeEntityWrapper);
            // 
            // textAutosarName
            // 
            this.textAutosarName.AccessibleName = "dsText";
            this.textAutosarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textAutosarName.AutoSize = false;
            this.textAutosarName.Location = new System.Drawing.Point(103, 105);
            this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textAutosarName.Name = "textAutosarName";
            this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textAutosarName.Size = new System.Drawing.Size(422, 20);
            this.textAutosarName.TabIndex = 2;
            this.textAutosarName.ToolTip = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.ToolTipTitle = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownInterfaceMode
            // 
            this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
            this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownInterfaceMode.AutoSize = false;
            this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 131);
            this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
            this.dropDownInterfaceMode.ReadOnly = false;
            this.dropDownInterfaceMode.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedIndex = -1;
            this.dropDownInterfaceMode.SelectedItem = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
            this.dropDownInterfaceMode.TabIndex = 3;
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.interfaceValueComSpecControl);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 333);
            this.tabPageComSpec.TabIndex = 3;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // interfaceValueComSpecControl
            // 
            this.interfaceValueComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfaceValueComSpecControl.Location = new System.Drawing.Point(3, 3);
            this.interfaceValueComSpecControl.Name = "interfaceValueComSpecControl";
            this.interfaceValueComSpecControl.Size = new System.Drawing.Size(528, 327);
            this.interfaceValueComSpecControl.TabIndex = 0;
            // 
            // SenderReceiverInterfaceValueDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "SenderReceiverInterfaceValueDialog";
            this.Text = "SenderReceiverInterfaceValueDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageDataElementsEventMessages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataElementsEventMessages.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceSenderReceiverInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).EndInit();
            this.tabPageComSpec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
