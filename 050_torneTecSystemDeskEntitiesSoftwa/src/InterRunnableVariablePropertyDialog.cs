/*
 * Holds the General and Advanced tabs of the property dialog for an inter-runnable variable. It
 * overrides hooks of PropertiesBaseControlInterRunnableVariable to pass the container object,
 * change handler and data list on to the general control and the Advanced control. The dialog
 * counts as valid only when both of those controls are valid.
 */
using System;
using System.Collections;

using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{

    /// <summary>
    /// Genereal Control for the property dialog of InterRunnableVariable.
    /// </summary>
    internal partial class InterRunnableVariablePropertyDialog : PropertiesBaseControlInterRunnableVariable
    {
        public InterRunnableVariablePropertyDialog()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container object goes to the Advanced control's CustomAttribute part, not to the
        /// Advanced control itself.
        /// </summary>
        protected override void AdditionalContainerObjects(object value)
        {
            interRunnableVariableGeneral.ContainerObject = value;
            advanced.CustomAttribute.ContainerObject = value;
        }

        /// <summary>
        /// The same handler is shared, so an edit on either tab reaches one listener.
        /// </summary>
        protected override void AdditionalDataChanged(System.EventHandler value)
        {
            interRunnableVariableGeneral.DataChanged = value;
            advanced.DataChanged = value;
        }
        /// <summary>
        /// This method reads editableEntity without a null check, so editableEntity must be set
        /// before it runs.
        /// </summary>
        protected override void AdditionalDataObjects(IList value)
        {
            interRunnableVariableGeneral.DataObjects = value;
            // ShallowCopyOfChilds is called on each custom attribute list before that list is
            // handed to its grid.
            editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
            advanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
            editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
            advanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
        }

        /// <summary>
        /// Binding and the Editable_PropertyChanged subscription happen only when an entity is
        /// present.
        /// </summary>
        protected override void AdditionalBindToDataSources()
        {
            if (this.editableEntity != null)
            {
                // binding TabAdvanced controls
                advanced.BindingToAuthor(this.bindingSource);
                // notifies property changed
                this.editableEntity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.Editable_PropertyChanged);
            }
        }

        /// <summary>
        /// Returns false as soon as either tab reports invalid input.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return (this.interRunnableVariableGeneral.IsValid && this.advanced.IsValid);
            }
        }
    }
}
