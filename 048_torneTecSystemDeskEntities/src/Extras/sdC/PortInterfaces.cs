using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        /// <summary>
        /// The (first) interface value of this port, or null for a port without interfaces; the
        /// basic software connections deal with ports of one interface.
        /// </summary>
        public InterfaceValue InterfaceValue
        {
            get { return InterfaceValues.FirstOrDefault(); }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public abstract partial class InterfaceValue
    {
        /// <summary>
        /// Whether the interface's type is a service interface (as a port asks it of each of its
        /// interfaces).
        /// </summary>
        public bool IsService
        {
            get { return InterfaceEntityPartTarget.InterfaceEntityType.IsService; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    public partial class CheckConnectionResult
    {
        /// <summary>
        /// The message that explains the result, with the messages of the single checks as its
        /// children; null when there is none.
        /// </summary>
        public RawMessage MessageHierarchy { get; set; }
    }
}
