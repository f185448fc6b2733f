using torneTec.SystemDesk.Components.BarKeeper;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class MoveDownCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.MoveDownBarButtonItem;

        /// <summary>
        /// Unlike most commands here, this dereferences EcuCViewPart without a null check, so it
        /// requires the view part to exist.
        /// </summary>
        public override bool CanExecute()
        {
            return EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel != null &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.IsCommandEnabledDueSyncConfig() &&
                   EcuConfigurationManagerComponent.EcuCViewPart.EcuCViewViewModel.SelectedTreenodesCanMove &&
                   canExecute;
        }

        public override void Execute()
        {
            EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.MoveDownSelection();
        }
    }
}
