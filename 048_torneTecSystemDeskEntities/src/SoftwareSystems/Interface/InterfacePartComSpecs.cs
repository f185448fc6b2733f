using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class ClientServerInterfacePart
    {
        /// <summary>
        /// A new server com spec for the operation, owned by this interface part (the com spec dialog switches it on
        /// for a server operation).
        /// </summary>
        public ServerComSpec AddNewServerComSpec(Operation operation)
        {
            ServerComSpec comSpec = new ServerComSpec(this);
            comSpec.Operation = operation;
            return comSpec;
        }
    }

    public partial class ModeSwitchInterfacePart
    {
        /// <summary>
        /// A new mode switch sender com spec for the mode declaration group, owned by this interface part (the com spec
        /// dialog switches it on for a provided group).
        /// </summary>
        public ModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec(ModeDeclarationGroupPart modeDeclarationGroup)
        {
            ModeSwitchSenderComSpec comSpec = new ModeSwitchSenderComSpec(this);
            comSpec.ModeDeclarationGroup = modeDeclarationGroup;
            return comSpec;
        }
    }
}
