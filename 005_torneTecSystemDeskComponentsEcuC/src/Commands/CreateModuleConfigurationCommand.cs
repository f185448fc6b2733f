/*
 * Adds module configurations to the ECU configuration selected in the ECU configuration view and
 * locates the returned module configuration for editing. Everything runs in one simple user
 * transaction. The command is enabled whenever the view model exists and commands are allowed
 * under the sync configuration.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class CreateModuleConfigurationCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.NewModuleConfigurationBarButtonItem; }
        }

        public override void Execute()
        {
            // The transaction is opened before the selected configuration is looked up, so an
            // early return still ends it through the using block.
            using (UserTransactionManager.CreateTransaction("NewModule(EcuConfigurationManager)", global::torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources.NewModuleTransaction, UserTransactionType.SimpleTransaction, false))
            {
                IEcuConfiguration ecuConfiguration = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
                if (ecuConfiguration == null)
                    return;

                IEcucModuleConfigurationValues entity = EcuConfigurationManagerComponent.EcuConfigurationManagerPart.AddMultipleModuleConfigurations(ecuConfiguration);
                // AddMultipleModuleConfigurations returns a single entity; only a non-null result
                // is passed on, so nothing is located for a null result.
                if (entity != null)
                    EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.LocateAndEditElement(entity);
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
