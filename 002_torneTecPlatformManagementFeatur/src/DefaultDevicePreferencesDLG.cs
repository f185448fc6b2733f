using System.Drawing;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// Default Device Preference Dialog, shown if no specific dialog exists
	/// </summary>
	internal class DefaultDevicePreferencesDLG : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The only control; its text is fixed and not localized.
		/// </summary>
		private System.Windows.Forms.Label Label_NoDeviceProperties;

		public DefaultDevicePreferencesDLG()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label_NoDeviceProperties = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Label_NoDeviceProperties
			// 
			this.Label_NoDeviceProperties.AutoSize = true;
			this.Label_NoDeviceProperties.Location = new System.Drawing.Point(40, 31);
			this.Label_NoDeviceProperties.Name = "Label_NoDevicEpROPERTIES";
			this.Label_NoDeviceProperties.Size = new System.Drawing.Size(150, 13);
			this.Label_NoDeviceProperties.TabIndex = 1;
			this.Label_NoDeviceProperties.Text = "No device properties available";
			// 
			// DialogNoDeviceProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Label_NoDeviceProperties);
			this.Name = "DialogNoDeviceProperties";
			this.Size = new System.Drawing.Size(232, 76);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
