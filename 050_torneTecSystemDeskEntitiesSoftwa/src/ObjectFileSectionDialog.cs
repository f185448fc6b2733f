/*
 * Builds a two-tab property dialog for an object file section on top of ObjectFileSectionBase. The
 * General tab holds an ObjectFileSectionGeneralControl and the Advanced tab holds the shared
 * Advanced control. The base class supplies editableEntity and bindingSource and calls the
 * Additional* overrides, which pass the same container object, change handler and data to both
 * tabs. Data objects go to the general control unchanged. The custom file and string attribute
 * lists of editableEntity go to the attribute editors on the Advanced tab.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// The ObjectFileSectionDialog is a property dialog, which allows to configure
  /// the ObjectFileSection.
  /// </summary>
  public class ObjectFileSectionDialog : ObjectFileSectionBase
  {
    #region Declarations

    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and Dispose only forwards
    /// to the base class.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TabControl ObjectFileSectionTab;
    private TabPage objectFileSectionGeneralTab;
    private TabPage objectFileSectionAdvancedTab;
    private torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced objectFileSectionAdvancedControl;
    private ObjectFileSectionGeneralControl objectFileSectionGeneralControl;

    #endregion

    #region Constructors/Destructor
    /// <summary>
    /// ObjectFileSectionDialog constructor.
    /// </summary>
    public ObjectFileSectionDialog()
    {
      // Creates both tabs and their controls; reading this.Handle on the next line also forces the
      // window handle to be created during construction.
      InitializeComponent();
      // remove restore and maximize from the systemmenu
      SystemMenu.RemoveMenu(this.Handle);
    }
    #endregion

    #region Overridden methods

    protected override void AdditionalContainerObjects(object value)
    {
      // Both tabs get the same container object; the Advanced tab reaches its attribute editor
      // through its CustomAttribute member.
      objectFileSectionGeneralControl.ContainerObject = value;
      objectFileSectionAdvancedControl.CustomAttribute.ContainerObject = value;
    }

    protected override void AdditionalDataChanged(EventHandler value)
    {
      // One handler is shared by both tabs, so an edit on either tab raises the same change
      // notification.
      objectFileSectionGeneralControl.DataChanged = value;
      objectFileSectionAdvancedControl.CustomAttribute.DataChanged = value;
    }

    protected override void AdditionalDataObjects(IList value)
    {
      objectFileSectionGeneralControl.DataObjects = value;

      // build shallow copy of lists for editing
      editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
      // Both copy calls run before the assignments below, so each attribute editor receives a list
      // that ShallowCopyOfChilds has already been applied to.
      editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

      // pass the custom attributes to the attribute dialog.
      objectFileSectionAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
      objectFileSectionAdvancedControl.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;

    }

    protected override void AdditionalBindToDataSources()
    {
      // for detecting if author is changed
      if (editableEntity != null)
      {
        // Passes the base class bindingSource, so the author field on the Advanced tab binds to
        // the same source as the rest of the dialog; the null guard skips both this binding and
        // the event subscription.
        objectFileSectionAdvancedControl.BindingToAuthor(this.bindingSource);
        // event handler (PropertyChanged) to detect if a value is changed
        editableEntity.PropertyChanged += new PropertyChangedEventHandler(Editable_PropertyChanged);
      }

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

    // Hint: If InitializeComponent was modified, check if the
    // IPropertyDialog.Apply() method has to be modified too.
    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ObjectFileSectionTab = new TabControl();
      objectFileSectionGeneralTab = new TabPage();
      objectFileSectionGeneralControl = new ObjectFileSectionGeneralControl();
      objectFileSectionAdvancedTab = new TabPage();
      objectFileSectionAdvancedControl = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
      ObjectFileSectionTab.SuspendLayout();
      objectFileSectionGeneralTab.SuspendLayout();
      objectFileSectionAdvancedTab.SuspendLayout();
      SuspendLayout();
      // 
      // ObjectFileSectionTab
      // 
      ObjectFileSectionTab.Controls.Add(objectFileSectionGeneralTab);
      ObjectFileSectionTab.Controls.Add(objectFileSectionAdvancedTab);
      ObjectFileSectionTab.Dock = DockStyle.Fill;
      ObjectFileSectionTab.Location = new System.Drawing.Point(0, 0);
      ObjectFileSectionTab.Name = "ObjectFileSectionTab";
      ObjectFileSectionTab.SelectedIndex = 0;
      ObjectFileSectionTab.Size = new System.Drawing.Size(499, 339);
      ObjectFileSectionTab.TabIndex = 1;
      ObjectFileSectionTab.Tag = "730";
      // 
      // objectFileSectionGeneralTab
      // 
      objectFileSectionGeneralTab.Controls.Add(objectFileSectionGeneralControl);
      objectFileSectionGeneralTab.Location = new System.Drawing.Point(4, 22);
      objectFileSectionGeneralTab.Name = "objectFileSectionGeneralTab";
      objectFileSectionGeneralTab.Padding = new Padding(3);
      objectFileSectionGeneralTab.Size = new System.Drawing.Size(491, 313);
      objectFileSectionGeneralTab.TabIndex = 0;
      objectFileSectionGeneralTab.Tag = "612";
      objectFileSectionGeneralTab.Text = "General";
      objectFileSectionGeneralTab.UseVisualStyleBackColor = true;
      // 
      // objectFileSectionGeneralControl
      // 
      objectFileSectionGeneralControl.DataChanged = null;
      objectFileSectionGeneralControl.DataObjects = null;
      objectFileSectionGeneralControl.Dock = DockStyle.Fill;
      objectFileSectionGeneralControl.Location = new System.Drawing.Point(3, 3);
      objectFileSectionGeneralControl.Name = "objectFileSectionGeneralControl";
      objectFileSectionGeneralControl.Size = new System.Drawing.Size(485, 307);
      objectFileSectionGeneralControl.TabIndex = 0;
      // 
      // objectFileSectionAdvancedTab
      // 
      objectFileSectionAdvancedTab.Controls.Add(objectFileSectionAdvancedControl);
      objectFileSectionAdvancedTab.Location = new System.Drawing.Point(4, 22);
      objectFileSectionAdvancedTab.Name = "objectFileSectionAdvancedTab";
      objectFileSectionAdvancedTab.Padding = new Padding(3);
      objectFileSectionAdvancedTab.Size = new System.Drawing.Size(491, 313);
      objectFileSectionAdvancedTab.TabIndex = 1;
      objectFileSectionAdvancedTab.Tag = "361";
      objectFileSectionAdvancedTab.Text = "Advanced";
      objectFileSectionAdvancedTab.UseVisualStyleBackColor = true;
      // 
      // objectFileSectionAdvancedControl
      // 
      objectFileSectionAdvancedControl.DataChanged = null;
      objectFileSectionAdvancedControl.DataObjects = null;
      objectFileSectionAdvancedControl.Dock = DockStyle.Fill;
      objectFileSectionAdvancedControl.Location = new System.Drawing.Point(3, 3);
      objectFileSectionAdvancedControl.Name = "objectFileSectionAdvancedControl";
      objectFileSectionAdvancedControl.Size = new System.Drawing.Size(485, 307);
      objectFileSectionAdvancedControl.TabIndex = 0;
      // 
      // ObjectFileSectionDialog
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(ObjectFileSectionTab);
      Name = "ObjectFileSectionDialog";
      Controls.SetChildIndex(ObjectFileSectionTab, 0);
      ObjectFileSectionTab.ResumeLayout(false);
      objectFileSectionGeneralTab.ResumeLayout(false);
      objectFileSectionAdvancedTab.ResumeLayout(false);
      ResumeLayout(false);

    }
    #endregion
    #endregion

  }

}
