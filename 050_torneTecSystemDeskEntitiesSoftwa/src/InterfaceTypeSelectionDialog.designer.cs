using DevExpress.XtraEditors.Controls;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation {
    partial class InterfaceTypeSelectionDialog {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        }

       private void InitializeComponent()
       {
           this.dropDownSelectInterface = new torneTec.SystemDesk.DialogFoundation.Controls.ImageDropDownControl();
           torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
           this.panelMain.SuspendLayout();
           this.panelContents.SuspendLayout();
           this.SuspendLayout();
           // 
           // panelMain
           // 
           this.panelMain.Size = new System.Drawing.Size(442, 86);
           // 
           // panelContents
           // 
           this.panelContents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
           this.panelContents.Controls.Add(this.dropDownSelectInterface);
           this.panelContents.Controls.Add(labelBaseControl1);
           this.panelContents.Dock = System.Windows.Forms.DockStyle.Fill;
           this.panelContents.Size = new System.Drawing.Size(442, 86);
           // 
           // labelBaseControl1
           // 
           labelBaseControl1.AccessibleName = "dsLabel";
           labelBaseControl1.Location = new System.Drawing.Point(3, 39);
           labelBaseControl1.Name = "labelBaseControl1";
           labelBaseControl1.Size = new System.Drawing.Size(75, 13);
           labelBaseControl1.TabIndex = 0;
           labelBaseControl1.Text = "&Interface type:";
           // 
           // dropDownSelectInterface
           // 
           this.dropDownSelectInterface.AccessibleName = "dsDropDown";
           this.dropDownSelectInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                       | System.Windows.Forms.AnchorStyles.Left)
                       | System.Windows.Forms.AnchorStyles.Right)));
           this.dropDownSelectInterface.AutoSize = false;
           this.dropDownSelectInterface.DropDownStyle = TextEditStyles.HideTextEditor;
           this.dropDownSelectInterface.Location = new System.Drawing.Point(84, 35);
           this.dropDownSelectInterface.MaximumSize = new System.Drawing.Size(10000, 20);
           this.dropDownSelectInterface.MinimumSize = new System.Drawing.Size(30, 20);
           this.dropDownSelectInterface.Name = "dropDownSelectInterface";
           this.dropDownSelectInterface.ReadOnly = false;
           this.dropDownSelectInterface.RegExMask = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
           this.dropDownSelectInterface.SelectedIndex = -1;
           this.dropDownSelectInterface.SelectedItem = null;
           this.dropDownSelectInterface.SelectedValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
           this.dropDownSelectInterface.Size = new System.Drawing.Size(350, 20);
           this.dropDownSelectInterface.SmallImages = null;
           this.dropDownSelectInterface.TabIndex = 1;
           // 
           // InterfaceModeSelectionDialog
           // 
           this.ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.OK__CANCEL__HELP;
           this.ClientSize = new System.Drawing.Size(442, 121);
           this.MinimumSize = new System.Drawing.Size(350, 150);
           this.Name = "InterfaceModeSelectionDialog";
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
           this.Text = "Select Interface Type";
           this.panelMain.ResumeLayout(false);
           this.panelContents.ResumeLayout(false);
           this.panelContents.PerformLayout();
           this.ResumeLayout(false);

       }

       private torneTec.SystemDesk.DialogFoundation.Controls.ImageDropDownControl dropDownSelectInterface;
    }
}
