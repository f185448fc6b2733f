/*
 * Edits the general properties of a single object file section: shared general information, the
 * section name and the size. These are bound through a CommonBindingSource to the first entry of
 * the data objects. Setting DataObjects stores the list, hands it to the GeneralInformation
 * control and then binds. The text boxes write back to SectionNameGui and SizeGui on every
 * property change. The executable and writeable flags are loaded into hidden check boxes, whose
 * CheckedChanged handlers write them back to the section.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;



#endregion


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{ 
  /// <summary>
  /// This editor user control shows the section name and the size of an object file section.
  /// </summary>
  public partial class ObjectFileSectionGeneralControl : UserControl, IPropertyUserControl
  {

    #region Declarations

    /// <summary>
    /// Holds the list only when it is a List&lt;object&gt;; any other IList type leaves this null.
    /// </summary>
    private List<object> objectList;
    private EventHandler dataChanged = null;
    private object containerObject = null;
    private ObjectFileSection objectFileSection;
    private CommonBindingSource generalBindingSource;

    #endregion

    #region Constructor
    /// <summary>
    /// ObjectFileSectionGeneralControl constructor.
    /// </summary>
    public ObjectFileSectionGeneralControl()
    {
      InitializeComponent();
      // Both flags stay hidden, but BindToDataSources still loads their values and the handlers
      // still write them back.
      isExecutableCheckBox.Visible = false;
      isWriteableCheckBox.Visible = false;
    }
    #endregion

    #region IPropertyControl implementation

    public IList DataObjects
    {
      get { return objectList; }
      set
      {
        if (value != null)
        {
          // With a list that is not a List<object>, objectList becomes null, the information
          // control gets null and BindToDataSources returns at its first check; a null value is
          // ignored and the earlier list stays in place.
          objectList = value as List<object>;
          objectFileSectionGeneralInformation.DataObjects = objectList;
          this.BindToDataSources();
        }
      }
    }

    public EventHandler DataChanged
    {
      get { return dataChanged; }
      set { dataChanged = value;}
    }

    public object ContainerObject
    {
      set { containerObject = value; }
    }

    public bool IsValid
    {
      get { return true; }
    }

    public bool SupportsMultiEdit
    {
      // Multi-edit is reported only while the bound section's IDataErrorInfo.Error is null or
      // empty.
      get { return String.IsNullOrEmpty(((IDataErrorInfo)objectFileSection).Error); }
    }

    private void BindToDataSources()
    {
      // Hint: Since DataObjects will only contain one object
      // we can simply access the first one.
      if (this.objectList == null)
      {
        return;
      }

      // Only the first entry is used; an entry that is not an ObjectFileSection leaves the control
      // unbound.
      objectFileSection = this.objectList[0] as ObjectFileSection;
      if (this.objectFileSection == null)
      {
        return;
      }
      // bind the properties which are implemented by an partial class (.gui)
      // to the general binding source
      generalBindingSource = new CommonBindingSource();
      generalBindingSource.BeginInit();
      generalBindingSource.DataSource = objectFileSection;
      generalBindingSource.EndInit();
      objectFileSectionGeneralInformation.BindingControls(this.generalBindingSource);
      // OnPropertyChanged pushes each keystroke into the section instead of waiting for the box to
      // lose focus.
      sectionNameTextBox.DataBindings.Add(new Binding("Text", this.generalBindingSource, "SectionNameGui", false, DataSourceUpdateMode.OnPropertyChanged));
      sizeTextBox.DataBindings.Add(new Binding("Text", this.generalBindingSource, "SizeGui", false, DataSourceUpdateMode.OnPropertyChanged));
      // Setting Checked raises CheckedChanged when the value differs, which writes the same value
      // straight back to the section.
      isWriteableCheckBox.Checked = objectFileSection.IsSectionWriteableGui;
      isExecutableCheckBox.Checked = objectFileSection.IsExecutableGui;

    }

    private void isExecutableCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      objectFileSection.IsExecutableGui = isExecutableCheckBox.Checked;
    }

    private void isWriteableCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      objectFileSection.IsSectionWriteableGui = isWriteableCheckBox.Checked;
    }

    #endregion 
  } // end of public class ObjectFileSectionGeneralControl
}
