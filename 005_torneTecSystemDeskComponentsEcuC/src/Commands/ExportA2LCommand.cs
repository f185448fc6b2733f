/*
 * Runs the interactive A2L file export for the ECU configuration selected in the ECU configuration
 * view. Execute opens a simple user transaction only after a configuration has been found. Any
 * exception from the lookup, the transaction or the export is shown as a general error message
 * instead of being rethrown. CanExecute requires only the view model and the sync-configuration
 * check.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class ExportA2LCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.ExportSelectiveA2LBarButtonItem; }
        }

        public override void Execute()
        {
            try
            {
                IEcuConfiguration ecuConfiguration = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
                // With no selected configuration Execute ends silently, without opening a
                // transaction or starting the export.
                if (ecuConfiguration != null)
                {
                    using (UserTransactionManager.CreateTransaction("ExportA2lFile(EcuConfigurationManager)", global::torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources.ExportA2lFileTransaction, UserTransactionType.SimpleTransaction, false))
                    {
                        VariableDescriptionServicesComponentAccess.VariableDescriptionServices.ExportA2LFileInteractive(ecuConfiguration);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message text is the exception message followed directly by its stack trace.
                EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message + ex.StackTrace).Submit();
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
