namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	using System.Windows.Forms;
    using System.ComponentModel;
    using torneTec.SystemDesk.DialogFoundation.Controls;

    partial class RationalControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
            this.tableLayoutConversion = new System.Windows.Forms.TableLayoutPanel();
            this.numericFloatNumerator1 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.labelX_exp_2 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.numericFloatDenominator1 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.dsNumericFloat = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit(this.components);
            this.numericFloatDenominator2 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.numericFloatTextEdit1 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit(this.components);
            this.labelX_plus = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.labelX_plus2 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.numericFloatDenominator3 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.numericFloatTextEdit3 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit(this.components);
            this.numericFloatTextEdit4 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatTextEdit(this.components);
            this.numericFloatNumerator3 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.numericFloatNumerator2 = new torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatControl();
            this.fractionLine = new FractionLine();
            this.panelFFromX = new System.Windows.Forms.Panel();
            this.labelf_from_x = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
            this.commonErrorProvider = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider(this.components);
            this.commonBindingSource = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tableLayoutConversion.SuspendLayout();
            this.numericFloatDenominator1.SuspendLayout();
            this.dsNumericFloat.Properties.BeginInit();
            this.numericFloatDenominator2.SuspendLayout();
            this.numericFloatTextEdit1.Properties.BeginInit();
            this.numericFloatDenominator3.SuspendLayout();
            this.numericFloatTextEdit3.Properties.BeginInit();
            this.numericFloatTextEdit4.Properties.BeginInit();
            this.panelFFromX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutConversion
            // 
            this.tableLayoutConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutConversion.ColumnCount = 7;
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutConversion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutConversion.Controls.Add(this.numericFloatNumerator1, 1, 0);
            this.tableLayoutConversion.Controls.Add(this.labelX_exp_2, 2, 0);
            this.tableLayoutConversion.Controls.Add(this.labelBaseControl1, 2, 2);
            this.tableLayoutConversion.Controls.Add(this.numericFloatDenominator1, 1, 2);
            this.tableLayoutConversion.Controls.Add(this.numericFloatDenominator2, 3, 2);
            this.tableLayoutConversion.Controls.Add(this.labelX_plus, 4, 0);
            this.tableLayoutConversion.Controls.Add(this.labelX_plus2, 4, 2);
            this.tableLayoutConversion.Controls.Add(this.numericFloatDenominator3, 5, 2);
            this.tableLayoutConversion.Controls.Add(this.numericFloatNumerator3, 5, 0);
            this.tableLayoutConversion.Controls.Add(this.numericFloatNumerator2, 3, 0);
            this.tableLayoutConversion.Controls.Add(this.fractionLine, 1, 1);
            this.tableLayoutConversion.Controls.Add(this.panelFFromX, 0, 0);
            this.tableLayoutConversion.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutConversion.Name = "tableLayoutConversion";
            this.tableLayoutConversion.RowCount = 3;
            this.tableLayoutConversion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutConversion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutConversion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutConversion.Size = new System.Drawing.Size(419, 63);
            this.tableLayoutConversion.TabIndex = 0;
            // 
            // numericFloatNumerator1
            // 
            this.numericFloatNumerator1.AccessibleName = "dsNumericFloat";
            this.numericFloatNumerator1.AutoSize = false;
            this.numericFloatNumerator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericFloatNumerator1.Location = new System.Drawing.Point(44, 3);
            this.numericFloatNumerator1.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatNumerator1.MaxValue = 1.7976931348623157E+308;
            this.numericFloatNumerator1.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatNumerator1.Name = "numericFloatNumerator1";
            this.numericFloatNumerator1.NumericValue = 0D;
            this.numericFloatNumerator1.Size = new System.Drawing.Size(77, 20);
            this.numericFloatNumerator1.TabIndex = 0;
            // 
            // labelX_exp_2
            // 
            this.labelX_exp_2.AccessibleName = "dsLabel";
            this.labelX_exp_2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX_exp_2.Location = new System.Drawing.Point(127, 8);
            this.labelX_exp_2.Name = "labelX_exp_2";
            this.labelX_exp_2.Size = new System.Drawing.Size(44, 13);
            this.labelX_exp_2.TabIndex = 3;
            this.labelX_exp_2.Text = "x^2 +";
            // 
            // labelBaseControl1
            // 
            this.labelBaseControl1.AccessibleName = "dsLabel";
            this.labelBaseControl1.Location = new System.Drawing.Point(127, 40);
            this.labelBaseControl1.Name = "labelBaseControl1";
            this.labelBaseControl1.Size = new System.Drawing.Size(33, 13);
            this.labelBaseControl1.TabIndex = 4;
            this.labelBaseControl1.Text = "x^2 +";
            // 
            // numericFloatDenominator1
            // 
            this.numericFloatDenominator1.AccessibleName = "dsNumericFloat";
            this.numericFloatDenominator1.AutoSize = false;
            this.numericFloatDenominator1.Controls.Add(this.dsNumericFloat);
            this.numericFloatDenominator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFloatDenominator1.Location = new System.Drawing.Point(44, 40);
            this.numericFloatDenominator1.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatDenominator1.MaxValue = 1.7976931348623157E+308;
            this.numericFloatDenominator1.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatDenominator1.Name = "numericFloatDenominator1";
            this.numericFloatDenominator1.NumericValue = 0D;
            this.numericFloatDenominator1.Size = new System.Drawing.Size(77, 20);
            this.numericFloatDenominator1.TabIndex = 3;
            // 
            // dsNumericFloat
            // 
            this.dsNumericFloat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsNumericFloat.EditValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.dsNumericFloat.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.Double;
            this.dsNumericFloat.IsNaNAllowed = false;
            this.dsNumericFloat.IsNegativeInfinityAllowed = false;
            this.dsNumericFloat.IsPositiveInfinityAllowed = false;
            this.dsNumericFloat.Location = new System.Drawing.Point(0, 0);
            this.dsNumericFloat.Margin = new System.Windows.Forms.Padding(0);
            this.dsNumericFloat.MaxValue = 1.7976931348623157E+308;
            this.dsNumericFloat.MinValue = -1.7976931348623157E+308;
            this.dsNumericFloat.Name = "dsNumericFloat";
            this.dsNumericFloat.NumericValue = 0D;
            this.dsNumericFloat.Properties.AccessibleName = "dsNumericFloat";
            this.dsNumericFloat.Properties.Appearance.Options.UseTextOptions = true;
            this.dsNumericFloat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dsNumericFloat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dsNumericFloat.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.dsNumericFloat.Properties.Mask.EditMask = "([+-]?[0-9]*((\\,[0-9]*)?([Ee][+-]?[0-9]+)?)?)";
            this.dsNumericFloat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dsNumericFloat.Properties.Mask.PlaceHolder = ' ';
            this.dsNumericFloat.Properties.Mask.ShowPlaceHolders = false;
            this.dsNumericFloat.Properties.ValidateOnEnterKey = true;
            this.dsNumericFloat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dsNumericFloat.Size = new System.Drawing.Size(77, 20);
            this.dsNumericFloat.TabIndex = 0;
            // 
            // numericFloatDenominator2
            // 
            this.numericFloatDenominator2.AccessibleName = "dsNumericFloat";
            this.numericFloatDenominator2.AutoSize = false;
            this.numericFloatDenominator2.Controls.Add(this.numericFloatTextEdit1);
            this.numericFloatDenominator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFloatDenominator2.Location = new System.Drawing.Point(177, 40);
            this.numericFloatDenominator2.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatDenominator2.MaxValue = 1.7976931348623157E+308;
            this.numericFloatDenominator2.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatDenominator2.Name = "numericFloatDenominator2";
            this.numericFloatDenominator2.NumericValue = 0D;
            this.numericFloatDenominator2.Size = new System.Drawing.Size(86, 20);
            this.numericFloatDenominator2.TabIndex = 4;
            // 
            // numericFloatTextEdit1
            // 
            this.numericFloatTextEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFloatTextEdit1.EditValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.numericFloatTextEdit1.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.Double;
            this.numericFloatTextEdit1.IsNaNAllowed = false;
            this.numericFloatTextEdit1.IsNegativeInfinityAllowed = false;
            this.numericFloatTextEdit1.IsPositiveInfinityAllowed = false;
            this.numericFloatTextEdit1.Location = new System.Drawing.Point(0, 0);
            this.numericFloatTextEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.numericFloatTextEdit1.MaxValue = 1.7976931348623157E+308;
            this.numericFloatTextEdit1.MinValue = -1.7976931348623157E+308;
            this.numericFloatTextEdit1.Name = "numericFloatTextEdit1";
            this.numericFloatTextEdit1.NumericValue = 0D;
            this.numericFloatTextEdit1.Properties.AccessibleName = "dsNumericFloat";
            this.numericFloatTextEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.numericFloatTextEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numericFloatTextEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.numericFloatTextEdit1.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.numericFloatTextEdit1.Properties.Mask.EditMask = "([+-]?[0-9]*((\\,[0-9]*)?([Ee][+-]?[0-9]+)?)?)";
            this.numericFloatTextEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numericFloatTextEdit1.Properties.Mask.PlaceHolder = ' ';
            this.numericFloatTextEdit1.Properties.Mask.ShowPlaceHolders = false;
            this.numericFloatTextEdit1.Properties.ValidateOnEnterKey = true;
            this.numericFloatTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericFloatTextEdit1.Size = new System.Drawing.Size(86, 20);
            this.numericFloatTextEdit1.TabIndex = 0;
            // 
            // labelX_plus
            // 
            this.labelX_plus.AccessibleName = "dsLabel";
            this.labelX_plus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX_plus.Location = new System.Drawing.Point(269, 8);
            this.labelX_plus.Name = "labelX_plus";
            this.labelX_plus.Size = new System.Drawing.Size(35, 13);
            this.labelX_plus.TabIndex = 8;
            this.labelX_plus.Text = "x +";
            // 
            // labelX_plus2
            // 
            this.labelX_plus2.AccessibleName = "dsLabel";
            this.labelX_plus2.Location = new System.Drawing.Point(269, 40);
            this.labelX_plus2.Name = "labelX_plus2";
            this.labelX_plus2.Size = new System.Drawing.Size(21, 13);
            this.labelX_plus2.TabIndex = 9;
            this.labelX_plus2.Text = "x +";
            // 
            // numericFloatDenominator3
            // 
            this.numericFloatDenominator3.AccessibleName = "dsNumericFloat";
            this.numericFloatDenominator3.AutoSize = false;
            this.numericFloatDenominator3.Controls.Add(this.numericFloatTextEdit3);
            this.numericFloatDenominator3.Controls.Add(this.numericFloatTextEdit4);
            this.numericFloatDenominator3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFloatDenominator3.Location = new System.Drawing.Point(310, 40);
            this.numericFloatDenominator3.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatDenominator3.MaxValue = 1.7976931348623157E+308;
            this.numericFloatDenominator3.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatDenominator3.Name = "numericFloatDenominator3";
            this.numericFloatDenominator3.NumericValue = 0D;
            this.numericFloatDenominator3.Size = new System.Drawing.Size(86, 20);
            this.numericFloatDenominator3.TabIndex = 5;
            // 
            // numericFloatTextEdit3
            // 
            this.numericFloatTextEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFloatTextEdit3.EditValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.numericFloatTextEdit3.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.Double;
            this.numericFloatTextEdit3.IsNaNAllowed = false;
            this.numericFloatTextEdit3.IsNegativeInfinityAllowed = false;
            this.numericFloatTextEdit3.IsPositiveInfinityAllowed = false;
            this.numericFloatTextEdit3.Location = new System.Drawing.Point(0, 0);
            this.numericFloatTextEdit3.Margin = new System.Windows.Forms.Padding(0);
            this.numericFloatTextEdit3.MaxValue = 1.7976931348623157E+308;
            this.numericFloatTextEdit3.MinValue = -1.7976931348623157E+308;
            this.numericFloatTextEdit3.Name = "numericFloatTextEdit3";
            this.numericFloatTextEdit3.NumericValue = 0D;
            this.numericFloatTextEdit3.Properties.AccessibleName = "dsNumericFloat";
            this.numericFloatTextEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.numericFloatTextEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numericFloatTextEdit3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.numericFloatTextEdit3.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.numericFloatTextEdit3.Properties.Mask.EditMask = "([+-]?[0-9]*((\\,[0-9]*)?([Ee][+-]?[0-9]+)?)?)";
            this.numericFloatTextEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numericFloatTextEdit3.Properties.Mask.PlaceHolder = ' ';
            this.numericFloatTextEdit3.Properties.Mask.ShowPlaceHolders = false;
            this.numericFloatTextEdit3.Properties.ValidateOnEnterKey = true;
            this.numericFloatTextEdit3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericFloatTextEdit3.Size = new System.Drawing.Size(86, 20);
            this.numericFloatTextEdit3.TabIndex = 0;
            // 
            // numericFloatTextEdit4
            // 
            this.numericFloatTextEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericFloatTextEdit4.EditValue = torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties.EntitiesSoftwareSystemsPresentationResources.UnSpecified;
            this.numericFloatTextEdit4.InputType = torneTec.SystemDesk.DialogFoundation.Controls.NumericFloatInputType.Double;
            this.numericFloatTextEdit4.IsNaNAllowed = false;
            this.numericFloatTextEdit4.IsNegativeInfinityAllowed = false;
            this.numericFloatTextEdit4.IsPositiveInfinityAllowed = false;
            this.numericFloatTextEdit4.Location = new System.Drawing.Point(0, 0);
            this.numericFloatTextEdit4.Margin = new System.Windows.Forms.Padding(0);
            this.numericFloatTextEdit4.MaxValue = 1.7976931348623157E+308;
            this.numericFloatTextEdit4.MinValue = -1.7976931348623157E+308;
            this.numericFloatTextEdit4.Name = "numericFloatTextEdit4";
            this.numericFloatTextEdit4.NumericValue = 0D;
            this.numericFloatTextEdit4.Properties.AccessibleName = "dsNumericFloat";
            this.numericFloatTextEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.numericFloatTextEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numericFloatTextEdit4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.numericFloatTextEdit4.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.numericFloatTextEdit4.Properties.Mask.EditMask = "([+-]?[0-9]*((\\,[0-9]*)?([Ee][+-]?[0-9]+)?)?)";
            this.numericFloatTextEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.numericFloatTextEdit4.Properties.Mask.PlaceHolder = ' ';
            this.numericFloatTextEdit4.Properties.Mask.ShowPlaceHolders = false;
            this.numericFloatTextEdit4.Properties.ValidateOnEnterKey = true;
            this.numericFloatTextEdit4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericFloatTextEdit4.Size = new System.Drawing.Size(86, 20);
            this.numericFloatTextEdit4.TabIndex = 0;
            // 
            // numericFloatNumerator3
            // 
            this.numericFloatNumerator3.AccessibleName = "dsNumericFloat";
            this.numericFloatNumerator3.AutoSize = false;
            this.numericFloatNumerator3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericFloatNumerator3.Location = new System.Drawing.Point(310, 3);
            this.numericFloatNumerator3.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatNumerator3.MaxValue = 1.7976931348623157E+308;
            this.numericFloatNumerator3.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatNumerator3.Name = "numericFloatNumerator3";
            this.numericFloatNumerator3.NumericValue = 0D;
            this.numericFloatNumerator3.Size = new System.Drawing.Size(86, 20);
            this.numericFloatNumerator3.TabIndex = 2;
            // 
            // numericFloatNumerator2
            // 
            this.numericFloatNumerator2.AccessibleName = "dsNumericFloat";
            this.numericFloatNumerator2.AutoSize = false;
            this.numericFloatNumerator2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.numericFloatNumerator2.Location = new System.Drawing.Point(177, 3);
            this.numericFloatNumerator2.MaximumSize = new System.Drawing.Size(10000, 20);
            this.numericFloatNumerator2.MaxValue = 1.7976931348623157E+308;
            this.numericFloatNumerator2.MinimumSize = new System.Drawing.Size(20, 20);
            this.numericFloatNumerator2.Name = "numericFloatNumerator2";
            this.numericFloatNumerator2.NumericValue = 0D;
            this.numericFloatNumerator2.Size = new System.Drawing.Size(86, 20);
            this.numericFloatNumerator2.TabIndex = 1;
            // 
            // fractionLine
            // 
            this.fractionLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutConversion.SetColumnSpan(this.fractionLine, 5);
            this.fractionLine.Location = new System.Drawing.Point(44, 27);
            this.fractionLine.Name = "fractionLine";
            this.fractionLine.Size = new System.Drawing.Size(352, 7);
            this.fractionLine.TabIndex = 16;
            this.fractionLine.TabStop = false;
            // 
            // panelFFromX
            // 
            this.panelFFromX.Controls.Add(this.labelf_from_x);
            this.panelFFromX.Location = new System.Drawing.Point(3, 3);
            this.panelFFromX.Name = "panelFFromX";
            this.tableLayoutConversion.SetRowSpan(this.panelFFromX, 3);
            this.panelFFromX.Size = new System.Drawing.Size(27, 57);
            this.panelFFromX.TabIndex = 17;
            // 
            // labelf_from_x
            // 
            this.labelf_from_x.AccessibleName = "dsLabel";
            this.labelf_from_x.Location = new System.Drawing.Point(-2, 19);
            this.labelf_from_x.Name = "labelf_from_x";
            this.labelf_from_x.Size = new System.Drawing.Size(30, 13);
            this.labelf_from_x.TabIndex = 0;
            this.labelf_from_x.Text = "f(x) =";
            // 
            // commonErrorProvider
            // 
            this.commonErrorProvider.ContainerControl = this;
            // 
            // RationalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutConversion);
            this.MaximumSize = new System.Drawing.Size(2000, 80);
            this.MinimumSize = new System.Drawing.Size(180, 65);
            this.Name = "RationalControl";
            this.Size = new System.Drawing.Size(422, 66);
            this.tableLayoutConversion.ResumeLayout(false);
            this.tableLayoutConversion.PerformLayout();
            this.numericFloatDenominator1.ResumeLayout(false);
            this.dsNumericFloat.Properties.EndInit();
            this.numericFloatDenominator2.ResumeLayout(false);
            this.numericFloatTextEdit1.Properties.EndInit();
            this.numericFloatDenominator3.ResumeLayout(false);
            this.numericFloatTextEdit3.Properties.EndInit();
            this.numericFloatTextEdit4.Properties.EndInit();
            this.panelFFromX.ResumeLayout(false);
            this.panelFFromX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSource)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

        #region member

        private TableLayoutPanel tableLayoutConversion;
        private LabelBaseControl labelf_from_x;
        private NumericFloatControl numericFloatNumerator1;
        private LabelBaseControl labelX_exp_2;
        private NumericFloatControl numericFloatDenominator1;
        private NumericFloatTextEdit dsNumericFloat;
        private NumericFloatControl numericFloatDenominator2;
        private NumericFloatTextEdit numericFloatTextEdit1;
        private LabelBaseControl labelX_plus;
        private LabelBaseControl labelX_plus2;
        private NumericFloatControl numericFloatDenominator3;
        private NumericFloatTextEdit numericFloatTextEdit3;
        private NumericFloatTextEdit numericFloatTextEdit4;
        private NumericFloatControl numericFloatNumerator3;
        private NumericFloatControl numericFloatNumerator2;
        private FractionLine fractionLine;
        private Panel panelFFromX;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonErrorProvider commonErrorProvider;
        private torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl labelBaseControl1;
        private torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource commonBindingSource;

        #endregion
    }
}
