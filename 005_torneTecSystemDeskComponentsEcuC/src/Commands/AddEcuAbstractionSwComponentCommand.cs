/*
 * Creates an ECU abstraction software component type inside the flat view composition of the
 * selected ECU configuration and hands the new element to the view model to be located and edited.
 * The add and the locate step share one user transaction, which is disposed when the using block
 * ends, whether normally or by exception. Errors are not rethrown but shown through a general
 * error message made of the exception message and stack trace.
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
    internal class AddEcuAbstractionSwComponentCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.EcuFlatViewNewEcuAbstractionSwComponentTypeBarButtonItem; }
        }

        public override void Execute()
        {
            try
            {
                using (UserTransactionManager.CreateTransaction("AddEcuAbstractionSwComponent(EcuConfigurationManager)", string.Format(Resources.CreateTransaction, Resources.EcuAbstractionSwComponentType), UserTransactionType.SimpleTransaction, true))
                {
                    EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.LocateAndEditElement(EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.AddNewEcuAbstractionSwComponentType());
                }
            }
            catch (Exception ex)
            {
                EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message + ex.StackTrace).Submit();
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            // Comparing with == true makes a null anywhere in the chain count as false, so the
            // command stays disabled without a selected configuration.
            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig()
                && EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.CheckAddNewEcuAbstractionSwComponentType() == true;
        }

        #endregion
    }
}
