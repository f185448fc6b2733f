/*
 * Starts BSW generation for the ECU configuration selected in the ECU configuration view, wrapped
 * in a simple user transaction. The command is enabled only when the view model exists, commands
 * are allowed under the sync configuration, and a Target license check passes.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class AutoConfigureCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey => BarKeeper.BarItemKeys.AutoConfigureAndGenerateBarButtonItem;

        public override void Execute()
        {
            var ecuConfig = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
            // No selected configuration means no transaction and no generation.
            if (ecuConfig == null)
            {
                return;
            }

            using (UserTransactionManager.CreateTransaction("AutoConfigure(EcuConfigurationManager)", global::torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources.AutoConfigureTransaction, UserTransactionType.SimpleTransaction, false))
            {
                // The explicit cast throws InvalidCastException if the configuration does not
                // implement IModuleConfigurationCollection; nothing here catches it, so it leaves
                // Execute after the transaction is disposed.
                BswPluginManagerComponentAccess.BswGenerator.StartGeneration((IModuleConfigurationCollection)ecuConfig, string.Empty);
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig()
                && LMCouple.CheckLicense(LicenseType.Target, false);
        }

        #endregion
    }
}
