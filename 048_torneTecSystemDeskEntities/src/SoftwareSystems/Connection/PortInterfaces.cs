using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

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
