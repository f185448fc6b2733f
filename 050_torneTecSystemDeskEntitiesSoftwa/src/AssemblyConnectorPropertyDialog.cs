/*
 * Tabbed property dialog for an assembly connection that connects its Communication and Advanced
 * pages to the base control through the Additional overrides. The data list, container object and
 * change handler are each handed to the pages. The dialog is valid only when both pages are, and
 * Apply commits the communication page before the base.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    internal partial class AssemblyConnectorPropertyDialog : PropertiesBaseAssemblyConnection
    {
        public AssemblyConnectorPropertyDialog()
        {
            InitializeComponent();
        }

        protected override void AdditionalBindToDataSources()
        {
            // The base binding runs first. The Advanced page is then tied to the shared
            // bindingSource only when an entity is being edited.
            base.AdditionalBindToDataSources();

            if (editableEntity != null)
            {
                assemblyConnectorAdvanced.BindingToAuthor(bindingSource);
                editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Editable_PropertyChanged);
            }
        }

        protected override void AdditionalDataObjects(IList value)
        {
            if ((value != null) && (value.Count > 0))
            {
                if (editableEntity != null)
                {
                    // Pages receive data only for a non-empty list with an entity set; otherwise
                    // they are left untouched.
                    communication.DataObjects = value;

                    // Both custom attribute collections must exist. If either is null, neither
                    // Advanced-page editor is given data.
                    if ((editableEntity.CustomFileAttributesGui != null) && (editableEntity.CustomStringAttributesGui != null))
                    {
                        editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
                        editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();

                        // GUI
                        assemblyConnectorAdvanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
                        assemblyConnectorAdvanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
                    }
                }
            }
        }
        protected override void AdditionalContainerObjects(Object value)
        {
            communication.ContainerObject = value;
            assemblyConnectorAdvanced.CustomAttribute.ContainerObject = value;
        }

        protected override void AdditionalDataChanged(EventHandler value)
        {
            communication.DataChanged = value;
            assemblyConnectorAdvanced.DataChanged = value;
        }

        public override Boolean IsValid
        {
            get {
                // The && short-circuits, so the Advanced page is not checked when the
                // communication page is already invalid.
                return communication.IsValid && assemblyConnectorAdvanced.IsValid; 
            }
        }

        public override void Apply()
        {
            // The communication page's changes are committed before the base class's Apply runs.
            communication.CommunicationApply();
            base.Apply();
        }
    }
}
