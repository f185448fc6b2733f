using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.Common.PlatformNavigator.Properties;

namespace torneTec.Common.PlatformNavigator
{
	/// <summary>
	/// A WinForms dialog with four filter check boxes and buttons that tick or clear all of them.
	/// The constructor widens the group box to fit the widest check box, grows the form by the same
	/// amount, and then assigns fixed names that double as accessible names. Callers read the four
	/// read-only properties once the dialog closes. OK carries DialogResult.OK and is the
	/// AcceptButton, and Cancel carries DialogResult.Cancel. Accessibility clients are told of
	/// dialog start and end only when the form is shown modally.
	/// </summary>
	public class TreeFilter : Form
	{
		#region constructor/destructor

		public TreeFilter()
		{
			InitializeComponent();
			// diff is the form width outside the group box, kept so the form grows or shrinks
			// exactly as much as the box does.
			var diff = Size.Width - m_groupBox1.Size.Width;
			var maxWidth = m_onlineDevices.Width;
			if (maxWidth < m_devicesInExperiment.Width)
			{
				maxWidth = m_devicesInExperiment.Width;
			}
			if (maxWidth < m_connectedDevices.Width)
			{
				maxWidth = m_connectedDevices.Width;
			}
			if (maxWidth < m_measuringDevices.Width)
			{
				maxWidth = m_measuringDevices.Width;
			}
			// The box becomes the widest check box plus 40, with height 120. If widths stayed at
			// designer values, the widest is 142, so the box becomes 182, and the form changes by
			// 182 minus 187 = -5. MinimumSize of 300 still limits how narrow the form gets.
			m_groupBox1.Size = new System.Drawing.Size(maxWidth + 40, 120);
			Size = new System.Drawing.Size(m_groupBox1.Size.Width + diff, Size.Height);

			// These fixed names replace the designer names and are copied into AccessibleName, so
			// each control keeps a stable name while its visible text comes from resources.
			this.Name = "dsDeviceFilterDialog";
			this.AccessibleName = this.Name;
			m_okButton.Name = "dsOK";
			m_okButton.AccessibleName = m_okButton.Name;
			m_cancelButton.Name = "dsCancel";
			m_cancelButton.AccessibleName = m_cancelButton.Name;
			m_devicesInExperiment.Name = "dsExperimentDevices";
			m_devicesInExperiment.AccessibleName = m_devicesInExperiment.Name;
			m_connectedDevices.Name = "dsConnectedDevices";
			m_connectedDevices.AccessibleName = m_connectedDevices.Name;
			m_measuringDevices.Name = "dsMeasuringDevices";
			m_measuringDevices.AccessibleName = m_measuringDevices.Name;
			m_onlineDevices.Name = "dsOnlineDevices";
			m_onlineDevices.AccessibleName = m_onlineDevices.Name;
			m_selectAll.Name = "dsSelectAll";
			m_selectAll.AccessibleName = m_selectAll.Name;
			m_deselectAll.Name = "dsDeselectAll";
			m_deselectAll.AccessibleName = m_deselectAll.Name;
		}

		#endregion

		#region OnClick Event Handlers

