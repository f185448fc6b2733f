using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public abstract partial class RteEvent
    {
        /// <summary>
        /// Disables the event in the given mode of a mode declaration group of a port: a new mode instance
        /// reference the event owns, added to its disabled modes. The RTE event dialogs (050) tag the
        /// checked mode node with it.
        /// </summary>
        public DependentOnModeIRef AddNewDisabledMode(PortElement port, ModeDeclarationGroupPart modeDeclarationGroup, ModeDeclaration mode)
        {
            BaseElement.EvaluateResultForException(this.CheckIsWriteable());
            DependentOnModeIRef disabledMode = new DependentOnModeIRef(this, port, modeDeclarationGroup, mode);
            this.DisabledModes.AliveTargets.Add(disabledMode);
            return disabledMode;
        }
    }
}
