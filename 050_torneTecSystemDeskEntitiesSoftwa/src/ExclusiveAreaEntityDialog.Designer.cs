namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using torneTec.SystemDesk.DialogFoundation.Controls;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

    public partial class ExclusiveAreaEntityDialog
    {
        private System.ComponentModel.IContainer components;

        private LabelBaseControl labelOptimization;

        private DropDownControl dropDownOptimization;

        private CommonBindingSource commonBindingSource;

        /// <summary>
        /// Initializes the controls on the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelOptimization = new LabelBaseControl();
            this.dropDownOptimization = new DropDownControl();
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();

            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelOptimization);
            this.tabPageGeneral.Controls.Add(this.dropDownOptimization);
            this.tabPageGeneral.Size = new Size ( 534, 338 );
            this.tabPageGeneral.Controls.SetChildIndex(this.dropDownOptimization, 0);
            this.tabPageGeneral.Controls.SetChildIndex( this.labelOptimization, 0);
            this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);

            this.tabControlInternal.Size = new Size( 542, 364);
            this.panelMain.Size = new Size(542, 386);
            this.panelContents.Size = new Size(542, 364);
            // 
            // labelOptimization
            // 
            this.labelOptimization.AccessibleName = "dsLabel";
            this.labelOptimization.Location = new Point( 6, 109);
            this.labelOptimization.Name = "labelOptimization";
            this.labelOptimization.Size = new Size( 67, 13);
            this.labelOptimization.TabIndex = 1;
            this.labelOptimization.Text = "Optimization:";
            // 
            // dropDownOptimization
            // 
            this.dropDownOptimization.AccessibleName = "dsDropDown";
            this.dropDownOptimization.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dropDownOptimization.AutoSize = false;
            this.dropDownOptimization.DropDownStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dropDownOptimization.Location = new Point( 103, 105);
            this.dropDownOptimization.MaximumSize = new Size( 10000, 20);
            this.dropDownOptimization.MinimumSize = new Size( 30, 20);
            this.dropDownOptimization.Name = "dropDownOptimization";
            this.dropDownOptimization.ReadOnly = false;
            this.dropDownOptimization.RegExMask = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownOptimization.SelectedIndex = -1;
            this.dropDownOptimization.SelectedItem = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownOptimization.SelectedValue = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dropDownOptimization.Size = new Size( 211, 20);
            this.dropDownOptimization.TabIndex = 2;

            // 
            // ExclusiveAreaEntityDialog
            // 
            this.ClientSize = new Size(542, 421);
            this.Name = "ExclusiveAreaEntityDialog";
            this.Text = "Exclusive Area";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout ( false );
        }
    }
}
