/*
 * A two-tab properties dialog for a SoftwareSystemToolDescription, with a General tab hosting
 * ToolDescriptionGeneralControl and an Advanced tab hosting the Advanced control. It overrides the
 * Additional* hooks of PropertiesBaseControl, which forward the container object, the change
 * handler and the data to both tabs. The inherited editableEntity and bindingSource connect the
 * Advanced tab's attribute lists and author binding to the entity being edited.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Advanced-Control for Descriptionn/ToolDescription
  /// </summary>
  internal class ToolDescriptionDialog : ToolDescriptionBase
  {
    #region DesignerVariables

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabControl toolTab;
    private System.Windows.Forms.TabPage toolGeneralPage;
    private System.Windows.Forms.TabPage toolAdvancedPage;
    /// <summary>
    /// Content of the Advanced tab, whose CustomAttribute part holds the file and string attribute
    /// editors filled in AdditionalDataObjects.
    /// </summary>
    private Advanced toolAdvancedControl;
    private ToolDescriptionGeneralControl toolDescriptionGeneralControl;

    #endregion DesignerVariables
  
    #region Constructors

   	/// <summary>
    /// .ctor
    /// </summary>
    public ToolDescriptionDialog()
    {
      //
      // Required for Windows Form Designer support
      //
      this.InitializeComponent();
      // Reading this.Handle creates the native window here, after InitializeComponent has added
      // all child controls.
      SystemMenu.RemoveMenu(this.Handle);
    }

    #endregion Constructors

    #region Overrides
    
    /// <summary>
    /// Sets the ContainerObject of the Advanced PropertiesUserControl
    /// </summary>
    /// <param name="value">ContainerObject</param>
    protected override void AdditionalContainerObjects(object value)
    {
      // Both tabs get the same container object, and the advanced one receives it through its
      // CustomAttribute part.
      this.toolDescriptionGeneralControl.ContainerObject = value;
      this.toolAdvancedControl.CustomAttribute.ContainerObject = value;
    }

    /// <summary>
    /// Sets the DataChanged for the PropertiesUserControl
    /// </summary>
    /// <param name="value"></param>
    protected override void AdditionalDataChanged(EventHandler value)
    {
      // Sharing one handler means an edit on either tab is reported through the same DataChanged
      // path.
      this.toolDescriptionGeneralControl.DataChanged = value;
      this.toolAdvancedControl.CustomAttribute.DataChanged = value;
    }

    /// <summary>
    /// Additional for AdvancedProperties
    /// </summary>
    protected override void AdditionalDataObjects(IList value)
    {
      // Only the General tab receives the list passed in, while the Advanced tab is fed from the
      // edited entity's GUI attribute collections below. editableEntity must therefore be non-null
      // here.
      this.toolDescriptionGeneralControl.DataObjects = value;

      // Shallowcopy is neccessary, because all changes shouldn't be done in the project directly
      this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
      this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
      // These assignments come after the copying, so the attribute editors work on the copied
      // children.
      this.toolAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
      this.toolAdvancedControl.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
    }

    /// <summary>
    /// Additional for AdvancedProperties: binding data
    /// </summary>
    protected override void AdditionalBindToDataSources()
    {
      // With no entity under edit, neither the author binding nor the change subscription is set
      // up.
      if (this.editableEntity != null)
      {
        this.toolAdvancedControl.BindingToAuthor(this.bindingSource);
        // The author fields on the Advanced tab bind through the shared bindingSource, and every
        // property change of the edited entity then reaches Editable_PropertyChanged.
        this.editableEntity.PropertyChanged += new PropertyChangedEventHandler(Editable_PropertyChanged); ;
      }
    }

    #endregion Overrides

		#region Dialog Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, and the base class
			// still runs its own cleanup in every case.
			if (disposing)
			{
				if (components != null)
				{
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
			this.toolTab = new System.Windows.Forms.TabControl();
			this.toolGeneralPage = new System.Windows.Forms.TabPage();
			this.toolDescriptionGeneralControl = new ToolDescriptionGeneralControl();
			this.toolAdvancedPage = new System.Windows.Forms.TabPage();
			this.toolAdvancedControl = new Advanced();
			this.toolTab.SuspendLayout();
			this.toolGeneralPage.SuspendLayout();
			this.toolAdvancedPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolTab
			// 
			this.toolTab.Controls.Add(this.toolGeneralPage);
			this.toolTab.Controls.Add(this.toolAdvancedPage);
			this.toolTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolTab.Location = new System.Drawing.Point(0, 0);
			this.toolTab.Name = "toolTab";
			this.toolTab.SelectedIndex = 0;
			this.toolTab.Size = new System.Drawing.Size(499, 339);
			this.toolTab.TabIndex = 1;
			this.toolTab.Tag = "730";
			// 
			// toolGeneralPage
			// 
			this.toolGeneralPage.Controls.Add(this.toolDescriptionGeneralControl);
			this.toolGeneralPage.Location = new System.Drawing.Point(4, 22);
			this.toolGeneralPage.Name = "toolGeneralPage";
			this.toolGeneralPage.Padding = new System.Windows.Forms.Padding(3);
			this.toolGeneralPage.Size = new System.Drawing.Size(491, 313);
			this.toolGeneralPage.TabIndex = 0;
			this.toolGeneralPage.Tag = "528";
			this.toolGeneralPage.Text = "General";
			this.toolGeneralPage.UseVisualStyleBackColor = true;
			// 
			// toolDescriptionGeneralControl
			// 
			this.toolDescriptionGeneralControl.DataChanged = null;
			this.toolDescriptionGeneralControl.DataObjects = null;
			this.toolDescriptionGeneralControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolDescriptionGeneralControl.Location = new System.Drawing.Point(3, 3);
			this.toolDescriptionGeneralControl.Name = "toolDescriptionGeneralControl";
			this.toolDescriptionGeneralControl.Size = new System.Drawing.Size(485, 307);
			this.toolDescriptionGeneralControl.TabIndex = 0;
			// 
			// toolAdvancedPage
			// 
			this.toolAdvancedPage.Controls.Add(this.toolAdvancedControl);
			this.toolAdvancedPage.Location = new System.Drawing.Point(4, 22);
			this.toolAdvancedPage.Name = "toolAdvancedPage";
			this.toolAdvancedPage.Padding = new System.Windows.Forms.Padding(3);
			this.toolAdvancedPage.Size = new System.Drawing.Size(491, 313);
			this.toolAdvancedPage.TabIndex = 1;
			this.toolAdvancedPage.Tag = "361";
			this.toolAdvancedPage.Text = "Advanced";
			this.toolAdvancedPage.UseVisualStyleBackColor = true;
			// 
			// toolAdvancedControl
			// 
			this.toolAdvancedControl.DataChanged = null;
			this.toolAdvancedControl.DataObjects = null;
			this.toolAdvancedControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolAdvancedControl.Location = new System.Drawing.Point(3, 3);
			this.toolAdvancedControl.Name = "toolAdvancedControl";
			this.toolAdvancedControl.Size = new System.Drawing.Size(485, 307);
			this.toolAdvancedControl.TabIndex = 0;
			// 
			// ToolDescriptionDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolTab);
			this.Name = "ToolDescriptionDialog";
			this.Controls.SetChildIndex(this.toolTab, 0);
			this.toolTab.ResumeLayout(false);
			this.toolGeneralPage.ResumeLayout(false);
			this.toolAdvancedPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    #endregion
		#endregion DialogGenerated code			
  }
}
