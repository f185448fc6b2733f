/*
 * Creates a new ECU configuration through the ECU configuration view model when an ECU instance
 * item is selected in that view. No transaction is opened and, unlike most of these commands, no
 * sync-configuration check is made.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class CreateEcuConfigurationCommand : BaseCommand
    {
        #region AbstractCommand Implementation

        internal override string BarItemKey
        {
            get { return BarKeeper.BarItemKeys.NewEcuConfigurationBarButtonItem; }
        }

        public override void Execute()
        {
            EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.CreateNewEcuConfiguration();
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null)
                return false;

            // The is test fails for a null selection, so the command is enabled only while the
            // selected item is an EcuInstanceSelectionItem.
            return EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedItem != null
                                                     && EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedItem is EcuInstanceSelectionItem;
        }

        #endregion
    }
}
