using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// The mode a mode switch event reacts on, with the mode switch interface part (of a port of the component) and
    /// the mode declaration group part it is reached through, as the event's property dialog (part 050) chooses and
    /// shows them.
    /// </summary>
    public partial class ModeSwitchEvent
    {
        /// <summary>The interface part the mode was chosen through; null until a mode is chosen in this session.</summary>
        private ModeSwitchInterfacePart accessedInterfacePart;

        /// <summary>The mode declaration group part the mode was chosen through; null until a mode is chosen in this session.</summary>
        private ModeDeclarationGroupPart accessedGroupPart;

        /// <summary>
        /// Sets the mode the event reacts on (its <see cref="Mode"/> reference) together with the interface part and
        /// mode declaration group part it is reached through.
        /// </summary>
        public void SetAccessedMode(ModeSwitchInterfacePart modeSwitchInterface, ModeDeclarationGroupPart modeDeclarationGroup, ModeDeclaration modeDeclaration)
        {
            BaseElement.EvaluateResultForException(CheckIsWriteable());
            this.mode.Update(modeDeclaration);
            this.accessedInterfacePart = modeSwitchInterface;
            this.accessedGroupPart = modeDeclarationGroup;
            NotifyPropertyChanged("Mode");
        }

        /// <summary>
        /// The mode switch interface part the mode is reached through: the one chosen with the mode, else the first
        /// mode switch port of the component whose mode declaration groups hold the mode; null without one.
        /// </summary>
        public ModeSwitchInterfacePart ModeSwitchInterface
        {
            get
            {
                if (this.accessedInterfacePart != null)
                {
                    return this.accessedInterfacePart;
                }
                ModeSwitchInterfacePart interfacePart;
                ModeDeclarationGroupPart groupPart;
                FindAccessedMode(out interfacePart, out groupPart);
                return interfacePart;
            }
        }

        /// <summary>
        /// The mode declaration group part the mode is reached through: the one chosen with the mode, else the first
        /// group part (of a mode switch port of the component) whose group holds the mode; null without one.
        /// </summary>
        public ModeDeclarationGroupPart ModeDeclarationGroup
        {
            get
            {
                if (this.accessedGroupPart != null)
                {
                    return this.accessedGroupPart;
                }
                ModeSwitchInterfacePart interfacePart;
                ModeDeclarationGroupPart groupPart;
                FindAccessedMode(out interfacePart, out groupPart);
                return groupPart;
            }
        }

        private bool FindAccessedMode(out ModeSwitchInterfacePart interfacePart, out ModeDeclarationGroupPart groupPart)
        {
            interfacePart = null;
            groupPart = null;
            ModeDeclaration modeDeclaration = this.mode != null ? this.mode.Target as ModeDeclaration : null;
            InternalBehaviourEntity internalBehaviour = Owner as InternalBehaviourEntity;
            AtomicSoftwareComponentType component = internalBehaviour != null ? internalBehaviour.Owner as AtomicSoftwareComponentType : null;
            if (modeDeclaration == null || component == null)
            {
                return false;
            }
            foreach (PortElement port in component.Ports)
            {
                ModeSwitchInterfacePart part = port.InterfacePart as ModeSwitchInterfacePart;
                if (part == null)
                {
                    continue;
                }
                foreach (ModeDeclarationGroupPart modeGroup in part.ModeDeclarationGroupInterfaceElements)
                {
                    ModeDeclarationGroupType groupType = modeGroup.TypeElement as ModeDeclarationGroupType;
                    if (groupType == null)
                    {
                        continue;
                    }
                    foreach (ModeDeclaration candidate in groupType.ModeDeclarations)
                    {
                        if (candidate == modeDeclaration)
                        {
                            interfacePart = part;
                            groupPart = modeGroup;
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
