/*
 * Opens the RTE interventions editor for the ECU configuration selected in the view, without a
 * user transaction. The command is enabled only when the sync configuration allows it and the
 * SystemDeskServer license check passes. Execute does nothing when no configuration is selected.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class InterventionsEditorCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.EditRteInterventionsBarButtonItem;

        public override void Execute()
        {
            var ecuCofiguration =
                EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
            if (ecuCofiguration == null)
                return;

            RteInterventionsComponentAccess.RteInterventions.ShowRteInterventionsEditor(ecuCofiguration);
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;

            // The license check runs only after the sync check succeeds, because &&
            // short-circuits.
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!
                       .IsCommandEnabledDueSyncConfig() && LMCouple.CheckLicense(LicenseType.SystemDeskServer, false);
        }
    }
}
