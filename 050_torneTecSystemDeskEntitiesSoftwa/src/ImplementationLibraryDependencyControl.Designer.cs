namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    partial class ImplementationLibraryDependencyControl
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdLibraryDependency = new DevExpress.XtraGrid.GridControl();
            this.gvwLibraryDependency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.libraryMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newLibraryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLibraryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.libraryPropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.executeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdLibraryDependency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwLibraryDependency)).BeginInit();
            this.libraryMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdLibraryDependency
            // 
            this.grdLibraryDependency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            // 
            // grdLibraryDependency - Embedded Navigator
            // 
            this.grdLibraryDependency.EmbeddedNavigator.Name = "";
            this.grdLibraryDependency.Location = new System.Drawing.Point(3, 3);
            this.grdLibraryDependency.MainView = this.gvwLibraryDependency;
            this.grdLibraryDependency.Name = "grdLibraryDependency";
            this.grdLibraryDependency.Size = new System.Drawing.Size(502, 157);
            this.grdLibraryDependency.TabIndex = 0;
            this.grdLibraryDependency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwLibraryDependency});
            // 
            // gvwLibraryDependency
            // 
            this.gvwLibraryDependency.GridControl = this.grdLibraryDependency;
            this.gvwLibraryDependency.Name = "gvwLibraryDependency";
            this.gvwLibraryDependency.OptionsNavigation.UseTabKey = false;
            this.gvwLibraryDependency.OptionsView.ShowGroupPanel = false;
            this.gvwLibraryDependency.OptionsView.ShowIndicator = false;
            this.gvwLibraryDependency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Action);
            this.gvwLibraryDependency.DoubleClick += new System.EventHandler(this.OpenFile);
            this.gvwLibraryDependency.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.LibraryDependency_ShowGridMenu);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(430, 163);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "D&elete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(349, 163);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Ne&w...";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // libraryMenuStrip
            // 
            this.libraryMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newLibraryMenuItem,
            this.deleteLibraryMenuItem,
            this.toolStripSeparator3,
            this.libraryPropertiesMenuItem,
            this.toolStripSeparator1,
            this.executeMenuItem});
            this.libraryMenuStrip.Name = "libraryVersionMenuStrip";
            this.libraryMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.libraryMenuStrip.Size = new System.Drawing.Size(221, 126);
            // 
            // newLibraryMenuItem
            // 
            this.newLibraryMenuItem.Name = "newLibraryMenuItem";
            this.newLibraryMenuItem.Size = new System.Drawing.Size(220, 22);
            this.newLibraryMenuItem.Text = "Ne&w...";
            this.newLibraryMenuItem.Click += new System.EventHandler(this.newLibraryDependencyMenuItem_Click);
            // 
            // deleteLibraryMenuItem
            // 
            this.deleteLibraryMenuItem.Name = "deleteLibraryMenuItem";
            this.deleteLibraryMenuItem.ShortcutKeyDisplayString = "Shift+Del";
            this.deleteLibraryMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift;
            this.deleteLibraryMenuItem.Size = new System.Drawing.Size(220, 22);
            this.deleteLibraryMenuItem.Text = "&Delete";
            this.deleteLibraryMenuItem.Click += new System.EventHandler(this.deleteLibraryDependencyMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // libraryPropertiesMenuItem
            // 
            this.libraryPropertiesMenuItem.Name = "libraryPropertiesMenuItem";
            this.libraryPropertiesMenuItem.ShortcutKeyDisplayString = "Alt+Enter";
            this.libraryPropertiesMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Alt;
            this.libraryPropertiesMenuItem.Size = new System.Drawing.Size(220, 22);
            this.libraryPropertiesMenuItem.Text = "P&roperties...";
            this.libraryPropertiesMenuItem.Click += new System.EventHandler(this.propertiesLibraryDependencyMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // executeMenuItem
            // 
            this.executeMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.executeMenuItem.Name = "executeMenuItem";
            this.executeMenuItem.Size = new System.Drawing.Size(220, 22);
            this.executeMenuItem.Text = "Ope&n";
            this.executeMenuItem.Click += new System.EventHandler(this.OpenFile);
            // 
            // ImplementationLibraryDependencyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.grdLibraryDependency);
            this.Name = "ImplementationLibraryDependencyControl";
            this.Size = new System.Drawing.Size(508, 189);
            ((System.ComponentModel.ISupportInitialize)(this.grdLibraryDependency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwLibraryDependency)).EndInit();
            this.libraryMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grdLibraryDependency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwLibraryDependency;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ContextMenuStrip libraryMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem newLibraryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteLibraryMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem libraryPropertiesMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem executeMenuItem;


    }
}
