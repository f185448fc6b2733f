/*
 * Moves the selected tree nodes down by delegating to the view model's MoveDownSelection.
 */
using torneTec.SystemDesk.Components.BarKeeper;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class MoveDownCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.MoveDownBarButtonItem;

        /// <summary>
        /// Requires the view part to exist; without it the command is disabled.
        /// </summary>
        public override bool CanExecute()
        {
            // The conditions short-circuit left to right. The view model is therefore known to be
            // non-null before its sync check, its movability flag and the inherited canExecute
            // flag are read.
            return EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel != null &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig() &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.SelectedTreenodesCanMove &&
                   canExecute;
        }

        public override void Execute()
        {
            // There is no null check here: with no view part or view model this throws
            // NullReferenceException, so it must only run after CanExecute returned true.
            EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.MoveDownSelection();
        }
    }
}
