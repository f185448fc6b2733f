/*
 * Opens the service connection diagram through the view model. It is enabled only when the sync
 * configuration allows it and the selected ECU configuration yields a flat view type.
 */
using torneTec.SystemDesk.Components.BarKeeper;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class OpenServiceConnectionDiagramCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.OpenServiceConnectionDiagramBarButtonItem;

        public override void Execute()
        {
            EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.OpenServiceConnectionDiagram();
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            // The null-conditional chain yields null when no ECU configuration is selected, which
            // disables the command just as a missing flat view type does.
            var flatViewType = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel
                .DetermineSelectedEcuConfig(true)
                ?.GetEcuFlatViewType();
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!
                       .IsCommandEnabledDueSyncConfig() && flatViewType != null;
        }
    }
}
