/*
 * Synchronizes ECU configurations through the view model's ExecuteSynchronize. Execute does
 * nothing when the view model is absent.
 */
using System.Linq;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class SynchronizeCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.SyncAllEcuConfigurationsBarButtonItem;

        public override void Execute()
        {
            EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.ExecuteSynchronize();
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            // Enabled as soon as Elements holds at least one EcuConfigRootTreeNode. The
            // sync-configuration check is not part of this condition.
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.Elements
                .OfType<EcuConfigRootTreeNode>().Any();
        }
    }
}
