/*
 * Imports AUTOSAR elements into the selected ECU configuration through the serializer's
 * user-driven import, then hands every changed element back to the serializer for processing. Both
 * steps run inside one user transaction opened with nested transactions allowed. The command is
 * enabled whenever the view model exists and the sync configuration permits it.
 */
using System.Linq;
using torneTec.SystemDesk.Components.AutosarSerializer;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

#region

#endregion

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class ImportAutosarCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.ImportModuleConfigurationBarButtonItem;

        public override void Execute()
        {
            var ecuCofiguration =
                EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true);
            if (ecuCofiguration == null)
                return;

            using (UserTransactionManager.CreateTransaction("StartImport(EcuConfigurationManager)",
                       Resources.ImportTransaction,
                       preventNestedTransactions: false))
            {
                // The ECU configuration is passed as IAutosar. importSettings is read only when
                // the import reports success.
                var success =
                    AutosarSerializerComponentAccess.AutosarSerializer.ImportElementsUserDriven((IAutosar)ecuCofiguration, out var importSettings);
                if (success)
                {
                    var changedElementsContainers = importSettings!.GetChangedElements();
                    // The pattern rejects both a null array and an empty one, so processing is
                    // skipped when nothing changed.
                    if (changedElementsContainers is { Length: > 0 })
                    {
                        // Elements from all changed containers are flattened into one list, so a
                        // single processing call covers them.
                        var elementsToProcess = changedElementsContainers
                            .SelectMany(c => c.AllElements)
                            .ToList();
                        AutosarSerializerComponentAccess.AutosarSerializer.ProcessImportedElements(ecuCofiguration,
                            elementsToProcess);
                    }
                }
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!.IsCommandEnabledDueSyncConfig();
        }
    }
}
