using System;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// A User control for the common presentation of software component data. 
	/// Since all software components consist of mostly the same information this 
	/// control is sharable for (at the moment) data component and client server component properties.
	/// </summary>
	internal class SelectorGeneral : System.Windows.Forms.UserControl, IPropertyUserControl
	{
		#region Private data declaration

		private IList objectList;
		private SelectorSoftwareComponentType editableSelectorType;
		private CommonBindingSource generalBindingSource;
		private System.EventHandler dataChanged;
		private GeneralInformation generalInformation;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Local constructors

		/// <summary>
		/// Constructor fot the SoftwareComponentGeneral. The default constructor for the Windows Forms Designer.
		/// </summary>
		public SelectorGeneral()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// For the DataChanged event handler. For anynoumus registration. 
		/// Regeneration of the anynoumus handler on every show of the user control currently not called.
		/// </summary>
		public System.EventHandler DataChanged
		{
			get { return this.dataChanged; }
			set { this.dataChanged = value; }
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Binds controls to the objects on which they operate. This method is no public so
		/// you call it only once.
		/// </summary>
		private void BindToDataSources()
		{
			// Only the first selected object is bound; with an empty list this indexer throws, and
			// a non-selector first object leaves the control unbound and unsubscribed.
			this.editableSelectorType = this.objectList[0] as SelectorSoftwareComponentType;
			if (editableSelectorType == null)
			{
				return;
			}

			// A new binding source is created on every DataObjects assignment, so each assignment
			// rebinds the general information control again.
			this.generalBindingSource = new CommonBindingSource();
			((ISupportInitialize)(this.generalBindingSource)).BeginInit();
			this.generalBindingSource.DataSource = this.editableSelectorType;
			((ISupportInitialize)(this.generalBindingSource)).EndInit();

			// The source was just created above, so this condition always holds here.
			if (this.generalBindingSource != null)
			{
				this.generalInformation.BindingControls(this.generalBindingSource);
			}

			// Register PropertyChanged event handler of the softwareComponentType
			this.editableSelectorType.PropertyChanged +=
				new PropertyChangedEventHandler(this.EditableSelector_PropertyChanged);
		}

		#endregion

		#region PropertyChanged event handler

		/// <summary>
		/// EditableSoftwareComponent_PropertyChanged event handler
		/// </summary>
		/// <param name="sender">the sender object</param>
		/// <param name="e">the property changed arguments</param>
		private void EditableSelector_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The handler is read at event time, so a DataChanged value set after binding still
			// receives later property changes.
			if (this.dataChanged != null)
			{
				this.dataChanged(sender, e);
			}
		}

		#endregion

		#region IpropertyUserControl Members

		/// <summary>
		/// Set/Get the selected data object of the component.
		/// </summary>
		public IList DataObjects
		{
			get
			{
				return this.objectList;
			}
			set
			{
				// A null list keeps the previous objects and bindings in place instead of clearing
				// them.
				if (value == null)
				{
					return;
				}

				this.objectList = value;

				// With an anynoumus call bind all contol to the model
				this.BindToDataSources();
			}
		}

		/// <summary>
		/// Shows whether the control is valid or not.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return this.generalInformation.IsValid;
			}
		}

		/// <summary>
		/// If the user control is apply to support multi edit in Multi Edit dialog or not.
		/// </summary>
		public bool SupportsMultiEdit
		{
			get { return true; }
		}
		#endregion
		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectorGeneral));
			this.generalInformation = new GeneralInformation();
			this.SuspendLayout();
			// 
			// generalInformation
			// 
			resources.ApplyResources(this.generalInformation, "generalInformation");
			this.generalInformation.DataObjects = null;
			this.generalInformation.Name = "generalInformation";
			// 
			// this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.generalInformation);
			this.Name = "SelectorGeneral";
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
