/*
 * Edits a CalibrationInterfaceType in a tabbed dialog. The DataObject setter fetches the pool
 * helper and takes either a pool-made copy or the element itself. InitDialog then wraps it in
 * CalibrationInterfaceEntityWrapper and binds a grid of calibration elements and an IsService
 * checkbox to that wrapper. Grid buttons add, remove or open elements through the wrapper and show
 * sub-dialogs via the DialogManager. Apply, Accept and Cancel finish the edit through the same
 * pool helper, so DataObject must be set before any of these buttons is used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The attribute ties this dialog to CalibrationInterfaceType, the only type the DataObject
    /// setter acts on.
    /// </summary>
    [EntityType(typeof(CalibrationInterfaceType))]
	public class CalibrationInterfaceDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        #region Private members
        /// <summary>
        /// This holds either the copy returned by the pool's OpenDialog or, when copying is
        /// disabled, the original element, so edits may go straight to the model.
        /// </summary>
        private BaseElement entityCopy;
        private IPoolDialogHelper iPool;
        private CalibrationInterfaceEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        /// <summary>
        /// The apply handler sets this flag, and IsValid reports it; it starts true, so an
        /// untouched dialog counts as valid.
        /// </summary>
        private bool isValid;
        private bool canCopied;

        private IContainer components = null;
        private TabPage tabPagecalibrationElements;
        private GridButtonControl gridCalibrationElements;
        private CommonBindingSource commonBindingSourceCalibrationElements;
        private GridColumn gridColumnCalibrationElementImage;
        private GridColumn gridColumnCalibrationElementName;
        private GridColumn gridColumnCalibrationElementDataType;
        private GridColumn gridColumnCalibrationElementArrayWidth;
        private GridColumn gridColumnCalibrationElementMaxValue;
        private GridColumn gridColumnCalibrationElementMinValue;
        private GridColumn gridColumnCalibrationElementScaling;
        private GridColumn gridColumnCalibrationElementDescription;
        private CheckControl checkControlIsService;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private CommonBindingSource commonBindingSourceService;
        #endregion

        #region Constructors
        public CalibrationInterfaceDialog()
        {
            isValid = true;
            canCopied = true;
			InitializeComponent();
            // CausesValidation is turned off so that focus changes do not trigger control
            // validation.
            this.CausesValidation = false;
			
            gridCalibrationElements.NewClicked += OnNewClicked;
            gridCalibrationElements.DeleteClicked += OnDeleteClicked;
            gridCalibrationElements.PropertiesClicked += OnPropertiesClicked;

        }

        ///<summary>
        /// Constructor
        ///</summary>
        ///<param name="canCopy">canCopy</param>
        public CalibrationInterfaceDialog(bool canCopy)
            : this()
        {
             // With false, the setter skips OpenDialog, and the dialog edits the passed element
             // directly.
             canCopied = canCopy;
        }
        #endregion

        #region Base methods
        public override object DataObject
        {
            set
            {
                // Values of any other type are ignored, which leaves iPool and the bindings unset.
                if (value is CalibrationInterfaceType)
                {
                    //Get the pool dialog helper   

                    iPool = (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Pool as IPoolDialogHelper);
                    
                    // OpenDialog receives the element and a null second argument; its result is
                    // cast back to BaseElement.
                    if(canCopied)
                        entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    else
                        entityCopy = value as BaseElement;

                    InitDialog();

                }
            }
        }

		#endregion

        private void InitDialog()
        {
            // The wrapper is built first because both base.DataObject and SetDataBinding read from
            // it.
            editableEntity = new CalibrationInterfaceEntityWrapper(entityCopy as CalibrationInterfaceType);
            base.DataObject = editableEntity;
            SetDataBinding();
        }

        #region IDialog Members

        public override bool IsValid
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
            get
            {
                return validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

		#endregion

        #region Events for Grid buttons

        private void OnNewClicked(object sender, System.EventArgs e)
        {
            // Without a bound entity, the click does nothing.
            if (editableEntity != null)
            {
                CalibrationElementSelectionDialog calibrationElementSelectionDialog = new CalibrationElementSelectionDialog();
                if (calibrationElementSelectionDialog != null)
                {
                    // The new element is always requested with the Undefined kind.
                    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement newCalibrationElement =
                        editableEntity.AddNewCalibrationElement(CalibrationParameterKind.Undefined);
                    if (newCalibrationElement != null)
                    {
                        // The grid is refreshed before the sub-dialog opens so the new row shows
                        // behind it, and again afterwards to show any edits.
                        gridCalibrationElements.View.RefreshData();
                        ShowSubDialog(newCalibrationElement);
                    }
                    gridCalibrationElements.View.RefreshData();
                }
            }
        }

        private void OnDeleteClicked(object sender, System.EventArgs e)
        {
            // Delete acts only when exactly one row is selected. It passes the row's index in the
            // data source, not its visible position, so sorting does not change which element is
            // removed.
            if (gridCalibrationElements.View.SelectedRowsCount == 1)
            {
                editableEntity.RemoveCalibrationElement(gridCalibrationElements.SelectedDataSourceIndex);
            }
            gridCalibrationElements.View.RefreshData();
        }

        private void OnPropertiesClicked(object sender, System.EventArgs e)
        {
            if (gridCalibrationElements.View.SelectedRowsCount == 1)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement calibrationElement =
                    editableEntity.PropertiesOfCalibrationElement(gridCalibrationElements.SelectedDataSourceIndex);
                if (calibrationElement != null)
                {
                    ShowSubDialog(calibrationElement);
                }
            }
            gridCalibrationElements.View.RefreshData();
        }
        #endregion


        private void SetDataBinding()
        {
            if (editableEntity != null)
            {
                commonBindingSourceCalibrationElements.DataSource = editableEntity.CalibrationElements;
                commonBindingSourceService.DataSource = editableEntity;

                // Both grid data changes and checkbox state changes go to ActivateApply.
                gridCalibrationElements.DataChanged += new EventHandler(ActivateApply);

                // The count check keeps a second "Checked" binding from being added when the
                // dialog is bound again.
                if (checkControlIsService.DataBindings.Count == 0)
                {
                    // OnPropertyChanged writes IsService into the wrapper as soon as the box
                    // changes, not only when focus leaves it.
                    checkControlIsService.DataBindings.Add("Checked", commonBindingSourceService, "IsService", false, DataSourceUpdateMode.OnPropertyChanged);
                    checkControlIsService.CheckStateChanged += new EventHandler(ActivateApply);
                }
            }
        }

        public override DialogResult ShowSubDialog(object entity)
        {
            // Without a DialogManager, no sub-dialog appears and Cancel is reported.
            if (DialogManager != null)
                return dialogManager.ShowDialog(entity, this);
            return DialogResult.Cancel;
        }

        public TabControl GetTabControl
        {
            get
            {
                return this.tabControlInternal;
            }
        }

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // iPool is used without a null check, so DataObject must have been set with a
            // CalibrationInterfaceType first.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The pool's CancelDialog runs only when the base accept reports true; otherwise the
            // pool edit stays open.
            bool ok = base.OnButtonAcceptClicked(sender, e);

            // if validate success, close the dialog
            if (ok)
                iPool.CancelDialog();
            return ok;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper marks the dialog invalid and hands off to the base apply without
            // calling ApplyDialog, so nothing is written through the pool.
            if (editableEntity.IsValid == false)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            try
            {
                isValid = true;
                // The wait cursor is shown only around ApplyDialog, and the finally block restores
                // the default cursor even if that call throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Windows.Forms.Cursor.Show();
                iPool.ApplyDialog();
                // After a successful apply, the Apply button is disabled, and the caption is
                // refreshed from the wrapper in case the name changed.
                this.ButtonApply.Enabled = false;
                this.Text = editableEntity.DialogCaption;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }


        /// <summary>
        /// Return the context id of the Header Table and one of the Tab pages for the help function.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The module context is the same for every tab; only the help file and topic vary.
            int moduleHeaderContextID = (int)ModuleContextIDs.ENTITIES_PAGISW_DIA; ;
            int helpFileID = (int)HelpFiles.SWS_Dia_ganzerInhalt;
            int topicID = 0;

            // For example, with the calibration elements tab selected, the module context,
            // SWS_Dia_ganzerInhalt and PAGISW_EpcCalibElTab are used. Any tab other than these two
            // switches to the general references help file and topic.
            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                topicID = (int)Topics.PAGISW_GeneralTab;
            }
            else if (tabControlInternal.SelectedTab == this.tabPagecalibrationElements)
            {
                topicID = (int)Topics.PAGISW_EpcCalibElTab;
            }
            else
            {
                helpFileID = (int)HelpFiles.SWS_DiaEnt_ReferenzenAllgemein;
                topicID = (int)Topics.Q_x_SmlErlaeuterungAllgemein;
            }

            // The context is kept in a field and shown only when the help manager returns one.
            helpContext = HelpManager.CreateHelpContext(moduleHeaderContextID, helpFileID, topicID);

            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the two binding sources created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationInterfaceDialog));
            this.gridCalibrationElements = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceCalibrationElements = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumnCalibrationElementImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnCalibrationElementName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementScaling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementArrayWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementMaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalibrationElementDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPagecalibrationElements = new System.Windows.Forms.TabPage();
            this.checkControlIsService = new torneTec.SystemDesk.DialogFoundation.Controls.CheckControl();
            this.commonBindingSourceService = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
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
            this.tabPageGeneral.Controls.Add(this.checkControlIsService);
            this.tabPageGeneral.Controls.SetChildIndex(this.checkControlIsService, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPagecalibrationElements);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPagecalibrationElements, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // gridCalibrationElements
            // 
            resources.ApplyResources(this.gridCalibrationElements, "gridCalibrationElements");
            this.gridCalibrationElements.EnableGridMenu = true;
            // 
            // 
            // 
            this.gridCalibrationElements.Grid.DataSource = this.commonBindingSourceCalibrationElements;
            resources.ApplyResources(this.gridCalibrationElements.Grid, "gridCalibrationElements.GridBaseControl");
            this.gridCalibrationElements.Grid.EmbeddedNavigator.Name = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridCalibrationElements.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCalibrationElements.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCalibrationElements.Grid.Name = "GridBaseControl";
            this.gridCalibrationElements.Grid.ShowOnlyPredefinedDetails = true;
            this.gridCalibrationElements.Name = "gridCalibrationElements";
            this.gridCalibrationElements.ShowMenuItemDelete = true;
            this.gridCalibrationElements.ShowMenuItemNew = true;
            this.gridCalibrationElements.ShowMenuItemNew2 = false;
            this.gridCalibrationElements.ShowMenuItemProperties = true;
            this.gridCalibrationElements.ShowMenuItemTypeProperties = false;
            // 
            // 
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
            // gridColumnCalibrationElementDescription
            // 
            resources.ApplyResources(this.gridColumnCalibrationElementDescription, "gridColumnCalibrationElementDescription");
            this.gridColumnCalibrationElementDescription.FieldName = "CalibrationElementDescription";
            this.gridColumnCalibrationElementDescription.Name = "gridColumnCalibrationElementDescription";
            // 
            // tabPagecalibrationElements
            // 
            this.tabPagecalibrationElements.Controls.Add(this.gridCalibrationElements);
            resources.ApplyResources(this.tabPagecalibrationElements, "tabPagecalibrationElements");
            this.tabPagecalibrationElements.Name = "tabPagecalibrationElements";
            this.tabPagecalibrationElements.UseVisualStyleBackColor = true;
            // 
            // checkControlIsService
            // 
            resources.ApplyResources(this.checkControlIsService, "checkControlIsService");
            this.checkControlIsService.Appearance = System.Windows.Forms.Appearance.Normal;
            this.checkControlIsService.Checked = false;
            this.checkControlIsService.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkControlIsService.Name = "checkControlIsService";
            // 
            // CalibrationInterfaceDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CalibrationInterfaceDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationElements.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalibrationElements.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceCalibrationElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.tabPagecalibrationElements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceService)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
