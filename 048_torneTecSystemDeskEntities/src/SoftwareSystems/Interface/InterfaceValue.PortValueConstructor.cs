using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public abstract partial class InterfaceValue
    {
        /// <summary>
        /// Creates a named interface value of the given direction on a port value, without an
        /// interface part (the calibration interfaces are made so).
        /// </summary>
        protected InterfaceValue(string name, PortValue owner, InterfaceClass interfaceMode)
            : base(name, owner)
        {
            InitializeByConstructor();
            this.interfaceMode = interfaceMode;
        }
    }
}
