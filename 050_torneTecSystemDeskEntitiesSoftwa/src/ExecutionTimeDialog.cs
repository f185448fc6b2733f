/*
 * Edits an ExecutionTime through a General tab and an Advanced tab, using hooks overridden from
 * PropertiesBaseControl to pass each piece of state down to the child controls. The container
 * object and change handler go to both tabs. The data list goes to the general control, and the
 * entity's custom attribute collections feed the Advanced tab's attribute lists.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Usercontrol to show and edit the execution time values
  /// </summary>
  public partial class ExecutionTimeDialog : ExecutionTimeBase
  {
    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public ExecutionTimeDialog()
      : base()
    {
      InitializeComponent();
      SystemMenu.RemoveMenu(this.Handle);
    }

    #endregion

    #region Overriden PropertiesBaseControl

    protected override void AdditionalContainerObjects(object value)
    {
      this.executionTimeGeneralControl.ContainerObject = value;
      this.executionTimeAdvancedControl.CustomAttribute.ContainerObject = value;
    }

    protected override void AdditionalDataChanged(EventHandler value)
    {
      // Both tabs share one handler, so an edit in either tab reports to the same listener.
      this.executionTimeGeneralControl.DataChanged = value;
      this.executionTimeAdvancedControl.CustomAttribute.DataChanged = value;
    }

    protected override void AdditionalDataObjects(IList value)
    {
      this.executionTimeGeneralControl.DataObjects = value;
      // Called on the base class's editableEntity before its custom attribute collections are
      // handed to the Advanced tab below.
      this.editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
      this.editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
      this.executionTimeAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = this.editableEntity.CustomFileAttributesGui;
      this.executionTimeAdvancedControl.CustomAttribute.StringAttributes.DataObjects = this.editableEntity.CustomStringAttributesGui;
    }

    protected override void AdditionalBindToDataSources()
    {
      if (null != this.editableEntity)
      {
        // With no editable entity, neither the author binding nor the change subscription is made;
        // otherwise the Advanced tab binds to the base bindingSource.
        this.executionTimeAdvancedControl.BindingToAuthor(this.bindingSource);
        this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Editable_PropertyChanged);
      }
    }
    #endregion

  }
}
