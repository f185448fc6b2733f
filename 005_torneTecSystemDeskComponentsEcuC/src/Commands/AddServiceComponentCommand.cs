/*
 * Creates a service software component type in the flat view composition of the selected ECU
 * configuration and opens it for editing in the ECU configuration view. Execute and CanExecute
 * walk the same path from view part to view model, to the selected configuration, to its flat view
 * type. Execute calls the add method there, while CanExecute asks the matching check method and
 * also requires IsCommandEnabledDueSyncConfig.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class AddServiceComponentCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.EcuFlatViewNewServiceSwComponentTypeBarButtonItem; }
        }

        public override void Execute()
        {
            try
            {
                using (UserTransactionManager.CreateTransaction("AddServiceComponent(EcuConfigurationManager)", string.Format(Resources.CreateTransaction, Resources.ServiceSwComponentType), UserTransactionType.SimpleTransaction, true))
                {
                    EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.LocateAndEditElement(EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.AddNewServiceSwComponentType());
                }
            }
            catch (Exception ex)
            {
                // Failures are reported to the user instead of propagating out of Execute.
                EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message + ex.StackTrace).Submit();
            }
        }

        public override bool CanExecute()
        {
            // Without a view model neither the sync check nor the flat view lookup can run, so the
            // command is disabled at once.
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig()
                && EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.CheckAddNewServiceSwComponentType() == true;
        }

        #endregion
    }
}
