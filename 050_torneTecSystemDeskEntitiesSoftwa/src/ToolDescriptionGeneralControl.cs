/*
 * The General tab for a single tool description. Assigning DataObjects takes the list's first
 * element as a SoftwareSystemToolDescription, binds the GeneralInformation control to it through a
 * new BindingSource, and loads the VersionControl from the tool's ToolVersionGui. Version edits
 * are written back to the tool and reported through the DataChanged handler, which this control
 * uses only for version changes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// General information for Description-Section
  /// </summary>
  public class ToolDescriptionGeneralControl : UserControl, IPropertyUserControl
  {
    #region Fields

    private List<object> objectList;
		private EventHandler dataChanged;
		private object containerObject;
		private SoftwareSystemToolDescription tool;
		private System.Windows.Forms.BindingSource toolBindingSource;

    #endregion Fields

		#region DesignerVariables

		private System.ComponentModel.IContainer components;
		private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation toolGeneralInformation;
		private Label label1;
    private VersionControl versionControl;

		#endregion DesignerVariables

		#region Constructors

		public ToolDescriptionGeneralControl()
		{
			InitializeComponent();
		}

		#endregion Constructors

    #region IPropertyUserControl Members

		public IList DataObjects
		{
			get
			{
				return this.objectList;
			}
			set
			{
				if (value != null)
				{
					// If the list is not a List<object>, the cast gives null, so the
					// GeneralInformation control gets null and BindToDataSources returns at once.
					// A null assignment is ignored, and the previous list stays in place.
					this.objectList = value as System.Collections.Generic.List<Object>;
					this.toolGeneralInformation.DataObjects = this.objectList;
					this.BindToDataSources();
				}
			}
		}

		public EventHandler DataChanged 
    { 
      get 
			{
				return this.dataChanged;
			}
      set 
			{
				this.dataChanged = value;
			}
    }

		public object ContainerObject
		{
			set
			{
				this.containerObject = value;
			}
		}

		/// <summary>
		/// This reads the bound tool's Error, so it needs a tool from an earlier DataObjects
		/// assignment, or it throws NullReferenceException.
		/// </summary>
		public bool IsValid
		{
			get
			{ 
				return string.IsNullOrEmpty(this.tool.Error); 
			}
		}

		/// <summary>
		/// Only the first object of the list is ever bound, which matches this returning false.
		/// </summary>
		public bool SupportsMultiEdit
		{
			get { return false; }
		}

		#endregion IPropertyUserControl Members

		private void BindToDataSources()
		{
			if (this.objectList == null)
			{
				return;
			}
			// An empty list makes the indexer throw. If the first element is not a tool
			// description, the method returns and the previous bindings stay in place.
			tool = objectList[0] as SoftwareSystemToolDescription;
			if (tool == null) return;

			// Each binding builds a fresh BindingSource pointed at the current tool, which is then
			// handed to the GeneralInformation controls.
			this.toolBindingSource = new System.Windows.Forms.BindingSource();
			((System.ComponentModel.ISupportInitialize)(this.toolBindingSource)).BeginInit();
			toolBindingSource.DataSource = tool;
			((System.ComponentModel.ISupportInitialize)(this.toolBindingSource)).EndInit();

			this.toolGeneralInformation.BindingControls(this.toolBindingSource);

			// Version editing is enabled only when the name is not the empty string. A null name
			// also counts as not empty here, so "" disables the control while null enables it.
			if (tool.NameGui != string.Empty)
			{
				this.versionControl.Enabled = true;
			}
			else
			{
				this.versionControl.Enabled = false;
			}
			this.versionControl.ToolVersion = this.tool.ToolVersionGui;
		}

		/// <summary>
		/// Subscribed in InitializeComponent after ToolVersion is loaded from resources, so that
		/// first load does not land here. It assumes a bound tool.
		/// </summary>
		private void Version_Changed(object sender, EventArgs e)
		{
			this.tool.ToolVersionGui = this.versionControl.ToolVersion;
			if (dataChanged != null) 
			{
				// The handler receives null for both sender and arguments, so it cannot rely on
				// them.
				dataChanged(null,null);
			}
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

    #region Visual Studio NET Project Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolDescriptionGeneralControl));
			this.label1 = new System.Windows.Forms.Label();
			this.toolGeneralInformation = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
			this.versionControl = new VersionControl();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 131);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Version:";
			// 
			// toolGeneralInformation
			// 
			this.toolGeneralInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.toolGeneralInformation.DataObjects = null;
			this.toolGeneralInformation.Location = new System.Drawing.Point(0, 0);
			this.toolGeneralInformation.Margin = new System.Windows.Forms.Padding(0);
			this.toolGeneralInformation.Name = "toolGeneralInformation";
			this.toolGeneralInformation.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.toolGeneralInformation.Size = new System.Drawing.Size(505, 125);
			this.toolGeneralInformation.TabIndex = 0;
			// 
			// versionControl
			// 
			this.versionControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.versionControl.Build = 0;
			this.versionControl.Location = new System.Drawing.Point(80, 128);
			this.versionControl.Major = 0;
			this.versionControl.Minor = 0;
			this.versionControl.Name = "versionControl";
			this.versionControl.Revision = 0;
			this.versionControl.Size = new System.Drawing.Size(220, 20);
			this.versionControl.TabIndex = 3;
      this.versionControl.ToolVersion = ((System.Version)(resources.GetObject("versionControl.ToolVersion")));
      this.versionControl.VersionDataChanged += new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.VersionDataChanged_Delegate(this.Version_Changed);
			// 
			// ToolDescriptionGeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.versionControl);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.toolGeneralInformation);
			this.Name = "ToolDescriptionGeneralControl";
			this.Size = new System.Drawing.Size(508, 325);
			this.ResumeLayout(false);
			this.PerformLayout();
    }
    #endregion
  }
}
