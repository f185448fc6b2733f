/*
 * Edits an InterfacePart on two tabs, General and Advanced. The container, the change callback and
 * the data list that reach the base control are passed on to both child controls through the
 * Additional hooks. On the Advanced tab these values go to its CustomAttribute sub-control rather
 * than to the Advanced control itself. AdditionalDataObjects reads editableEntity's attribute
 * collections directly, so editableEntity has to be set before that hook runs.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class InterfacePartDialog : InterfacePartBase
    {
        #region Constructor
        public InterfacePartDialog()
        {
            InitializeComponent();
            // Reading Handle creates the window handle if none exists yet, and the handle is then
            // passed to SystemMenu.RemoveMenu.
            SystemMenu.RemoveMenu(Handle);
        }
        #endregion

        protected override void AdditionalContainerObjects(object value)
        {
            interfacePartGeneralControl.ContainerObject = value;
            interfacePartAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(EventHandler value)
        {
            interfacePartGeneralControl.DataChanged = value;
            interfacePartAdvancedControl.CustomAttribute.DataChanged = value;

        }

        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            interfacePartGeneralControl.DataObjects = value;
            // Both GUI attribute collections go through ShallowCopyOfChilds before the two
            // attribute editors below are given them as data.
            editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
            interfacePartAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
            interfacePartAdvancedControl.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
        }

        protected override void AdditionalBindToDataSources()
        {
            // The null check guards both the author binding and the subscription, which need
            // editableEntity set.
            if (editableEntity != null)
            {
                interfacePartAdvancedControl.BindingToAuthor(bindingSource);
                editableEntity.PropertyChanged += Editable_PropertyChanged;
            }
        }
    }

}
