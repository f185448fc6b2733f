/*
 * Adds a service connection diagram to the flat view composition of the selected ECU configuration
 * and locates the new diagram for editing. Unlike the component commands, creation goes through
 * the view model's AddServiceConnectionDiagram, which receives the flat view type. That flat view
 * type is looked up and checked for null before anything is added. CanExecute asks the
 * composition's ServiceConnectionDiagrams collection whether a new entry may be added.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class AddServiceConnectionDiagramCommand : BaseCommand
    {
        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.EcuFlatViewNewServiceConnectionDiagramBarButtonItem; }
        }

        public override void Execute()
        {
            try
            {
                using (UserTransactionManager.CreateTransaction("AddServiceConnectionDiagram(EcuConfigurationManager)", string.Format(Resources.CreateTransaction, Resources.ServiceConnectionDiagram), UserTransactionType.SimpleTransaction, false))
                {
                    var ecuFlatViewType = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType();
                    // Returning here leaves the using block, so the transaction is still disposed
                    // even though nothing was created.
                    if (ecuFlatViewType == null)
                    {
                        return;
                    }

                    EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.LocateAndEditElement(EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.AddServiceConnectionDiagram(ecuFlatViewType));
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, the creation or the transaction is shown as a
                // general error message instead of being rethrown.
                EcuConfigurationManagerMessages.GeneralErrorMessage(ex.Message + ex.StackTrace).Submit();
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig()
                && EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true)?.GetEcuFlatViewType()?.ServiceConnectionDiagrams.CheckAddNew() == true;
        }
    }
}
