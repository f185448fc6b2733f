/*
 * Loads the BSW module scripts for the ECU configuration selected in the view by handing it to the
 * BSW plug-in manager's script manager. The command is enabled whenever the view model exists and
 * the sync configuration allows it. Execute returns without loading when no configuration is
 * selected.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class LoadBswModuleScriptsCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.LoadBswModuleScriptsBarButtonItem;

        public override void Execute()
        {
            IEcuConfiguration? ecuConfiguration =
                EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
            if (ecuConfiguration == null)
                return;

            BswPluginManagerComponentAccess.BswModuleScriptManager.LoadBswModuleScriptsForEcuConfiguration(
                ecuConfiguration);
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.IsCommandEnabledDueSyncConfig();
        }
    }
}
