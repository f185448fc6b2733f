using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    /// <summary>
    /// The one interface value a port value holds (of whichever kind), as its readers ask for it.
    /// </summary>
    public partial class PortValue
    {
        /// <summary>The port's interface value: the first one that is not deleted; null without one.</summary>
        public InterfaceValue InterfaceValue
        {
            get
            {
                foreach (InterfaceValue interfaceValue in this.InterfaceValues)
                {
                    if (interfaceValue != null && !interfaceValue.IsDeleted)
                    {
                        return interfaceValue;
                    }
                }
                return null;
            }
        }
    }
}