		/// <summary>
		/// Only closes the form; DialogResult.OK is already set on this button by the designer
		/// code, so ShowDialog returns OK.
		/// </summary>
		private void OkButtonClick(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Ticks all four filter boxes; DeselectAllClick below clears the same four.
		/// </summary>
		private void SelectAllClick(object sender, EventArgs e)
		{
			m_connectedDevices.Checked = true;
			m_devicesInExperiment.Checked = true;
			m_measuringDevices.Checked = true;
			m_onlineDevices.Checked = true;
		}

		private void DeselectAllClick(object sender, EventArgs e)
		{
			m_connectedDevices.Checked = false;
			m_devicesInExperiment.Checked = false;
			m_measuringDevices.Checked = false;
			m_onlineDevices.Checked = false;
		}

		#endregion

		#region public properties

		/// <summary>
		/// Each property reads the check box live rather than a copy taken at close, so it reflects
		/// whatever state the dialog was left in.
		/// </summary>
		public bool DevicesInExperiment
		{
			get
			{
				return m_devicesInExperiment.Checked;
			}
		}

		public bool ConnectedDevices
		{
			get
			{
				return m_connectedDevices.Checked;
			}
		}

		public bool MeasuringDevices
		{
			get
			{
				return m_measuringDevices.Checked;
			}
		}

		public bool OnlineDevices
		{
			get
			{
				return m_onlineDevices.Checked;
			}
		}

		#endregion

		#region overide

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Modal is true only for ShowDialog, so a dialog opened with Show sends no start
			// notification.
			if (Modal)
			{
				// Tell the Accessibility that the dialog starts
				AccessibilityNotifyClients(AccessibleEvents.SystemDialogStart, 0, -1);
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// The end notification is sent only if the close is not already cancelled when this
			// override runs, before base.OnClosing raises the Closing event.
			if (Modal && !e.Cancel)
			{
				// Tell the Accessibility that we're ending
				AccessibilityNotifyClients(AccessibleEvents.SystemDialogEnd, 0, -1);
			}
			base.OnClosing(e);
		}


		#endregion

		#region HelperMethods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child resources are released only on explicit disposal; base.Dispose runs in both
			// cases.
			if (disposing)
			{
				if (components != null)
				{
					this.m_okButton.Click -= new System.EventHandler(this.OkButtonClick);
					this.m_selectAll.Click -= new System.EventHandler(this.SelectAllClick);
					this.m_deselectAll.Click -= new System.EventHandler(this.DeselectAllClick);
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancelButton = new System.Windows.Forms.Button();
            this.m_groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_onlineDevices = new System.Windows.Forms.CheckBox();
            this.m_devicesInExperiment = new System.Windows.Forms.CheckBox();
            this.m_measuringDevices = new System.Windows.Forms.CheckBox();
            this.m_connectedDevices = new System.Windows.Forms.CheckBox();
            this.m_selectAll = new System.Windows.Forms.Button();
            this.m_deselectAll = new System.Windows.Forms.Button();
            this.m_groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_okButton
            // 
            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_okButton.Location = new System.Drawing.Point(124, 152);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 5;
            this.m_okButton.Text = Resources.BN_OK;
            this.m_okButton.UseVisualStyleBackColor = true;
            this.m_okButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // m_cancelButton
            // 
            this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancelButton.Location = new System.Drawing.Point(205, 152);
            this.m_cancelButton.Name = "m_cancelButton";
            this.m_cancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_cancelButton.TabIndex = 6;
            this.m_cancelButton.Text = Resources.BN_CANCEL;
            this.m_cancelButton.UseVisualStyleBackColor = true;
            // 
            // m_groupBox1
            // 
            this.m_groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_groupBox1.Controls.Add(this.m_onlineDevices);
            this.m_groupBox1.Controls.Add(this.m_devicesInExperiment);
            this.m_groupBox1.Controls.Add(this.m_measuringDevices);
            this.m_groupBox1.Controls.Add(this.m_connectedDevices);
            this.m_groupBox1.Location = new System.Drawing.Point(12, 12);
            this.m_groupBox1.Name = "m_groupBox1";
            this.m_groupBox1.Size = new System.Drawing.Size(187, 116);
            this.m_groupBox1.TabIndex = 0;
            this.m_groupBox1.TabStop = false;
            this.m_groupBox1.Text = "Filter";
            // 
            // m_onlineDevices
            // 
            this.m_onlineDevices.AutoSize = true;
            this.m_onlineDevices.Location = new System.Drawing.Point(6, 66);
            this.m_onlineDevices.Name = "m_onlineDevices";
            this.m_onlineDevices.Size = new System.Drawing.Size(142, 17);
            this.m_onlineDevices.TabIndex = 3;
            this.m_onlineDevices.Text = Resources.LB_Online;
            this.m_onlineDevices.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.m_onlineDevices.UseVisualStyleBackColor = true;
            // 
            // m_devicesInExperiment
            // 
            this.m_devicesInExperiment.AutoSize = true;
            this.m_devicesInExperiment.Location = new System.Drawing.Point(6, 20);
            this.m_devicesInExperiment.Name = "m_devicesInExperiment";
            this.m_devicesInExperiment.Size = new System.Drawing.Size(130, 17);
            this.m_devicesInExperiment.TabIndex = 1;
            this.m_devicesInExperiment.Text = Resources.LB_INEXPERIMENT;
            this.m_devicesInExperiment.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.m_devicesInExperiment.UseVisualStyleBackColor = true;
            // 
            // m_measuringDevices
            // 
            this.m_measuringDevices.AutoSize = true;
            this.m_measuringDevices.Location = new System.Drawing.Point(6, 89);
            this.m_measuringDevices.Name = "m_measuringDevices";
            this.m_measuringDevices.Size = new System.Drawing.Size(125, 17);
            this.m_measuringDevices.TabIndex = 4;
            this.m_measuringDevices.Text = Resources.LB_MEASUREMENT;
            this.m_measuringDevices.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.m_measuringDevices.UseVisualStyleBackColor = true;
            // 
            // m_connectedDevices
            // 
            this.m_connectedDevices.AutoSize = true;
            this.m_connectedDevices.Location = new System.Drawing.Point(6, 43);
            this.m_connectedDevices.Name = "m_connectedDevices";
            this.m_connectedDevices.Size = new System.Drawing.Size(119, 17);
            this.m_connectedDevices.TabIndex = 2;
            this.m_connectedDevices.Text = Resources.LB_CONNECTED;
            this.m_connectedDevices.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.m_connectedDevices.UseVisualStyleBackColor = true;
            // 
            // m_selectAll
            // 
            this.m_selectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_selectAll.Location = new System.Drawing.Point(208, 20);
            this.m_selectAll.Name = "m_selectAll";
            this.m_selectAll.Size = new System.Drawing.Size(76, 23);
            this.m_selectAll.TabIndex = 7;
            this.m_selectAll.Text = Resources.BN_SELECTALL;
            this.m_selectAll.UseVisualStyleBackColor = true;
            this.m_selectAll.Click += new System.EventHandler(this.SelectAllClick);
            // 
            // m_deselectAll
            // 
            this.m_deselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_deselectAll.Location = new System.Drawing.Point(209, 49);
            this.m_deselectAll.Name = "m_deselectAll";
            this.m_deselectAll.Size = new System.Drawing.Size(75, 23);
            this.m_deselectAll.TabIndex = 8;
            this.m_deselectAll.Text = Resources.BN_DESELECTALL;
            this.m_deselectAll.UseVisualStyleBackColor = true;
            this.m_deselectAll.Click += new System.EventHandler(this.DeselectAllClick);
            // 
            // TreeFilter
            // 
            this.AcceptButton = this.m_okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 187);
            this.Controls.Add(this.m_deselectAll);
            this.Controls.Add(this.m_selectAll);
            this.Controls.Add(this.m_groupBox1);
            this.Controls.Add(this.m_cancelButton);
            this.Controls.Add(this.m_okButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 220);
            this.Name = "TreeFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter";
            this.TopMost = true;
            this.m_groupBox1.ResumeLayout(false);
            this.m_groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

        #endregion

		#endregion

		#region members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.Button m_okButton;
        private System.Windows.Forms.Button m_cancelButton;
        private System.Windows.Forms.GroupBox m_groupBox1;
        /// <summary>
        /// These four check boxes hold the dialog's entire result, exposed through the public
        /// properties.
        /// </summary>
        private System.Windows.Forms.CheckBox m_devicesInExperiment;
        private System.Windows.Forms.CheckBox m_connectedDevices;
        private System.Windows.Forms.CheckBox m_measuringDevices;
        private System.Windows.Forms.CheckBox m_onlineDevices;
        private System.Windows.Forms.Button m_selectAll;
        private System.Windows.Forms.Button m_deselectAll;
        #endregion	
	}
}
