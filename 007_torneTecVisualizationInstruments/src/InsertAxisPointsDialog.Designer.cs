namespace torneTec.Visualization.Instruments.TableEditor
{
    partial class InsertAxisPointsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RbRightBottom;
        private System.Windows.Forms.RadioButton RbLeftTop;
        private System.Windows.Forms.TextBox TbStepWidth;
        private System.Windows.Forms.Label LbCount;
        private System.Windows.Forms.Label LbStepWidth;
        private System.Windows.Forms.Button BtCancel;
        private System.Windows.Forms.Button BtOK;
        private System.Windows.Forms.Label LbCurrentPointsDescription;
        private System.Windows.Forms.Label LBMaxAxisPiontsDescription;
        private System.Windows.Forms.Label LbCurrentAxisPoints;
        private System.Windows.Forms.Label LbMaxAxisPoints;
        private System.Windows.Forms.NumericUpDown NUDCount;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RbRightBottom = new System.Windows.Forms.RadioButton();
            this.RbLeftTop = new System.Windows.Forms.RadioButton();
            this.TbStepWidth = new System.Windows.Forms.TextBox();
            this.LbCount = new System.Windows.Forms.Label();
            this.LbStepWidth = new System.Windows.Forms.Label();
            this.BtCancel = new System.Windows.Forms.Button();
            this.BtOK = new System.Windows.Forms.Button();
            this.LbCurrentPointsDescription = new System.Windows.Forms.Label();
            this.LBMaxAxisPiontsDescription = new System.Windows.Forms.Label();
            this.LbCurrentAxisPoints = new System.Windows.Forms.Label();
            this.LbMaxAxisPoints = new System.Windows.Forms.Label();
            this.NUDCount = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.NUDCount).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add(this.RbRightBottom);
            this.groupBox1.Controls.Add(this.RbLeftTop);
            this.groupBox1.Location = new System.Drawing.Point(12, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Relative to Edit Point:";

            // RbRightBottom
            this.RbRightBottom.AutoSize = true;
            this.RbRightBottom.Checked = true;
            this.RbRightBottom.Location = new System.Drawing.Point(16, 43);
            this.RbRightBottom.Name = "RbRightBottom";
            this.RbRightBottom.Size = new System.Drawing.Size(93, 17);
            this.RbRightBottom.TabIndex = 2;
            this.RbRightBottom.TabStop = true;
            this.RbRightBottom.Text = "Right / bottom";
            this.RbRightBottom.UseVisualStyleBackColor = true;

            // RbLeftTop
            this.RbLeftTop.AutoSize = true;
            this.RbLeftTop.Location = new System.Drawing.Point(16, 19);
            this.RbLeftTop.Name = "RbLeftTop";
            this.RbLeftTop.Size = new System.Drawing.Size(69, 17);
            this.RbLeftTop.TabIndex = 1;
            this.RbLeftTop.Text = "Left / top";
            this.RbLeftTop.UseVisualStyleBackColor = true;

            // TbStepWidth
            this.TbStepWidth.Location = new System.Drawing.Point(127, 198);
            this.TbStepWidth.Name = "TbStepWidth";
            this.TbStepWidth.Size = new System.Drawing.Size(100, 20);
            this.TbStepWidth.TabIndex = 4;
            this.TbStepWidth.Text = "0";
            this.TbStepWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbStepWidth_KeyPress);

            // LbCount
            this.LbCount.AutoSize = true;
            this.LbCount.Location = new System.Drawing.Point(9, 180);
            this.LbCount.Name = "LbCount";
            this.LbCount.Size = new System.Drawing.Size(38, 13);
            this.LbCount.TabIndex = 3;
            this.LbCount.Text = "Count:";

            // LbStepWidth
            this.LbStepWidth.AutoSize = true;
            this.LbStepWidth.Location = new System.Drawing.Point(124, 180);
            this.LbStepWidth.Name = "LbStepWidth";
            this.LbStepWidth.Size = new System.Drawing.Size(60, 13);
            this.LbStepWidth.TabIndex = 4;
            this.LbStepWidth.Text = "Step width:";

            // BtCancel
            this.BtCancel.Location = new System.Drawing.Point(152, 234);
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(75, 23);
            this.BtCancel.TabIndex = 6;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.UseVisualStyleBackColor = true;
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);

            // BtOK
            this.BtOK.Location = new System.Drawing.Point(71, 234);
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(75, 23);
            this.BtOK.TabIndex = 5;
            this.BtOK.Text = "Ok";
            this.BtOK.UseVisualStyleBackColor = true;
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);

            // LbCurrentPointsDescription
            this.LbCurrentPointsDescription.AutoSize = true;
            this.LbCurrentPointsDescription.Location = new System.Drawing.Point(14, 13);
            this.LbCurrentPointsDescription.Name = "LbCurrentPointsDescription";
            this.LbCurrentPointsDescription.Size = new System.Drawing.Size(98, 13);
            this.LbCurrentPointsDescription.TabIndex = 7;
            this.LbCurrentPointsDescription.Text = "Current Axis Points:";

            // LBMaxAxisPiontsDescription
            this.LBMaxAxisPiontsDescription.AutoSize = true;
            this.LBMaxAxisPiontsDescription.Location = new System.Drawing.Point(13, 39);
            this.LBMaxAxisPiontsDescription.Name = "LBMaxAxisPiontsDescription";
            this.LBMaxAxisPiontsDescription.Size = new System.Drawing.Size(108, 13);
            this.LBMaxAxisPiontsDescription.TabIndex = 8;
            this.LBMaxAxisPiontsDescription.Text = "Maximum Axis Points:";

            // LbCurrentAxisPoints
            this.LbCurrentAxisPoints.Location = new System.Drawing.Point(127, 13);
            this.LbCurrentAxisPoints.Name = "LbCurrentAxisPoints";
            this.LbCurrentAxisPoints.Size = new System.Drawing.Size(50, 13);
            this.LbCurrentAxisPoints.TabIndex = 9;
            this.LbCurrentAxisPoints.Text = "0";
            this.LbCurrentAxisPoints.TextAlign = System.Drawing.ContentAlignment.TopRight;

            // LbMaxAxisPoints
            this.LbMaxAxisPoints.Location = new System.Drawing.Point(127, 39);
            this.LbMaxAxisPoints.Name = "LbMaxAxisPoints";
            this.LbMaxAxisPoints.Size = new System.Drawing.Size(50, 13);
            this.LbMaxAxisPoints.TabIndex = 10;
            this.LbMaxAxisPoints.Text = "0";
            this.LbMaxAxisPoints.TextAlign = System.Drawing.ContentAlignment.TopRight;

            // NUDCount
            this.NUDCount.Location = new System.Drawing.Point(12, 199);
            this.NUDCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUDCount.Name = "NUDCount";
            this.NUDCount.Size = new System.Drawing.Size(100, 20);
            this.NUDCount.TabIndex = 3;
            this.NUDCount.Value = new decimal(new int[] { 1, 0, 0, 0 });

            // InsertAxisPointsDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(234, 265);
            this.Controls.Add(this.NUDCount);
            this.Controls.Add(this.LbMaxAxisPoints);
            this.Controls.Add(this.LbCurrentAxisPoints);
            this.Controls.Add(this.LBMaxAxisPiontsDescription);
            this.Controls.Add(this.LbCurrentPointsDescription);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.LbStepWidth);
            this.Controls.Add(this.LbCount);
            this.Controls.Add(this.TbStepWidth);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertAxisPointsDialog";
            this.Text = "InsertAxisPointsDialog";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsertAxisPointsDialog_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NUDCount).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
