using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The com spec of a server operation seen through its client-server port (InterfacePart): the com spec control
    /// finds it in the part's provided com specs and hands it over; switching it on creates one in the part,
    /// switching it off deletes it.
    /// </summary>
    public partial class OperationServerEntityWrapper
    {
        public ServerComSpec ComSpec { get; set; }

        public bool IsComSpecAvailable
        {
            get { return ComSpec != null; }
            set
            {
                if (value == IsComSpecAvailable)
                {
                    return;
                }

                if (value)
                {
                    ClientServerInterfacePart part = InterfacePart as ClientServerInterfacePart;
                    ComSpec = part == null ? null : part.AddNewServerComSpec(EditableEntity);
                }
                else if (ComSpec.CheckDelete())
                {
                    ComSpec.Delete();
                    ComSpec = null;
                }

                HandleErrorProvider(value == IsComSpecAvailable, "IsComSpecAvailable");
            }
        }
    }

    /// <summary>
    /// The com spec of a mode declaration group seen through a mode switch port; only a provided group
    /// (<see cref="ModeDeclarationGroupProvidedPartEntityWrapper"/>) knows its port and can create one.
    /// </summary>
    public partial class ModeDeclarationGroupPartEntityWrapper
    {
        public ModeSwitchSenderComSpec ComSpec { get; set; }

        /// <summary>The mode switch port the com spec is created in; none for a group seen without its port.</summary>
        protected virtual ModeSwitchInterfacePart ComSpecOwner
        {
            get { return null; }
        }

        public bool IsComSpecAvailable
        {
            get { return ComSpec != null; }
            set
            {
                if (value == IsComSpecAvailable)
                {
                    return;
                }

                if (value)
                {
                    ModeSwitchInterfacePart part = ComSpecOwner;
                    ComSpec = part == null ? null : part.AddNewModeSwitchSenderComSpec(EditableEntity);
                }
                else if (ComSpec.CheckDelete())
                {
                    ComSpec.Delete();
                    ComSpec = null;
                }

                HandleErrorProvider(value == IsComSpecAvailable, "IsComSpecAvailable");
            }
        }
    }

    public partial class ModeDeclarationGroupProvidedPartEntityWrapper
    {
        protected override ModeSwitchInterfacePart ComSpecOwner
        {
            get { return OwnerElement as ModeSwitchInterfacePart; }
        }
    }
}
