/*
 * Opens the runnable mapping editor for the ECU configuration selected in the view. The call runs
 * inside a user transaction of type EntityModification, so entity changes it makes fall under that
 * transaction. The transaction ends when ShowRunnableMappingEditor returns.
 */
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Components.RunnableMappingEditor;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class RunnableMappingEditorCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.EditRunnableMappingBarButtonItem;

        public override void Execute()
        {
            IEcuConfiguration? ecuConfiguration = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
            // With no selected configuration, the command returns before any transaction is
            // created.
            if (ecuConfiguration == null)
                return;

            using (UserTransactionManager.CreateTransaction("OpenRunnableMappingEditor(EcuConfigurationManager)",
                       Resources.OpenAndInitializeRunnableMappingEditorTransaction,
                       UserTransactionType.EntityModification))
            {
                RunnableMappingEditorComponentAccess.RunnableMappingEditor.ShowRunnableMappingEditor(ecuConfiguration);
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            // Enabled whenever the view model exists and the sync configuration allows it; the
            // selection is checked only in Execute.
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.IsCommandEnabledDueSyncConfig();
        }
    }
}
