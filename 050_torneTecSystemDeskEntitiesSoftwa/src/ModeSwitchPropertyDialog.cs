/*
 * Shows a mode switch interface type on three tabs, General, Mode Declaration Groups and Advanced,
 * and passes the editing state on to the control on each tab. The DataObjects setter first
 * rewrites the list's first element: a mode switch value or part is replaced by the interface type
 * it refers to, so the tabs receive the type itself. The overridden Additional methods then give
 * the container, the data list and the change handler to each tab, and bind the author field
 * through the inherited binding source. The dialog counts as valid only when every tab is valid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.ModeSwitch;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Closes the generic base over ModeSwitchInterfaceType so the dialog below derives from a
    /// non-generic class.
    /// </summary>
    internal class PropertiesBaseControlModeSwitchInterfaceType : PropertiesBaseControl<ModeSwitchInterfaceType> 
    {
    }

    /// <summary>
    /// ModeSwitchInterface Property dialog
    /// </summary>
    internal class ModeSwitchPropertyDialog : PropertiesBaseControlModeSwitchInterfaceType
    {
        /// <summary>
        /// container of dialog components
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// constructor call the InitializeComponent()
        /// </summary>
        public ModeSwitchPropertyDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets all objects to be edited
        /// </summary>
        public override IList DataObjects
        {
            get
            {
                return this.objectList;
            }

            set
            {
                if (value != null)
                {
                    IList testList = value;
                    // Null and empty lists are ignored, and the objects already set stay bound.
                    if ((testList != null) && (testList.Count > 0))
                    {
                        //get all objects which can be edited
                        this.GetObjects(testList);
                        //test the first object only                        
                        if (testList[0] != null)
                        {
                            // GetObjects writes null to index 0 when the first element is none of
                            // the three handled types, and in that case the base never receives
                            // the list. Example: a list holding a ModeSwitchInterfacePart p
                            // becomes a list holding p.ModeSwitchEntityType and is passed on.
                            base.DataObjects = testList;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// get the editable objects
        /// </summary>
        /// <param name="objectList">List of objects to edit</param>
        private void GetObjects(IList objectList)
        {
            if (objectList != null && objectList.Count > 0)
            {
                ModeSwitchInterfaceType modeSwitchType = null;

                // The checks run in this order: value, part, type. A value reaches its type
                // through its target part.
                if (objectList[0] is ModeSwitchInterfaceValue)
                {
                    modeSwitchType =
                        (objectList[0] as ModeSwitchInterfaceValue).ModeSwitchInterfaceEntityPartTarget.
                            ModeSwitchEntityType;
                }
                else if (objectList[0] is ModeSwitchInterfacePart)
                {
                    modeSwitchType =
                        (objectList[0] as ModeSwitchInterfacePart).ModeSwitchEntityType;
                }
                else if (objectList[0] is ModeSwitchInterfaceType)
                {
                    modeSwitchType = objectList[0] as ModeSwitchInterfaceType;
                }

                // Only the first element is replaced, and it is replaced in the caller's own list,
                // so the caller sees the substitution. Later elements are left unchanged.
                objectList[0] = modeSwitchType;
            }
        }

        /// <summary>
        /// Additional the object to edit
        /// </summary>
        /// <param name="value">to container object</param>
        protected override void AdditionalContainerObjects(object value)
        {
            // The general tab gets the argument, while the groups tab and the custom-attribute
            // control read the inherited containerObject field.
            this.modeSwitchInterfaceGeneral.ContainerObject = value;
            this.modeDeclarationGroups.ContainerObject = this.containerObject;                        
            this.advanced.CustomAttribute.ContainerObject = this.containerObject;
        }

        /// <summary>
        /// Binding of additinal objects
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {                
                // The author field on the Advanced tab binds to the same inherited binding source
                // as the rest of the dialog.
                this.advanced.BindingToAuthor(this.bindingSource);                
            }
        }

        /// <summary>
        /// Data Objects
        /// </summary>
        /// <param name="value"> value</param>
        protected override void AdditionalDataObjects(IList value)
        {
            if (value != null)
            {
                #region General

                // The general tab binds only the first element of this list.
                this.modeSwitchInterfaceGeneral.DataObjects = value;

                #endregion

                #region Mode Declarations

                // ShallowCopyOfChilds is called on the groups collection before the groups tab
                // receives the data.
                this.editableEntity.ModeDeclarationGroupInterfaceElementsGui.ShallowCopyOfChilds();

                this.modeDeclarationGroups.DataObjects = value;

                #endregion

                #region Attributes

                // The custom attribute lists go to the Advanced tab only when both exist. If
                // either one is null, neither is copied or shown.
                if (this.editableEntity.CustomFileAttributesGui != null && this.editableEntity.CustomStringAttributesGui != null)
                {
                    this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
                    this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
                    this.advanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
                    this.advanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
                }
            #endregion
            }

            // The inherited Editable_PropertyChanged handler is attached to the editable entity
            // after the tabs have received their data.
            this.editableEntity.PropertyChanged += new PropertyChangedEventHandler(this.Editable_PropertyChanged);
        }

        /// <summary>
        /// additional data Changed
        /// </summary>
        /// <param name="value">value</param>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // One handler is shared by all three tabs, so a change on any tab reaches the same
            // listener.
            this.modeSwitchInterfaceGeneral.DataChanged = value;            
            this.modeDeclarationGroups.DataChanged = value;
            this.advanced.DataChanged = value;
            
        }

        /// <summary>
        /// gets IsValid combined with base
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // The && chain stops at the first invalid tab, so the later tabs are not queried
                // once one fails.
                return this.modeSwitchInterfaceGeneral.IsValid
                && this.modeDeclarationGroups.IsValid 
                && this.advanced.IsValid;
            }
        }

        #region GUI code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method for Designer support - modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabModePropertyDialog = new System.Windows.Forms.TabControl();
            this.pageGeneral = new System.Windows.Forms.TabPage();
            this.modeSwitchInterfaceGeneral = new ModeSwitchGeneral();
            this.pageModeDeclarationGroups = new System.Windows.Forms.TabPage();
            this.modeDeclarationGroups = new ModeDeclarationGroups();
            this.pageAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new Advanced();
            this.tabModePropertyDialog.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageModeDeclarationGroups.SuspendLayout();
            this.pageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabModePropertyDialog
            // 
            this.tabModePropertyDialog.Controls.Add(this.pageGeneral);
            this.tabModePropertyDialog.Controls.Add(this.pageModeDeclarationGroups);
            this.tabModePropertyDialog.Controls.Add(this.pageAdvanced);
            this.tabModePropertyDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabModePropertyDialog.Location = new System.Drawing.Point(0, 0);
            this.tabModePropertyDialog.Name = "tabModePropertyDialog";
            this.tabModePropertyDialog.SelectedIndex = 0;
            this.tabModePropertyDialog.Size = new System.Drawing.Size(608, 354);
            this.tabModePropertyDialog.TabIndex = 3;
            this.tabModePropertyDialog.Tag = "730";
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.modeSwitchInterfaceGeneral);
            this.pageGeneral.Location = new System.Drawing.Point(4, 22);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Size = new System.Drawing.Size(600, 328);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.Tag = "325";
            this.pageGeneral.Text = "General";
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // modeSwitchInterfaceGeneral
            // 
            this.modeSwitchInterfaceGeneral.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.modeSwitchInterfaceGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeSwitchInterfaceGeneral.Location = new System.Drawing.Point(0, 0);
            this.modeSwitchInterfaceGeneral.Name = "modeSwitchInterfaceGeneral";
            this.modeSwitchInterfaceGeneral.Size = new System.Drawing.Size(600, 328);
            this.modeSwitchInterfaceGeneral.TabIndex = 0;
            // 
            // pageModeDeclarationGroups
            // 
            this.pageModeDeclarationGroups.Controls.Add(this.modeDeclarationGroups);
            this.pageModeDeclarationGroups.Location = new System.Drawing.Point(4, 22);
            this.pageModeDeclarationGroups.Name = "pageModeDeclarationGroups";
            this.pageModeDeclarationGroups.Size = new System.Drawing.Size(600, 328);
            this.pageModeDeclarationGroups.TabIndex = 2;
            this.pageModeDeclarationGroups.Tag = "326";
            this.pageModeDeclarationGroups.Text = "Mode Declaration Groups";
            this.pageModeDeclarationGroups.UseVisualStyleBackColor = true;
            // 
            // modeDeclarationGroups
            // 
            this.modeDeclarationGroups.ContainerObject = null;
            this.modeDeclarationGroups.DataChanged = null;
            this.modeDeclarationGroups.DataObjects = null;
            this.modeDeclarationGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeDeclarationGroups.Location = new System.Drawing.Point(0, 0);
            this.modeDeclarationGroups.Name = "modeDeclarationGroups";
            this.modeDeclarationGroups.Size = new System.Drawing.Size(600, 328);
            this.modeDeclarationGroups.TabIndex = 0;
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.advanced);
            this.pageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Size = new System.Drawing.Size(600, 328);
            this.pageAdvanced.TabIndex = 5;
            this.pageAdvanced.Tag = "361";
            this.pageAdvanced.Text = "Advanced";
            this.pageAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            this.advanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            this.advanced.Location = new System.Drawing.Point(-3, -1);
            this.advanced.Name = "advanced";
            this.advanced.Size = new System.Drawing.Size(600, 331);
            this.advanced.TabIndex = 0;
            // 
            // ModeSwitchPropertyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabModePropertyDialog);
            this.Name = "ModeSwitchPropertyDialog";
            this.Size = new System.Drawing.Size(608, 376);
            this.Controls.SetChildIndex(this.tabModePropertyDialog, 0);
            this.tabModePropertyDialog.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageModeDeclarationGroups.ResumeLayout(false);
            this.pageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// controls for tabs
        /// </summary>
        private TabControl tabModePropertyDialog;
        /// <summary>
        /// tab general control
        /// </summary>
        private TabPage pageGeneral;
        /// <summary>
        /// tab mode declaration group control
        /// </summary>
        private TabPage pageModeDeclarationGroups;
        /// <summary>
        /// tab customized control
        /// </summary>
        private TabPage pageAdvanced;
        /// <summary>
        /// advance control
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced advanced;
        /// <summary>
        /// mode declaration group control
        /// </summary>
        private ModeDeclarationGroups modeDeclarationGroups;
        /// <summary>
        /// general control
        /// </summary>
        private ModeSwitchGeneral modeSwitchInterfaceGeneral;

        #endregion
    }
}
