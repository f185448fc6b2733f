using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Projects the content of the QueueLength-dialog.
	/// </summary>
	internal class QueueLength : UserControl, IPropertyUserControl
	{
		private BindingSource queueLengthBindingSource;

		private System.Collections.IList objectList;
		private IContainer components;
		private Label lblInitValue;
		private System.Windows.Forms.TextBox txtQueueLength;
		private Label lblQueueLength;
		private System.Windows.Forms.TextBox txtInitValue;
		private CheckBox chkCanInvalidate;

		/// <summary>
		/// Constructor for the contentof the dialog
		/// </summary>
		public QueueLength()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Get or set QueueLengthValue, a mandatory textbox.
		/// </summary>
		public TextBox QueueLengthValue
		{
			get { return this.txtQueueLength; }
			set { this.txtQueueLength = value; }
		}

		/// <summary>
		/// Get or set QueueLengthValue, an optional textbox.
		/// </summary>
		public TextBox InitalValue
		{
			get { return this.txtInitValue; }
			set { this.txtInitValue = value; }
		}

		/// <summary>
		/// Get or set CanInvalidate, a checkbox.
		/// </summary>
		public CheckBox CanInvalidate
		{
			get { return this.chkCanInvalidate; }
			set { this.chkCanInvalidate = value; }
		}
		/// <summary>
		/// Binds the textboxes and the checbox with the respictive properties.
		/// </summary>
		private void BindToDataSource()
		{
			if (this.objectList == null)
			{
				return;
			}

			// An empty list leaves the controls unbound and the binding source null, so a later
			// non-empty assignment still binds.
			if (this.objectList.Count < 1)
			{
				return;
			}

			// This new instance is replaced at once; if the first item is not a QueueLengthData,
			// the binding source gets null.
			QueueLengthData tmpSourceObject = new QueueLengthData();
			tmpSourceObject = this.objectList[0] as QueueLengthData;

			this.queueLengthBindingSource = new BindingSource();
			((System.ComponentModel.ISupportInitialize)this.queueLengthBindingSource).BeginInit();
			this.queueLengthBindingSource.DataSource = tmpSourceObject;
			((System.ComponentModel.ISupportInitialize)this.queueLengthBindingSource).EndInit();


			// OnPropertyChanged pushes every keystroke or check change straight into the data
			// object instead of waiting for validation.
			this.chkCanInvalidate.DataBindings.Add(new Binding("Checked", this.queueLengthBindingSource,
														  "CanInvalidate", true, DataSourceUpdateMode.OnPropertyChanged));
			// The bound property is named QueueLengths, plural; renaming it on the data object
			// breaks this binding at run time.
			this.txtQueueLength.DataBindings.Add(new Binding
										 ("Text", this.queueLengthBindingSource, "QueueLengths", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtInitValue.DataBindings.Add(new Binding
									   ("Text", this.queueLengthBindingSource, "InitValue", true, DataSourceUpdateMode.OnPropertyChanged));
		}
		#region IPropertyUserControl Members

		/// <summary>
		/// The change handler the host hands in.
		/// </summary>
		public System.EventHandler DataChanged { get; set; }

		/// <summary>
		/// Setter and Getter for DataObjects. Sets the QueueLengthData object that is to be displayed.
		/// </summary>
		public IList DataObjects
		{
			get
			{
				return this.objectList;
			}
			set
			{
				if (value == null)
				{
					return;
				}

				this.objectList = value;

				// Once bound, a non-empty new list points the binding source at its first object
				// and refreshes the display.
				if (this.queueLengthBindingSource != null)
				{
					if (this.objectList.Count > 0)
					{
						this.queueLengthBindingSource.DataSource = this.objectList[0] as QueueLengthData;
					}
					this.queueLengthBindingSource.ResetBindings(false);
				}
				else
				{
					BindToDataSource();
				}
			}
		}

		/// <summary>
		/// Getter whether the input is valid or not.
		/// </summary>
		public bool IsValid
		{
			// Always valid; no value is checked here, even for the mandatory queue length box.
			get { return true; }
		}

		/// <summary>
		/// Whether multiple edit is allowed.
		/// </summary>
		public bool SupportsMultiEdit
		{
			// Queue Length dialog should not be able to edit multiple items.
			get { return false; }
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueueLength));
			this.lblInitValue = new System.Windows.Forms.Label();
			this.txtQueueLength = new System.Windows.Forms.TextBox();
			this.lblQueueLength = new System.Windows.Forms.Label();
			this.txtInitValue = new System.Windows.Forms.TextBox();
			this.chkCanInvalidate = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lblInitValue
			// 
			resources.ApplyResources(this.lblInitValue, "lblInitValue");
			this.lblInitValue.Name = "lblInitValue";
			// 
			// txtQueueLength
			// 
			resources.ApplyResources(this.txtQueueLength, "txtQueueLength");
			this.txtQueueLength.Name = "txtQueueLength";
			// 
			// lblQueueLength
			// 
			resources.ApplyResources(this.lblQueueLength, "lblQueueLength");
			this.lblQueueLength.Name = "lblQueueLength";
			// 
			// txtInitValue
			// 
			resources.ApplyResources(this.txtInitValue, "txtInitValue");
			this.txtInitValue.Name = "txtInitValue";
			// 
			// chkCanInvalidate
			// 
			resources.ApplyResources(this.chkCanInvalidate, "chkCanInvalidate");
			this.chkCanInvalidate.Name = "chkCanInvalidate";
			this.chkCanInvalidate.UseVisualStyleBackColor = true;
			// 
			// this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkCanInvalidate);
			this.Controls.Add(this.txtInitValue);
			this.Controls.Add(this.lblInitValue);
			this.Controls.Add(this.txtQueueLength);
			this.Controls.Add(this.lblQueueLength);
			this.Name = "QueueLength";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
