/*
 * Opens the port connector wizard, either for a service connection diagram that is the single
 * globally selected object or, failing that, for the flat view composition of the selected ECU
 * configuration. CanExecute only checks the view model and the sync configuration, so Execute may
 * end up doing nothing.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.Diagram;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class ConnectPortsWizardCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.EcuConfigurationConnectPortsWizardBarButtonItem; }
        }

        public override void Execute()
        {
            // With zero or several globally selected objects neither branch runs, not even the
            // flat view fallback.
            if (ProjectManagerComponentAccess.ProjectManager.GloballySelectedObjects != null && ProjectManagerComponentAccess.ProjectManager.GloballySelectedObjects.Length == 1)
            {
                // The as cast yields null for any object that is not an
                // IGraphicalServiceConnectionDiagram, which sends control to the fallback branch.
                IGraphicalCompositionDiagram graphicalCompositionDiagram = ProjectManagerComponentAccess.ProjectManager.GloballySelectedObjects.First() as IGraphicalServiceConnectionDiagram;
                if (graphicalCompositionDiagram != null && SystemConfiguratorComponentAccess.SystemConfigurator.MayOpenPortConnector(graphicalCompositionDiagram.Composition))
                {
                    SystemConfiguratorComponentAccess.SystemConfigurator.OpenPortConnectorWizard(graphicalCompositionDiagram);
                }
                else if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType() is var compositionType && compositionType != null && SystemConfiguratorComponentAccess.SystemConfigurator.MayOpenPortConnector(compositionType))
                {
                    SystemConfiguratorComponentAccess.SystemConfigurator.OpenPortConnectorWizard(compositionType);
                }
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig();
        }

        #endregion
    }
}
