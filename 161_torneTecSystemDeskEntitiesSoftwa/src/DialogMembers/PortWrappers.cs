using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The interface field of the port dialog.</summary>
    public partial class PortPartEntityWrapper
    {
        /// <summary>Whether an interface is set on the port as provided or as required.</summary>
        public enum RequiredProvided
        {
            Provided,
            Required
        }

        /// <summary>Removes the port's interface part; false when it has none or the port refuses.</summary>
        public bool RemoveInterface()
        {
            if (EditableEntity.InterfacePart == null || !EditableEntity.CheckRemoveInterfacePart())
            {
                return false;
            }

            bool removed = EditableEntity.RemoveInterfacePart();
            OnPropertyChanged("InterfacePart");
            return removed;
        }

        /// <summary>Gives the port a new part of the interface type, provided or required; null when the port refuses it.</summary>
        public EntityFoundation.TypedElements.EntityPart SetInterface(InterfaceType interfaceType, RequiredProvided requiredOrProvided)
        {
            InterfaceClass direction = requiredOrProvided == RequiredProvided.Provided ? InterfaceClass.Provided : InterfaceClass.Required;
            if (interfaceType == null || !EditableEntity.CheckSetNewInterfacePartInstance(interfaceType, direction))
            {
                return null;
            }

            EntityFoundation.TypedElements.EntityPart part = EditableEntity.SetNewInterfacePartInstance(interfaceType, direction);
            OnPropertyChanged("InterfacePart");
            return part;
        }
    }

    /// <summary>The interface field of the port value dialog.</summary>
    public partial class PortValueEntityWrapper
    {
        /// <summary>The name of the port's interface value; empty when it has none.</summary>
        public string PortValueInterfaceName
        {
            get { return EditableEntity.InterfaceValue == null ? string.Empty : EditableEntity.InterfaceValue.Name; }
        }

        /// <summary>Deletes the port's interface value; false when it has none or the model refuses.</summary>
        public bool RemoveInterface()
        {
            InterfaceValue interfaceValue = EditableEntity.InterfaceValue;
            if (interfaceValue == null || !interfaceValue.CheckDelete())
            {
                return false;
            }

            interfaceValue.Delete();
            OnPropertyChanged("PortValueInterfaceName");
            return true;
        }
    }
}
