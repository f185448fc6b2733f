/*
 * Edits a ModeSwitchInterfacePart in a tabbed properties dialog. Setting DataObject asks the pool
 * for a dialog element through OpenDialog, wraps that element and binds the General tab controls
 * and the mode declaration group grid to the wrapper. Apply commits through the pool's ApplyDialog
 * only when the wrapper reports itself valid, while Cancel and a successful Accept end the pool
 * dialog with CancelDialog. DataObject must be set before any button handler runs, because iPool
 * and editableEntity are first assigned there.
 */
using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
    
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs;
	
	[EntityType(typeof(ModeSwitchInterfacePart))]
    public class ModeSwitchInterfacePartDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {        
        /// <summary>
        /// Element returned by the pool's OpenDialog for the incoming entity; the wrapper and all
        /// bindings work on this element, not on the value passed to DataObject.
        /// </summary>
        private BaseElement entityCopy;
        /// <summary>
        /// Pool cast to IPoolDialogHelper in the DataObject setter; Apply, Accept and Cancel all
        /// call into it.
        /// </summary>
        private IPoolDialogHelper iPool;
        /// <summary>
        /// Wrapper that serves as the dialog's base DataObject and as the data source of both
        /// binding sources; its IsValid decides whether Apply commits.
        /// </summary>
        private ModeSwitchInterfacePartEntityWrapper editableEntity;
        private IHelpContext helpContext;

        public ModeSwitchInterfacePartDialog()
        {
            // init the flag which represents the state during choosing ok. 
            isValid= true;
            InitializeComponent();
            // With CausesValidation off, focus moving onto this dialog does not raise Validating
            // on the control that loses focus.
            CausesValidation = false;
            // Typing in the AUTOSAR name box enables the Apply button through the base class
            // ActivateApply handler.
            textAutosarName.TextChanged += new EventHandler(ActivateApply);
            //
            // Buttondefinition
            // 
            gridButtonControl.SetGridMenuItems(MenuStripControl.MenuItemFlags.Properties);
            gridButtonControl.ButtonContent = ButtonContentState.JustListContent;
			
            // The grid's Properties action opens the selected mode declaration group part in its
            // own dialog.
            gridButtonControl.PropertiesClicked +=new EventHandler(OnOpenElementClicked);

            //DSD-16346: Only display a property dialog if data are complete
            commonBindingSource.BindingComplete += new BindingCompleteEventHandler(OnInterface_BindingComplete);

			//EDE-199346 - SwtichInterfacePart dialog shows vertical buttons when multiple error signs displayed in dialog 
			commonErrorProvider.SetIconAlignment(textAutosarName, ErrorIconAlignment.MiddleRight);
			// A negative padding of 18 pixels draws the error icon over the right end of the
			// AUTOSAR name box instead of beside it.
			commonErrorProvider.SetIconPadding(textAutosarName, -18);
			
            //EDE-196344: DSD-15849: ModeSwitch InterfaceParoperty cannot be applied
            interfacePartComSpecControl.DataChanged += new EventHandler(ActivateApply);
        }        

        /// <summary>
        /// Runs after a binding pushes data to its control; only an active binding that succeeded
        /// is switched to OnPropertyChanged and refreshes the Type tooltip, failed or inactive
        /// bindings are left unchanged.
        /// </summary>
        void OnInterface_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if ((e.Binding.IsBinding) && (e.BindingCompleteState == BindingCompleteState.Success))
            {
                e.Binding.ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
                textType.ToolTip = editableEntity.EntityType;
            }
        }
        #region IDataDialog Members

        /// <summary>
        /// Setter only; a value that is not a ModeSwitchInterfacePart is ignored and leaves the
        /// dialog without wrapper or bindings.
        /// </summary>
        public override object DataObject
        {
            set
            {
                if (value is ModeSwitchInterfacePart)
                {                    
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // The result is cast with as, so a result that is not a BaseElement leaves
                    // entityCopy null.
                    this.entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    InitDialog();
                }
            }
        }
        #endregion
        /// <summary>
        /// Initializes the dialog according to the opened entity.
        /// </summary>
        private void InitDialog()
        {
            editableEntity = new ModeSwitchInterfacePartEntityWrapper(this.entityCopy as ModeSwitchInterfacePart);
            // The wrapper becomes the base DataObject before SetDataBinding, which needs
            // editableEntity already assigned.
            base.DataObject = this.editableEntity;
            this.SetDataBinding();

            // The interface mode drop-down shows the bound value but cannot change it, which keeps
            // the ComSpec tab decision below consistent with the mode.
            dropDownInterfaceMode.Enabled = false;
            // A Required part gets no ComSpec tab, so its page is removed; for any other
            // InterfaceClass value the ComSpec control receives the part and its mode declaration
            // group parts.
            if ((editableEntity.EditableEntity as InterfacePart).InterfaceMode == InterfaceClass.Required)
            {
                tabControlInternal.Controls.Remove(tabPageComSpec);
            }
            else
            {
                interfacePartComSpecControl.InterfacePart = editableEntity.EditableEntity;
                this.interfacePartComSpecControl.ModeDeclarationGroupParts = editableEntity.InterfaceElements;
            }
        }
        /// <summary>
        /// Initializes the data binding of the dialog.
        /// </summary>
        private void SetDataBinding()
        {
            // Without a wrapper nothing is bound.
            if (editableEntity != null)            
            {             
                // Apply Datasource
                if (this.commonBindingSource.DataSource != editableEntity)
                {
                    this.commonBindingSource.DataSource = editableEntity;                   
                }
                // 
                // Combobox: ModeSwitchInterfacePartEntityWrapper.InterfaceMode
                // 
                this.dropDownInterfaceMode.Items.Clear();
                // Items were cleared just before, so each InterfaceClass value appears once even
                // when this method runs again.
                this.dropDownInterfaceMode.AddRange(Enum.GetValues(typeof(InterfaceClass)));

                // A binding is added only when the control has none; WinForms rejects a second
                // binding on the same property.
                if (this.dropDownInterfaceMode.DataBindings.Count == 0)
                {
                    // Formatting enabled and OnPropertyChanged push a newly selected item into the
                    // wrapper's InterfaceMode immediately.
                    this.dropDownInterfaceMode.DataBindings.Add("SelectedItem", commonBindingSource, "InterfaceMode", true, DataSourceUpdateMode.OnPropertyChanged);                   
                }
                // 
                // Autosarname: ModeSwitchInterfacePartEntityWrapper.ArPortName
                // 
                if (this.textAutosarName.DataBindings.Count == 0)
                {
                    this.textAutosarName.DataBindings.Add("Text", commonBindingSource, "ArPortName", true, DataSourceUpdateMode.OnPropertyChanged);                    
                }
                //
                // Type: ModeSwitchInterfacePartEntityWrapper.EntityType
                //
                if (this.textType.DataBindings.Count == 0)
                {
                    // The Type box is read-only in the designer, so this binding only displays the
                    // wrapper's EntityType.
                    this.textType.DataBindings.Add("Text", commonBindingSource, "EntityType", true, DataSourceUpdateMode.OnPropertyChanged);                    
                    
                }
                
                // 
                // Gridcontrol: ModeSwitchInterfacePartEntityWrapper.InterfaceElements
                //
                if (this.commonBindingSourceModeDeclaration.DataSource != editableEntity.InterfaceElements)
                {
                    this.commonBindingSourceModeDeclaration.DataSource = editableEntity.InterfaceElements;
                }
                // The grid's data source is set on every call, even when the binding source itself
                // was unchanged.
                this.gridButtonControl.GridBaseControl.DataSource = this.commonBindingSourceModeDeclaration;

                textType.ToolTip = editableEntity.EntityType;
            }
        }

        #region IDialog Members
        private bool isValid;
        public override bool IsValid
        {
            get
            {
                return isValid;
            }
        }
        #endregion
        #region IPropertiesDialog Members

        private IDialogManager dialogManager;
        private IValidationManager validationManager;

        /// <summary>
        /// The setter also hands the manager to the ComSpec control, so its dialogs go through the
        /// same manager.
        /// </summary>
        public IDialogManager DialogManager
        {
            set
            {
                dialogManager = value;
				interfacePartComSpecControl.DialogManager = value;
            }
            get { return dialogManager; }
        }

        public IValidationManager ValidationManager
        {
            set { validationManager = value; }
            get { return validationManager; }
        }

        #endregion

        #region IPropertiesDialog Members

        /// <summary>
        /// A call of the ShowSubDialog method results always in a call of the ShowDialog method
        /// of the dialog manager, because different additional methods like ObjectList are not needed anymore.
        /// </summary>
        /// <param name="entity">The entity to show</param>
        /// <returns>The dialog result, which should be returned to the dialog manager</returns>
        public override System.Windows.Forms.DialogResult ShowSubDialog(object entity)
        {
            // Without a dialog manager no dialog opens and Cancel is returned.
            if (DialogManager != null)
            {
                return dialogManager.ShowDialog(entity, this);
            }
            return System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region GeneralTabDialog events                        
        /// <summary>
        /// abort the state
        /// </summary>
        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // The pool dialog is ended before the base class handles the cancel.
            iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);
        }
        /// <summary>
        /// save the dialog contents on hit accept button
        /// </summary>
        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base class handles Accept first; only on a true result is the pool dialog ended,
            // a false result leaves it open.
            bool returnValue = base.OnButtonAcceptClicked(sender, e);
            if (returnValue)
            {
                iPool.CancelDialog();
            }
            return returnValue;

        }
        /// <summary>
        /// save the dialog contents on hit apply button
        /// </summary>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // An invalid wrapper sets isValid to false and only the base class apply runs;
            // ApplyDialog is not called, so nothing is committed to the pool.
            if (!editableEntity.IsValid)
            {
                // set the flag to false cause by some errors which leads to lost of the data.
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
            else
            {
                // set the initial state
                isValid = true;

                try
                {
                    // The wait cursor is shown while ApplyDialog runs; the finally block restores
                    // the default cursor even if ApplyDialog throws.
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();
                    iPool.ApplyDialog();
                    // Apply stays disabled until a later edit fires ActivateApply again, and the
                    // caption is taken from the wrapper after the commit.
                    ButtonApply.Enabled = false;
                    this.Text = editableEntity.DialogCaption;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// shows context help
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The help target is dialog 101 with a subdivision chosen by the selected tab; for
            // example the ComSpec tab gives 101, 730, 671, and a tab matching none of the three
            // gives subdivision 361 in domain 130.
            int dialogID = 101;
            int domainID = 730;
            int idSubdiv = 0;

            if (tabControlInternal.SelectedTab == tabPageGeneral)
                idSubdiv = 328;
            else if (tabControlInternal.SelectedTab == tabPageModeDeclarationGroups)
                idSubdiv = 326;
            else if (tabControlInternal.SelectedTab == tabPageComSpec)
                idSubdiv = 671;
            else
            {
                idSubdiv = 361;
                domainID = 130;
            }

            // When no help context is created, nothing is shown.
            helpContext = HelpManager.CreateHelpContext(dialogID, domainID, idSubdiv);

            if (helpContext != null)
            {
                helpContext.Show();
            }
        }
        #endregion
        

        #region grid button control events
        /// <summary>
        /// Handles property clicked action of the grid button control.
        /// </summary>
        void OnOpenElementClicked(object sender, EventArgs e)
        {
            // Only exactly one selected row opens a dialog; zero or several selected rows do
            // nothing.
            if (gridButtonControl.View.SelectedRowsCount == 1)
            {
                if (editableEntity != null)
                {
                    // SelectedDataSourceIndex is the selected row's index in the data source,
                    // which the wrapper turns into a part; a null part opens no dialog.
                    Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart element = this.editableEntity.GetElementAt(gridButtonControl.SelectedDataSourceIndex);
                    if (element != null)
                    {
                        ShowSubDialog(element);
                    }

                    // The grid is refreshed after the sub-dialog so edited names appear; this also
                    // runs when no part was found.
                    gridButtonControl.View.RefreshData();
                }
            }     
      
        }
        #endregion
        #region Disposing
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container owns both binding sources and the error provider, so
            // disposing it releases them.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private TabPage tabPageModeDeclarationGroups;
        private CommonBindingSource commonBindingSource;
        private GridButtonControl gridButtonControl;
        private TextControl textAutosarName;
        private TextControl textType;
        private DropDownControl dropDownInterfaceMode;
        private CommonErrorProvider commonErrorProvider;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private CommonBindingSource commonBindingSourceModeDeclaration;
        private TabPage tabPageComSpec;
        private InterfacePartComSpecControl interfacePartComSpecControl;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageModeDeclarationGroups = new System.Windows.Forms.TabPage();
            this.gridButtonControl = new torneTec.SystemDesk.DialogFoundation.ComplexControls.GridButtonControl();
            this.commonBindingSourceModeDeclaration = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.textAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.textType = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
            this.dropDownInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.DropDownControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.tabPageComSpec = new System.Windows.Forms.TabPage();
            this.interfacePartComSpecControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ComSpecs.InterfacePartComSpecControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelInterfaceMode = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelAutosarName = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelType = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.tabPageModeDeclarationGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeDeclaration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            this.tabPageComSpec.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.textAutosarName);
            this.tabPageGeneral.Controls.Add(this.textType);
            this.tabPageGeneral.Controls.Add(this.dropDownInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelInterfaceMode);
            this.tabPageGeneral.Controls.Add(labelAutosarName);
            this.tabPageGeneral.Controls.Add(labelType);
            this.tabPageGeneral.Size = new System.Drawing.Size(534, 335);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelAutosarName, 0);
            this.tabPageGeneral.Controls.SetChildIndex(labelInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownInterfaceMode, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textType, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.textAutosarName, 0);
            // 
            // tabControlInternal
            // 
            this.tabControlInternal.Controls.Add(this.tabPageModeDeclarationGroups);
            this.tabControlInternal.Controls.Add(this.tabPageComSpec);
            this.tabControlInternal.Size = new System.Drawing.Size(542, 361);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageComSpec, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageModeDeclarationGroups, 0);
            this.tabControlInternal.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(542, 383);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(542, 361);
            // 
            // labelInterfaceMode
            // 
            labelInterfaceMode.AccessibleName = "dsLabel";
            labelInterfaceMode.Location = new System.Drawing.Point(6, 161);
            labelInterfaceMode.Name = "labelInterfaceMode";
            labelInterfaceMode.Size = new System.Drawing.Size(81, 13);
            labelInterfaceMode.TabIndex = 9;
            labelInterfaceMode.Text = "Interface mode:";
            // 
            // labelAutosarName
            // 
            labelAutosarName.AccessibleName = "dsLabel";
            labelAutosarName.Location = new System.Drawing.Point(6, 135);
            labelAutosarName.Name = "labelAutosarName";
            labelAutosarName.Size = new System.Drawing.Size(91, 13);
            labelAutosarName.TabIndex = 8;
            labelAutosarName.Text = "AUTOSAR name:";
            // 
            // labelType
            // 
            labelType.AccessibleName = "dsLabel";
            labelType.Location = new System.Drawing.Point(6, 109);
            labelType.Name = "labelType";
            labelType.Size = new System.Drawing.Size(34, 13);
            labelType.TabIndex = 7;
            labelType.Text = "Type:";
            // 
            // tabPageModeDeclarationGroups
            // 
            this.tabPageModeDeclarationGroups.Controls.Add(this.gridButtonControl);
            this.tabPageModeDeclarationGroups.Location = new System.Drawing.Point(4, 22);
            this.tabPageModeDeclarationGroups.Name = "tabPageModeDeclarationGroups";
            this.tabPageModeDeclarationGroups.Size = new System.Drawing.Size(534, 335);
            this.tabPageModeDeclarationGroups.TabIndex = 2;
            this.tabPageModeDeclarationGroups.Text = "Mode Declaration Groups";
            this.tabPageModeDeclarationGroups.UseVisualStyleBackColor = true;
            // 
            // gridButtonControl
            // 
            this.gridButtonControl.AutoSize = false;
            this.gridButtonControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControl.EnableGridMenu = true;
            // 
            // gridButtonControl.Grid
            // 
            this.gridButtonControl.Grid.DataSource = this.commonBindingSourceModeDeclaration;
            this.gridButtonControl.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridButtonControl.Grid.EmbeddedNavigator.Name = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.gridButtonControl.Grid.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControl.Grid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridButtonControl.Grid.LookAndFeel.UseWindowsXPTheme = true;
            this.gridButtonControl.Grid.Name = "GridBaseControl";
            this.gridButtonControl.Grid.ShowOnlyPredefinedDetails = true;
            this.gridButtonControl.Grid.Size = new System.Drawing.Size(534, 306);
            this.gridButtonControl.Grid.TabIndex = 0;
            this.gridButtonControl.Location = new System.Drawing.Point(0, 0);
            this.gridButtonControl.Name = "gridButtonControl";
            this.gridButtonControl.ShowMenuItemDelete = true;
            this.gridButtonControl.ShowMenuItemNew = true;
            this.gridButtonControl.ShowMenuItemNew2 = false;
            this.gridButtonControl.ShowMenuItemProperties = true;
            this.gridButtonControl.ShowMenuItemTypeProperties = false;
            this.gridButtonControl.Size = new System.Drawing.Size(534, 335);
            this.gridButtonControl.TabIndex = 0;
            // 
            // gridButtonControl.View
            // 
            this.gridButtonControl.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridButtonControl.View.GridControl = this.gridButtonControl.Grid;
            this.gridButtonControl.View.Name = "GridMainView";
            this.gridButtonControl.View.OptionsBehavior.Editable = false;
            this.gridButtonControl.View.OptionsCustomization.AllowFilter = false;
            this.gridButtonControl.View.OptionsMenu.EnableColumnMenu = false;
            this.gridButtonControl.View.OptionsNavigation.UseTabKey = false;
            this.gridButtonControl.View.OptionsView.ShowGroupPanel = false;
            this.gridButtonControl.View.OptionsView.ShowIndicator = false;
            // 
            // commonBindingSourceModeDeclaration
            // 
            this.commonBindingSourceModeDeclaration.DataSource = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ModeDeclarationGroupPartEntityWrapper);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "EntityName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Library Element";
            this.gridColumn2.FieldName = "LibraryElementName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // textAutosarName
            // 
            this.textAutosarName.AccessibleName = "dsText";
            this.textAutosarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textAutosarName.AutoSize = false;
            this.textAutosarName.Location = new System.Drawing.Point(103, 131);
            this.textAutosarName.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textAutosarName.Name = "textAutosarName";
            this.textAutosarName.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textAutosarName.Size = new System.Drawing.Size(423, 20);
            this.textAutosarName.TabIndex = 2;
            this.textAutosarName.ToolTip = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textAutosarName.ToolTipTitle = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // textType
            // 
            this.textType.AccessibleName = "dsText";
            this.textType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textType.AutoSize = false;
            this.textType.Location = new System.Drawing.Point(103, 105);
            this.textType.MaximumSize = new System.Drawing.Size(10000, 20);
            this.textType.Name = "textType";
            this.textType.ReadOnly = true;
            this.textType.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.textType.Size = new System.Drawing.Size(423, 20);
            this.textType.TabIndex = 1;
            this.textType.ToolTip = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.textType.ToolTipTitle = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            // 
            // dropDownInterfaceMode
            // 
            this.dropDownInterfaceMode.AccessibleName = "dsDropDown";
            this.dropDownInterfaceMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownInterfaceMode.AutoSize = false;
            this.dropDownInterfaceMode.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dropDownInterfaceMode.Location = new System.Drawing.Point(103, 157);
            this.dropDownInterfaceMode.MaximumSize = new System.Drawing.Size(10000, 20);
            this.dropDownInterfaceMode.MinimumSize = new System.Drawing.Size(30, 20);
            this.dropDownInterfaceMode.Name = "dropDownInterfaceMode";
            this.dropDownInterfaceMode.ReadOnly = false;
            this.dropDownInterfaceMode.RegExMask = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedIndex = -1;
            this.dropDownInterfaceMode.SelectedItem = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.SelectedValue = global::torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownInterfaceMode.Size = new System.Drawing.Size(133, 20);
            this.dropDownInterfaceMode.TabIndex = 3;
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            this.commonErrorProvider.DataSource = this.commonBindingSource;
            // 
            // tabPageComSpec
            // 
            this.tabPageComSpec.Controls.Add(this.interfacePartComSpecControl);
            this.tabPageComSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageComSpec.Name = "tabPageComSpec";
            this.tabPageComSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComSpec.Size = new System.Drawing.Size(534, 335);
            this.tabPageComSpec.TabIndex = 3;
            this.tabPageComSpec.Text = "ComSpec";
            this.tabPageComSpec.UseVisualStyleBackColor = true;
            // 
            // interfacePartComSpecControl
            // 
            this.interfacePartComSpecControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interfacePartComSpecControl.Location = new System.Drawing.Point(3, 3);
            this.interfacePartComSpecControl.Name = "interfacePartComSpecControl";
            this.interfacePartComSpecControl.Size = new System.Drawing.Size(528, 329);
            this.interfacePartComSpecControl.TabIndex = 0;
            // 
            // ModeSwitchInterfacePartDialog
            // 
            this.ClientSize = new System.Drawing.Size(542, 423);
            this.Name = "ModeSwitchInterfacePartDialog";
            this.Text = "ModeSwitchInterfacePartDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            this.tabPageModeDeclarationGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridButtonControl.View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceModeDeclaration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            this.tabPageComSpec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
