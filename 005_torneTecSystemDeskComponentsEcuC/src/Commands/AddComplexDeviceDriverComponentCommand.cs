/*
 * Adds a new complex device driver software component type to the flat view composition of the ECU
 * configuration selected in the ECU configuration view, then locates it there for editing. Execute
 * runs the creation inside a simple user transaction and turns any exception into a general error
 * message. CanExecute enables the command only when the view model exists, commands are allowed
 * under the current sync configuration, and the flat view composition agrees that such a type can
 * be added.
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
    internal class AddComplexDeviceDriverComponentCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.EcuFlatViewNewComplexDeviceDriverSwComponentTypeBarButtonItem; }
        }

        public override void Execute()
        {
            try
            {
                using (UserTransactionManager.CreateTransaction("AddComplexDeviceDriverComponent(EcuConfigurationManager)", string.Format(Resources.CreateTransaction, Resources.ComplexDeviceDriverSwComponentType), UserTransactionType.SimpleTransaction, true))
                {
                    // If the view model is present but no ECU configuration or flat view type is
                    // found, the null-conditional chain yields null and LocateAndEditElement is
                    // called with null.
                    EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.LocateAndEditElement(EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.AddNewComplexDeviceDriverSwComponentType());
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

            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig()
                && EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.CheckAddNewComplexDeviceDriverSwComponentType() == true;
        }

        #endregion
    }
}
