using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using static torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType;

using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class for ClientServerInterface property representation.
    /// </summary>
    internal class ClientServerPropertyControl : PropertiesBaseControl<ClientServerInterfaceType>
    {
        #region Construction
        /// <summary>
        /// Constructs this instance.
        /// </summary>
        public ClientServerPropertyControl()
        {
        }
        #endregion
    }
}
