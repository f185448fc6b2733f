using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// Adding the elements of an interface type, as the 3.x AUTOSAR import builds it: each new element
    /// is created for this interface and put into the interface's list of its kind.
    /// </summary>
    public partial class SenderReceiverInterfaceType
    {
        /// <summary>Adds a new data element with a default name (owned by this interface).</summary>
        public DataElement AddNewDataElement()
        {
            return JoinOwnedMembers(new DataElement(this));
        }

        /// <summary>Adds a new event message with a default name (owned by this interface).</summary>
        public EventMessage AddNewEventMessage()
        {
            return JoinOwnedMembers(new EventMessage(this));
        }
    }

    public partial class ClientServerInterfaceType
    {
        /// <summary>Adds the operation to this interface (the interface becomes its owner).</summary>
        public void AddOperation(Operation operation)
        {
            UpdateOwner(operation);
        }

        /// <summary>Adds a new application error to this interface.</summary>
        public ApplicationError AddNewApplicationError()
        {
            ApplicationError error = new ApplicationError(this);
            if (!PossibleErrors.Contains(error))
            {
                PossibleErrors.Add(error);
            }
            return error;
        }
    }

    public partial class ModeSwitchInterfaceType
    {
        /// <summary>Adds a new mode declaration group part, of the given group type if there is one.</summary>
        public ModeDeclarationGroupPart AddNewModeDeclarationGroupPartInstance(ModeDeclarationGroupType type)
        {
            if (type == null)
            {
                return ModeDeclarationGroupInterfaceElements.AddNewModeDeclarationGroup();
            }
            ModeDeclarationGroupPart part = new ModeDeclarationGroupPart(type, this);
            if (!ModeDeclarationGroupInterfaceElements.Contains(part))
            {
                ModeDeclarationGroupInterfaceElements.Add(part);
            }
            return part;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupType
    {
        /// <summary>Adds a new mode declaration with a default name.</summary>
        public ModeDeclaration AddNewModeDeclaration()
        {
            ModeDeclaration mode = new ModeDeclaration(this);
            if (!ModeDeclarations.Contains(mode))
            {
                ModeDeclarations.Add(mode);
            }
            return mode;
        }
    }
}
