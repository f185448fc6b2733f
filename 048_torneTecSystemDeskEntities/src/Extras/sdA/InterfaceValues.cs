using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    // Finding an interface element of an interface value by its name, as the connection analysis
    // pairs the elements of two compatible interfaces; null when there is none of that name.

    public abstract partial class InterfaceValue
    {
        /// <summary>
        /// Whether the other interface value stands for the same interface type as this one (both
        /// parts are of one type), so the two can be connected element by element.
        /// </summary>
        public bool IsTypeEqualInterface(InterfaceValue other)
        {
            if (other == null)
            {
                return false;
            }
            InterfacePart thisPart = this.InterfaceEntityPartTarget;
            InterfacePart otherPart = other.InterfaceEntityPartTarget;
            return thisPart != null && otherPart != null && thisPart.EntityType != null
                && ReferenceEquals(thisPart.EntityType, otherPart.EntityType);
        }
    }

    public partial class SenderReceiverInterfaceValue
    {
        public DataElementValue FindDataElement(string name)
        {
            foreach (DataElementValue element in this.DataElementValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }

        public EventMessageValue FindEventMessage(string name)
        {
            foreach (EventMessageValue element in this.EventMessageValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }
    }

    public partial class ClientServerInterfaceValue
    {
        public OperationValue FindOperation(string name)
        {
            foreach (OperationValue element in this.OperationValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }
    }

    public partial class ModeSwitchInterfaceValue
    {
        public ModeDeclarationGroupValue FindModeDeclarationGroup(string name)
        {
            foreach (ModeDeclarationGroupValue element in this.ModeDeclarationGroupValues)
            {
                if (element != null && element.Name == name)
                {
                    return element;
                }
            }
            return null;
        }
    }
}
