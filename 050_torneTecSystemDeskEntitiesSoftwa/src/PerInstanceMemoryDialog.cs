#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This control is based on the <see cref="BaseControl"/> class and is used by multiple wizard pages to supply a gui for
    /// a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory"/>.    
    /// </summary>
    internal class PerInstanceMemoryDialog : PropertiesBaseControlPerInstanceMemory
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        private TabControl tabPerInstanceMemoryDialog;
        private TabPage pageGeneral;
        private TabPage pageAdvanced;
        private Advanced advanced;
        private perInstanceMemoryGeneral perInstanceMemoryGeneral;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PerInstanceMemoryDialog class.
        /// </summary>
        public PerInstanceMemoryDialog()
        {
            this.InitializeComponent();
        }// End Constructor

        #endregion

        #region Methods

        /// <summary>
        /// Methods to be overwritten to allow specific Bindings.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            // Without an entity neither the custom attribute binding nor change forwarding is set
            // up.
            if (null != this.editableEntity)
            {
                // Binding CustomAttributes
                this.advanced.BindingToAuthor(this.bindingSource);

                // Event handling
                ((EntityBase)(this.editableEntity)).PropertyChanged += new PropertyChangedEventHandler(this.Editable_PropertyChanged);
            }
        }//End AdditionalBindToDataSources

        /// <summary>
        /// Set the Container component to PerInstanceMemoryCreationForm.
        /// </summary>
        /// <param name="value">The component which contains this control.</param>
        protected override void AdditionalContainerObjects(object value)
        {
            // The container object is passed on to the custom attribute control, which needs it
            // for its own dialogs.
            this.advanced.CustomAttribute.ContainerObject = value;
        }//End AdditionalContainerObjects
    
        /// <summary>
        /// Set the <see cref="EventHandler"/> to the containing controls.
        /// </summary>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // Set own DataChanged event
            this.perInstanceMemoryGeneral.DataChanged = value;

            // Set data changed events for containing controls
            this.advanced.CustomAttribute.DataChanged = value;
        }

        /// <summary>
        /// Sets the data objects for all other controls.
        /// </summary>
        /// <param name="value">The data objects.</param>
        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            // The general page gets the whole list but uses only its first element.
            this.perInstanceMemoryGeneral.DataObjects = value;

            // Shallow copy for custom attributes
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.advanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;

            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
            this.advanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
        }//End AdditionalDataObjects

        #endregion

        #region Properties

        /// <summary>
        /// Validates the data is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public override bool IsValid
        {
            get
            {
                // Both tabs must be valid; an error on a hidden tab still blocks the dialog.
                return this.perInstanceMemoryGeneral.IsValid && this.advanced.IsValid;
            }
        }

        #endregion

        #region Protected Methods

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
        }// End Protected Dispose

        #endregion

        #region Designer code

        /// <summary>
        /// Initialization of the control components
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerInstanceMemoryDialog));
            this.tabPerInstanceMemoryDialog = new System.Windows.Forms.TabControl();
            this.pageGeneral = new System.Windows.Forms.TabPage();
            this.perInstanceMemoryGeneral = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.perInstanceMemoryGeneral();
            this.pageAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.tabPerInstanceMemoryDialog.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPerInstanceMemoryDialog
            // 
            this.tabPerInstanceMemoryDialog.Controls.Add(this.pageGeneral);
            this.tabPerInstanceMemoryDialog.Controls.Add(this.pageAdvanced);
            resources.ApplyResources(this.tabPerInstanceMemoryDialog, "tabPerInstanceMemoryDialog");
            this.tabPerInstanceMemoryDialog.Name = "tabPerInstanceMemoryDialog";
            this.tabPerInstanceMemoryDialog.SelectedIndex = 0;
            this.tabPerInstanceMemoryDialog.Tag = "730";
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.perInstanceMemoryGeneral);
            resources.ApplyResources(this.pageGeneral, "pageGeneral");
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Tag = "580";
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // perInstanceMemoryGeneral
            // 
            this.perInstanceMemoryGeneral.DataChanged = null;
            this.perInstanceMemoryGeneral.DataObjects = null;
            resources.ApplyResources(this.perInstanceMemoryGeneral, "perInstanceMemoryGeneral");
            this.perInstanceMemoryGeneral.Name = "perInstanceMemoryGeneral";
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.advanced);
            resources.ApplyResources(this.pageAdvanced, "pageAdvanced");
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Tag = "361";
            this.pageAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            resources.ApplyResources(this.advanced, "advanced");
            this.advanced.Name = "advanced";
            // 
            // PerInstanceMemoryDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPerInstanceMemoryDialog);
            this.Name = "PerInstanceMemoryDialog";
            this.Controls.SetChildIndex(this.tabPerInstanceMemoryDialog, 0);
            this.tabPerInstanceMemoryDialog.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);
        }// End InitializeComponent

        #endregion

    }// End Class PerInstanceMemoryDialog
}//End namespace SoftwareSystems.Presentation
