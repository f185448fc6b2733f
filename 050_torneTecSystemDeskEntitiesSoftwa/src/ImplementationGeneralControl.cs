/*
 * A WinForms property page that edits one ImplementationEntity: its compiler name, vendor and
 * version, its programming language, its code generator and its required RTE vendor. Setting
 * DataObjects stores the list and hands it to the general information control, then
 * BindToDataSources picks the first item and BindToControls fills the fields. Each event handler
 * writes its edit straight into that entity and invokes the DataChanged handler with a null sender
 * and null arguments. The vendor box and the version control are enabled or disabled to follow
 * whether a compiler name is present, and clearing the name drops the compiler object from the
 * entity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Forms;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
  using CommonControls = torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;


  /// <summary>
  /// Presentation control for ImplementationEntity. 
  /// </summary>
  public class ImplementationGeneralControl : UserControl, IPropertyUserControl
  {
    /// <summary> Objects to display </summary>
    private List<object> objectList;

    /// <summary> Data changed handler </summary>
    private EventHandler dataChanged;

    /// <summary> Object that contains current object </summary>
    private object containerObject;

    /// <summary> Selected implementation for editing </summary>
    private ImplementationEntity editableImplementation;

    /// <summary> General general binding source </summary>
    private CommonControls.CommonBindingSource generalBindingSource;

    /// <summary> Compiler binding source </summary>
    private CommonControls.CommonBindingSource compilerBindingSource;

    /// <summary> Required designer variable. </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Shares the same data object list and the same binding source as this control, and both are
    /// refreshed on each rebind.
    /// </summary>
    private CommonControls.GeneralInformation implementatioGeneralInformationControl;
    private System.Windows.Forms.TextBox compilerNameTextBox;
    private System.Windows.Forms.Label compilerNameLabel;
    private System.Windows.Forms.TextBox compilerVendorTextBox;
    private System.Windows.Forms.Label compilerVendorLabel;
    private System.Windows.Forms.Label compilerVersionLabel;
    private System.Windows.Forms.GroupBox compilerGroupBox;
    /// <summary>
    /// Items are C, C++ and Unknown at indexes 0, 1 and 2, and both BindToControls and the
    /// SelectedIndexChanged handler rely on that order.
    /// </summary>
    private System.Windows.Forms.ComboBox programmingLngComboBox;
    private System.Windows.Forms.TextBox codeGeneratorTextBox;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label codeGeneratorLabel;
    private System.Windows.Forms.TextBox rteVendorTextBox;
    private System.Windows.Forms.Label programmingLngLabel;
    private System.Windows.Forms.ContextMenuStrip versionContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem newVersionMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteVersionMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem versionPropetiesMenuItem;
    /// <summary>
    /// Its VersionDataChanged event drives CompilerVersion_Changed, and its ToolVersion is copied
    /// to and from CompilerGui.VersionGui.
    /// </summary>
    private VersionControl versionControl;

    /// <summary>
    /// Constructor.
    /// </summary>
    public ImplementationGeneralControl()
    {
      // Must run before DataObjects is set, because the setter and the bind methods use the child
      // controls created here.
      this.InitializeComponent();
    }

    /// <summary> 
    /// Gets or sets data objects.
    /// </summary>
    /// <value>Data object list.</value>
    public System.Collections.IList DataObjects
    {
      get
      {
        return this.objectList;
      }

      set
      {
        if (value != null)
        {
          // A list of any other type turns into null here, and BindToDataSources then finds
          // nothing to bind; a null value is ignored and the previous list stays.
          this.objectList = (List<object>)(value as List<object>);
          this.implementatioGeneralInformationControl.DataObjects = this.objectList;
          this.BindToDataSources();
        }
      }
    }

    /// <summary> 
    /// Gets or sets data changed event listener.
    /// </summary>
    /// <value>Event listener.</value>
    public EventHandler DataChanged
    {
      // Each edit handler calls this delegate directly, with no sender or event arguments.
      get { return this.dataChanged; }
      set { this.dataChanged = value; }
    }

    /// <summary> 
    /// Gets or sets object that contains presented entities.
    /// </summary>
    /// <value>Reference to object of the entity.</value>
    public object ContainerObject
    {
      set { this.containerObject = value; }
    }

    /// <summary> 
    /// Gets validity state.
    /// </summary>
    /// <value>True if one of the objects is not valid.</value>
    public bool IsValid
    {
      // Returns true when the entity's IDataErrorInfo.Error is null or empty. This requires an
      // ImplementationEntity to have been bound through DataObjects first.
      get { return string.IsNullOrEmpty(((IDataErrorInfo)this.editableImplementation).Error); }
    }

    /// <summary>
    /// Returns if editing of selected objects of control is allowed
    /// </summary>
    public bool SupportsMultiEdit { get { return false; } }

    /// <summary>
    /// Binds entities to data sources.
    /// </summary>
    private void BindToDataSources()
    {
      if (this.objectList == null)
      {
        return;
      }

      // Only the first item is edited, which matches SupportsMultiEdit returning false. An empty
      // list throws from the indexer, and an item that is not an ImplementationEntity leaves
      // editableImplementation null.
      this.editableImplementation = this.objectList[0] as ImplementationEntity;

      this.BindToControls();
    }

    /// <summary> 
    /// Binds data sources to controls.
    /// </summary>    
    private void BindToControls()
    {
      if (this.editableImplementation == null)
      {
        return;
      }

      // A new binding source is created on every rebind and the two text bindings below are added
      // again after the bindings from earlier calls are cleared.
      this.generalBindingSource = new CommonControls.CommonBindingSource();
      // The data source is assigned between BeginInit and EndInit, so the source sees it as one
      // initialization step.
      this.generalBindingSource.BeginInit();
      this.generalBindingSource.DataSource = this.editableImplementation;
      this.generalBindingSource.EndInit();

      if (this.editableImplementation.CompilerGui != null)
      {        
        if (this.editableImplementation.CompilerGui.NameGui != null && this.editableImplementation.CompilerGui.NameGui != string.Empty)
        {
          this.compilerNameTextBox.Text = this.editableImplementation.CompilerGui.NameGui;
          
          if (!string.IsNullOrEmpty(this.editableImplementation.CompilerGui.VendorGui))
          {
            // When the text differs, assigning it raises TextChanged, so
            // compilerVendorTextBox_TextChanged writes the trimmed vendor back and invokes
            // DataChanged during binding.
            this.compilerVendorTextBox.Text = this.editableImplementation.CompilerGui.VendorGui;         
          }
          else
          {
            this.compilerVendorTextBox.Text = string.Empty;
          }

          this.compilerVendorTextBox.Enabled = true;
          this.versionControl.Enabled = true;
        }
        else
        {
          this.compilerNameTextBox.Text = string.Empty;
          this.compilerVendorTextBox.Text = this.editableImplementation.CompilerGui.VendorGui ?? string.Empty;
          // These lines must follow the name assignment above, because clearing the name text
          // raises compilerNameTextBox_TextChanged, which enables both controls again.
          this.compilerVendorTextBox.Enabled = false;
          this.versionControl.Enabled = false;
        }
        
        this.versionControl.ToolVersion = this.editableImplementation.CompilerGui.VersionGui;
      }
      else
      {
        this.compilerNameTextBox.Text = string.Empty;
        this.compilerVendorTextBox.Text = string.Empty;
        this.compilerVendorTextBox.Enabled = false;
        this.versionControl.ToolVersion = new System.Version(0, 0, 0, 0);
        this.versionControl.Enabled = false;
      }

      this.implementatioGeneralInformationControl.BindingControls(this.generalBindingSource);

      // programming language
      if (this.editableImplementation.ProgrammingLanguageGui == ProgrammingLanguageEnum.C)
      {
        // Setting SelectedIndex to a new value fires the change handler, which stores the language
        // again and invokes DataChanged. Any value other than C or CPP selects index 2, and the
        // handler then stores Unknown.
        this.programmingLngComboBox.SelectedIndex = 0;
      }
      else if (this.editableImplementation.ProgrammingLanguageGui == ProgrammingLanguageEnum.CPP)
      {
        this.programmingLngComboBox.SelectedIndex = 1;
      }
      else
      {
        this.programmingLngComboBox.SelectedIndex = 2;
      }

      // Adding a second Text binding to a control that already has one throws ArgumentException,
      // so the old bindings must go first.
      this.rteVendorTextBox.DataBindings.Clear();
      this.codeGeneratorTextBox.DataBindings.Clear();
      // OnPropertyChanged pushes every keystroke into the entity through the binding source, and
      // these two fields do not invoke DataChanged.
      this.rteVendorTextBox.DataBindings.Add(new Binding("Text", this.generalBindingSource, "RequiredRteVendorGui", false, DataSourceUpdateMode.OnPropertyChanged));
      this.codeGeneratorTextBox.DataBindings.Add(new Binding("Text", this.generalBindingSource, "CodeGeneratorGui", false, DataSourceUpdateMode.OnPropertyChanged));
    }

    /// <summary>
    /// Sets new value for programming language.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Event argument</param>
    private void ProgrammingLngComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // An index of -1, meaning no selection, also falls through to Unknown.
      if (this.programmingLngComboBox.SelectedIndex == 0)
      {
        this.editableImplementation.ProgrammingLanguageGui = ProgrammingLanguageEnum.C;
      }
      else if (this.programmingLngComboBox.SelectedIndex == 1)
      {
        this.editableImplementation.ProgrammingLanguageGui = ProgrammingLanguageEnum.CPP;
      }
      else
      {
        this.editableImplementation.ProgrammingLanguageGui = ProgrammingLanguageEnum.Unknown;
      }

      if (this.dataChanged != null)
      {
        this.dataChanged(null, null);
      }
    }

    /// <summary>
    /// Sets vendor for compiler.
    /// </summary>
    /// <param name="sender">Event vendor</param>
    /// <param name="e">Event argument</param>
    private void compilerVendorTextBox_TextChanged(object sender, EventArgs e)
    {
      // With no compiler object the typed vendor is not stored, but DataChanged is still invoked.
      if (this.editableImplementation.CompilerGui != null)
      {
        this.editableImplementation.CompilerGui.VendorGui = this.compilerVendorTextBox.Text.Trim();
      }

      if (this.dataChanged != null)
      {
        this.dataChanged(null, null);
      }
    }

    /// <summary>
    /// Creating new compiler if name is not empty, else empty compiler entity.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Event arguments</param>
    private void CompilerNameTextBox_Leave(object sender, EventArgs e)
    {
      // The sender is always compilerNameTextBox, the only control wired to this handler.
      string newCompilerName = (sender as TextBox).Text.Trim();

      // Check if new name is empty
      if (string.IsNullOrEmpty(newCompilerName))
      {
        // CompilerGui is set to null before the vendor box is cleared, so the TextChanged that the
        // clearing raises finds no compiler and does not write an empty vendor into the old one.
        this.editableImplementation.CompilerGui = null;
        this.compilerVendorTextBox.Text = string.Empty;
        this.compilerVendorTextBox.Enabled = false;
        this.versionControl.ToolVersion = new System.Version(0, 0, 0, 0);
        this.versionControl.Enabled = false;
      }
      else
      {
        if (this.editableImplementation.CompilerGui == null)
        {
          // A new compiler is created only when none exists, and an existing one keeps its
          // version. The vendor is then taken from the vendor box, trimmed, so text the vendor
          // handler could not store without a compiler is picked up here.
          this.editableImplementation.CompilerGui = new CompilerDescription(newCompilerName, null);
        }

        this.editableImplementation.CompilerGui.NameGui = newCompilerName;
        this.editableImplementation.CompilerGui.VendorGui = this.compilerVendorTextBox.Text.Trim();
      }

      if (this.dataChanged != null)
      {
        this.dataChanged(null, null);
      }
    }

    /// <summary>
    /// This event is raised when version of the compiler has been changed.
    /// </summary>
    /// <param name="sender">Object sender</param>
    /// <param name="e">Event arguments</param>
    private void CompilerVersion_Changed(object sender, EventArgs e)
    {
      // Version edits made while no compiler exists are dropped, and DataChanged is not invoked.
      if (this.editableImplementation.CompilerGui == null)
      {
        return;
      }

      this.editableImplementation.CompilerGui.VersionGui = this.versionControl.ToolVersion;

      if (this.dataChanged != null)
      {
        this.dataChanged(null, null);
      }
    }

    /// <summary>
    /// Activates compiler fields when Name is not empty.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Event argument</param>
    private void compilerNameTextBox_TextChanged(object sender, EventArgs e)
    {      
      // These are enabled on any text change, even to empty text. CompilerNameTextBox_Leave
      // disables them again when the trimmed name is empty.
      this.compilerVendorTextBox.Enabled = true;
      this.versionControl.Enabled = true;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container holds the context menu strip. Child controls are disposed through
      // base.Dispose.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImplementationGeneralControl));
      this.compilerNameTextBox = new System.Windows.Forms.TextBox();
      this.compilerNameLabel = new System.Windows.Forms.Label();
      this.compilerVendorTextBox = new System.Windows.Forms.TextBox();
      this.compilerVendorLabel = new System.Windows.Forms.Label();
      this.compilerVersionLabel = new System.Windows.Forms.Label();
      this.compilerGroupBox = new System.Windows.Forms.GroupBox();
      this.versionControl = new torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.VersionControl();
      this.programmingLngComboBox = new System.Windows.Forms.ComboBox();
      this.codeGeneratorTextBox = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.codeGeneratorLabel = new System.Windows.Forms.Label();
      this.rteVendorTextBox = new System.Windows.Forms.TextBox();
      this.programmingLngLabel = new System.Windows.Forms.Label();
      this.implementatioGeneralInformationControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.GeneralInformation();
      this.versionContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.newVersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.deleteVersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.versionPropetiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.compilerGroupBox.SuspendLayout();
      this.versionContextMenuStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // compilerNameTextBox
      // 
      this.compilerNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.compilerNameTextBox.Location = new System.Drawing.Point(142, 14);
      this.compilerNameTextBox.Name = "compilerNameTextBox";
      this.compilerNameTextBox.Size = new System.Drawing.Size(225, 20);
      this.compilerNameTextBox.TabIndex = 1;
      this.compilerNameTextBox.Leave += new System.EventHandler(this.CompilerNameTextBox_Leave);
      this.compilerNameTextBox.TextChanged += new System.EventHandler(this.compilerNameTextBox_TextChanged);
      // 
      // compilerNameLabel
      // 
      this.compilerNameLabel.AutoSize = true;
      this.compilerNameLabel.Location = new System.Drawing.Point(6, 17);
      this.compilerNameLabel.Name = "compilerNameLabel";
      this.compilerNameLabel.Size = new System.Drawing.Size(38, 13);
      this.compilerNameLabel.TabIndex = 0;
      this.compilerNameLabel.Text = "Name:";
      // 
      // compilerVendorTextBox
      // 
      this.compilerVendorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.compilerVendorTextBox.Enabled = false;
      this.compilerVendorTextBox.Location = new System.Drawing.Point(142, 40);
      this.compilerVendorTextBox.Name = "compilerVendorTextBox";
      this.compilerVendorTextBox.Size = new System.Drawing.Size(225, 20);
      this.compilerVendorTextBox.TabIndex = 2;
      this.compilerVendorTextBox.TextChanged += new System.EventHandler(this.compilerVendorTextBox_TextChanged);
      // 
      // compilerVendorLabel
      // 
      this.compilerVendorLabel.AutoSize = true;
      this.compilerVendorLabel.Location = new System.Drawing.Point(6, 43);
      this.compilerVendorLabel.Name = "compilerVendorLabel";
      this.compilerVendorLabel.Size = new System.Drawing.Size(44, 13);
      this.compilerVendorLabel.TabIndex = 0;
      this.compilerVendorLabel.Text = "Vendor:";
      // 
      // compilerVersionLabel
      // 
      this.compilerVersionLabel.AutoSize = true;
      this.compilerVersionLabel.Location = new System.Drawing.Point(6, 67);
      this.compilerVersionLabel.Name = "compilerVersionLabel";
      this.compilerVersionLabel.Size = new System.Drawing.Size(45, 13);
      this.compilerVersionLabel.TabIndex = 0;
      this.compilerVersionLabel.Text = "Version:";
      // 
      // compilerGroupBox
      // 
      this.compilerGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.compilerGroupBox.Controls.Add(this.versionControl);
      this.compilerGroupBox.Controls.Add(this.compilerVersionLabel);
      this.compilerGroupBox.Controls.Add(this.compilerNameLabel);
      this.compilerGroupBox.Controls.Add(this.compilerNameTextBox);
      this.compilerGroupBox.Controls.Add(this.compilerVendorTextBox);
      this.compilerGroupBox.Controls.Add(this.compilerVendorLabel);
      this.compilerGroupBox.Location = new System.Drawing.Point(3, 128);
      this.compilerGroupBox.Name = "compilerGroupBox";
      this.compilerGroupBox.Size = new System.Drawing.Size(377, 93);
      this.compilerGroupBox.TabIndex = 1;
      this.compilerGroupBox.TabStop = false;
      this.compilerGroupBox.Text = "Compiler";
      // 
      // versionControl
      // 
      this.versionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.versionControl.Build = 0;
      this.versionControl.Enabled = false;
      this.versionControl.Location = new System.Drawing.Point(142, 65);
      this.versionControl.Major = 0;
      this.versionControl.Margin = new System.Windows.Forms.Padding(0);
      this.versionControl.Minor = 0;
      this.versionControl.Name = "versionControl";
      this.versionControl.Revision = 0;
      this.versionControl.Size = new System.Drawing.Size(225, 20);
      this.versionControl.TabIndex = 3;
      this.versionControl.ToolVersion = ((System.Version)(resources.GetObject("versionControl.ToolVersion")));
      this.versionControl.VersionDataChanged += new VersionDataChanged_Delegate(this.CompilerVersion_Changed);
      // 
      // programmingLngComboBox
      // 
      this.programmingLngComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.programmingLngComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.programmingLngComboBox.FormattingEnabled = true;
      this.programmingLngComboBox.Items.AddRange(new object[] {
            "C",
            "C++",
            "Unknown"});
      this.programmingLngComboBox.Location = new System.Drawing.Point(145, 227);
      this.programmingLngComboBox.Name = "programmingLngComboBox";
      this.programmingLngComboBox.Size = new System.Drawing.Size(225, 21);
      this.programmingLngComboBox.TabIndex = 2;
      this.programmingLngComboBox.SelectedIndexChanged += new System.EventHandler(this.ProgrammingLngComboBox_SelectedIndexChanged);
      // 
      // codeGeneratorTextBox
      // 
      this.codeGeneratorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.codeGeneratorTextBox.Location = new System.Drawing.Point(145, 254);
      this.codeGeneratorTextBox.Name = "codeGeneratorTextBox";
      this.codeGeneratorTextBox.Size = new System.Drawing.Size(225, 20);
      this.codeGeneratorTextBox.TabIndex = 3;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(3, 283);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(115, 13);
      this.label5.TabIndex = 7;
      this.label5.Text = "Required RTE Vendor:";
      // 
      // codeGeneratorLabel
      // 
      this.codeGeneratorLabel.AutoSize = true;
      this.codeGeneratorLabel.Location = new System.Drawing.Point(3, 257);
      this.codeGeneratorLabel.Name = "codeGeneratorLabel";
      this.codeGeneratorLabel.Size = new System.Drawing.Size(85, 13);
      this.codeGeneratorLabel.TabIndex = 4;
      this.codeGeneratorLabel.Text = "Code Generator:";
      // 
      // rteVendorTextBox
      // 
      this.rteVendorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rteVendorTextBox.Location = new System.Drawing.Point(145, 280);
      this.rteVendorTextBox.Name = "rteVendorTextBox";
      this.rteVendorTextBox.Size = new System.Drawing.Size(225, 20);
      this.rteVendorTextBox.TabIndex = 4;
      // 
      // programmingLngLabel
      // 
      this.programmingLngLabel.AutoSize = true;
      this.programmingLngLabel.Location = new System.Drawing.Point(3, 230);
      this.programmingLngLabel.Name = "programmingLngLabel";
      this.programmingLngLabel.Size = new System.Drawing.Size(122, 13);
      this.programmingLngLabel.TabIndex = 8;
      this.programmingLngLabel.Text = "Programming Language:";
      // 
      // implementatioGeneralInformationControl
      // 
      this.implementatioGeneralInformationControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.implementatioGeneralInformationControl.DataObjects = null;
      this.implementatioGeneralInformationControl.Location = new System.Drawing.Point(0, 0);
      this.implementatioGeneralInformationControl.Margin = new System.Windows.Forms.Padding(0);
      this.implementatioGeneralInformationControl.Name = "implementatioGeneralInformationControl";
      this.implementatioGeneralInformationControl.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.implementatioGeneralInformationControl.Size = new System.Drawing.Size(550, 125);
      this.implementatioGeneralInformationControl.TabIndex = 0;
      // 
      // versionContextMenuStrip
      // 
      this.versionContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newVersionMenuItem,
            this.deleteVersionMenuItem,
            this.toolStripSeparator1,
            this.versionPropetiesMenuItem});
      this.versionContextMenuStrip.Name = "versionContextMenuStrip";
      this.versionContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.versionContextMenuStrip.Size = new System.Drawing.Size(147, 76);
      // 
      // newVersionMenuItem
      // 
      this.newVersionMenuItem.Name = "newVersionMenuItem";
      this.newVersionMenuItem.Size = new System.Drawing.Size(146, 22);
      this.newVersionMenuItem.Text = "&New...";
      // 
      // deleteVersionMenuItem
      // 
      this.deleteVersionMenuItem.Name = "deleteVersionMenuItem";
      this.deleteVersionMenuItem.Size = new System.Drawing.Size(146, 22);
      this.deleteVersionMenuItem.Text = "&Delete";
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
      // 
      // versionPropetiesMenuItem
      // 
      this.versionPropetiesMenuItem.Name = "versionPropetiesMenuItem";
      this.versionPropetiesMenuItem.Size = new System.Drawing.Size(146, 22);
      this.versionPropetiesMenuItem.Text = "&Properties...";
      // 
      // ImplementationGeneralControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.implementatioGeneralInformationControl);
      this.Controls.Add(this.codeGeneratorLabel);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.compilerGroupBox);
      this.Controls.Add(this.programmingLngLabel);
      this.Controls.Add(this.codeGeneratorTextBox);
      this.Controls.Add(this.rteVendorTextBox);
      this.Controls.Add(this.programmingLngComboBox);
      this.Name = "ImplementationGeneralControl";
      this.Size = new System.Drawing.Size(547, 355);
      this.compilerGroupBox.ResumeLayout(false);
      this.compilerGroupBox.PerformLayout();
      this.versionContextMenuStrip.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
