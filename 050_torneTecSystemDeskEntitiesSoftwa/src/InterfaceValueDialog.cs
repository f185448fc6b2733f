/*
 * Edits the interface part behind an InterfaceValue on a working copy. When the first data item is
 * an InterfaceValue, its target part is shallow-copied and the copy takes that item's place in the
 * list. Both tabs then bind to the copy, and read-only parts disable both tabs. Property changes
 * on the copy raise the change callback, and Apply copies the edits back into the original before
 * the base apply runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class InterfaceValueDialog : InterfaceValueBase
    {
        /// <summary>
        /// Shallow copy that every control edits.
        /// </summary>
        InterfacePart interfacePart;
        /// <summary>
        /// Part the value targets, which receives the edits only in Apply.
        /// </summary>
        InterfacePart originalInterfacePart;
        InterfaceValue interfaceValue;

        public InterfaceValueDialog()
        {
            InitializeComponent();
        }

        protected override void AdditionalContainerObjects(object value)
        {
            interfaceValueGeneralControl.ContainerObject = value;
            interfaceValueAdvancedControl.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(EventHandler value)
        {
            interfaceValueGeneralControl.DataChanged = value;
            interfaceValueAdvancedControl.DataChanged = value;
        }

        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            // The lines after this block use interfacePart, so the first item is expected to be an
            // InterfaceValue.
            if (value[0] is InterfaceValue)
            {
    

                interfaceValue = value[0] as InterfaceValue;
                originalInterfacePart = interfaceValue.InterfaceEntityPartTarget;

                interfacePart = originalInterfacePart.ShallowCopy() as InterfacePart;

                // Replacing the item in place makes the list that is handed to the general control
                // carry the copy instead of the value.
                value[0] = interfacePart;

                // When the part is not writeable, both tabs are disabled and the copy cannot be
                // edited.
                if (interfacePart != null && !interfacePart.IsWriteable)
                {
                    interfaceValueGeneralControl.Enabled = false;
                    interfaceValueAdvancedControl.Enabled = false;
                }
            }

            interfaceValueGeneralControl.DataObjects = value;
            interfacePart.CustomFileAttributesGui.ShallowCopyOfChilds();
            interfacePart.CustomStringAttributesGui.ShallowCopyOfChilds();
            interfaceValueAdvancedControl.CustomAttribute.CustomFileAttribute.DataObjects = interfacePart.CustomFileAttributesGui;
            interfaceValueAdvancedControl.CustomAttribute.StringAttributes.DataObjects = interfacePart.CustomStringAttributesGui;
        }

        protected override void AdditionalBindToDataSources()
        {
            if (interfacePart != null)
            {
                // The designer's binding source is pointed at the copy, so the author binding on
                // the Advanced tab reads the copy.
                interfaceValueBindingSource.DataSource = interfacePart;
                interfaceValueAdvancedControl.BindingToAuthor(interfaceValueBindingSource);
                interfacePart.PropertyChanged += InterfacePart_PropertyChanged;
            }
        }

        private void InterfacePart_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change on the copy is reported with a null sender and null arguments.
            if (dataChanged != null)
            {
                dataChanged(null, null);
            }
        }

        public override bool IsValid
        {
            get
            {
                // The dialog counts as valid only when both the General tab and the Advanced tab
                // are valid.
                return interfaceValueGeneralControl.IsValid && interfaceValueAdvancedControl.IsValid;
            }
        }

        public override void Apply()
        {
            // Writes the edited copy into the original part before the base apply. Without this
            // step the edits would stay only on the copy.
            originalInterfacePart.DeepUpdate(interfacePart);

            base.Apply();
        }
    }
}
