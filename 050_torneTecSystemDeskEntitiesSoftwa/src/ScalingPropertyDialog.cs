using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This dialog is used to provide the properties for scaling type.
    /// </summary>
    internal class ScalingPropertyDialog : PropertiesBaseControlScalingType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The tab control sits at child index 0, and its General and Advanced pages are
        /// Controls[0] and Controls[1]; the selection dialog enables those pages by index, so their
        /// order must stay as it is.
        /// </summary>
        private TabControl tabScaling;
        private TabPage tabGeneral;
        private TabPage tabAdvanced;
        private EntityFoundation.Presentation.CommonControls.Advanced advanced;
        private Scaling scaling;
        private ContextMenuStrip cmnuScaling;
        private ToolStripMenuItem cmnuNew;
        private ToolStripMenuItem cmnuDelete;
        /// <summary>
        /// Initializes an instance of ScalingPropertyDialog.
        /// </summary>
        public ScalingPropertyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards property changes of the edited scaling type.
        /// </summary>
        private void EditableScaling_PropertyChanged(object sender, EventArgs e)
        {
            // If the TypeEditor's drop-down control (this Control) has been left without hitting 'OK' button,
            // a PropertyChanged event is sent to the Designer to indicate that property value has changed,
            // even though the OK button has not been clicked.
            if (this.dataChanged != null)
            {
                // Forwards the event without waiting for Apply, so the designer sees a change as
                // soon as the edited entity raises PropertyChanged.
                DataChanged(sender, e);
            }
        }


        /// <summary>
        /// Binds additional controls to their datastrings.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            // Bindings are set up before the PropertyChanged subscription, so events raised while
            // binding are not forwarded.
            this.advanced.BindingToAuthor(this.bindingSource);
            // If the TypeEditor's drop-down control (this Control) has been left without hitting 'OK' button,
            // a PropertyChanged event is sent to the Designer to indicate that property value has changed,
            // even though the OK button has not been clicked.
            this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.EditableScaling_PropertyChanged);
        }

        /// <summary>
        /// Data objects of additional controls.
        /// </summary>
        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            this.scaling.DataObjects = value;
            // The custom attribute lists are copied before they are handed to the Advanced grids,
            // so the grids work on those copies.
            this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
            this.advanced.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
            this.advanced.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
        }

        /// <summary>
        /// Data modified event handler for additional controls.
        /// </summary>
        protected override void AdditionalDataChanged(EventHandler value)
        {
            // A null handler leaves the handlers already set on the child controls as they are.
            if (value != null)
            {
                this.advanced.CustomAttribute.DataChanged = value;
                this.scaling.DataChanged = value;
            }
        }
        /// <summary>
        /// Sets container object of all additional controls.
        /// </summary>
        protected override void AdditionalContainerObjects(object value)
        {
            // A null container leaves the container already set on the child controls as they are.
            if (value != null)
            {
                this.advanced.CustomAttribute.ContainerObject = value;
                this.scaling.ContainerObject = value;
            }
        }
        /// <summary>
        /// Validates the properties in the user dialog.
        /// </summary>
        public override void Apply()
        {
            // The General page applies its values first, and the base Apply runs after it.
            this.scaling.Apply();
            base.Apply();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabScaling = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.scaling = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Scaling();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
            this.cmnuScaling = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tabScaling.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.cmnuScaling.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabScaling
            // 
            this.tabScaling.Controls.Add(this.tabGeneral);
            this.tabScaling.Controls.Add(this.tabAdvanced);
            this.tabScaling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabScaling.Location = new System.Drawing.Point(0, 0);
            this.tabScaling.Name = "tabScaling";
            this.tabScaling.SelectedIndex = 0;
            this.tabScaling.Size = new System.Drawing.Size(400, 378);
            this.tabScaling.TabIndex = 0;
            this.tabScaling.Tag = "730";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.scaling);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(392, 352);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Tag = "340";
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // scaling
            // 
            this.scaling.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scaling.ContainerObject = null;
            this.scaling.DataChanged = null;
            this.scaling.DataObjects = null;
            this.scaling.Location = new System.Drawing.Point(-3, 3);
            this.scaling.Name = "scaling";
            this.scaling.Size = new System.Drawing.Size(393, 343);
            this.scaling.TabIndex = 1;
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.advanced);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(559, 377);
            this.tabAdvanced.TabIndex = 1;
            this.tabAdvanced.Tag = "361";
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // advanced
            // 
            this.advanced.DataChanged = null;
            this.advanced.DataObjects = null;
            this.advanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advanced.Location = new System.Drawing.Point(3, 3);
            this.advanced.Name = "advanced";
            this.advanced.Size = new System.Drawing.Size(553, 371);
            this.advanced.TabIndex = 0;
            // 
            // cmnuScaling
            // 
            this.cmnuScaling.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuNew,
            this.cmnuDelete});
            this.cmnuScaling.Name = "cmnuScaling";
            this.cmnuScaling.Size = new System.Drawing.Size(117, 48);
            // 
            // cmnuNew
            // 
            this.cmnuNew.Name = "cmnuNew";
            this.cmnuNew.Size = new System.Drawing.Size(116, 22);
            this.cmnuNew.Text = "New";
            // 
            // cmnuDelete
            // 
            this.cmnuDelete.Name = "cmnuDelete";
            this.cmnuDelete.Size = new System.Drawing.Size(116, 22);
            this.cmnuDelete.Text = "Delete";
            // 
            // ScalingPropertyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabScaling);
            this.Name = "ScalingPropertyDialog";
            this.Size = new System.Drawing.Size(400, 400);
            this.Controls.SetChildIndex(this.tabScaling, 0);
            this.tabScaling.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabAdvanced.ResumeLayout(false);
            this.cmnuScaling.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

    }
}
