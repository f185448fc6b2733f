using System.Windows.Forms;

using static torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Base control for the dialog for the properties of the InterRunnableVariable.
    /// using tabAdvanced for general and advanced information.
    /// </summary>
    internal partial class PropertiesBaseControlInterRunnableVariable : PropertiesBaseControlAdvanced
    {
        /// <summary>
        /// This adds no members of its own. It only lays out the designer part, and the
        /// InterRunnableVariable dialog builds its tabs on top of it.
        /// </summary>
        public PropertiesBaseControlInterRunnableVariable()
        {
            // Auto generated
            this.InitializeComponent();
        }
    }
}
