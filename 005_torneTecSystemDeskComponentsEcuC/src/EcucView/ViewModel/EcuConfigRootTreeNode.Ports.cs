using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal sealed partial class EcuConfigRootTreeNode
    {
        /// <summary>
        /// Deletes the ports of the ECU configuration's components as one batch, as the view deletes selected
        /// elements: with what only they use (their connectors), through the project.
        /// </summary>
        internal void DeletePorts(IEnumerable<IPortPrototype> ports)
        {
            this.EcuConfiguration.GetProject().DeleteElementsForComfortableAccess(ports);
        }
    }
}
