/*
 * Exports the tree nodes selected in the ECU configuration view to AUTOSAR through the
 * serializer's user-driven export. CanExecute enables the command only when the selection holds
 * packages or packageable elements and no composition component type nodes. Execute then requires
 * a selected ECU configuration and opens a user transaction. Inside it, it passes the selected
 * packages and packageable elements, with their single shared AUTOSAR root, to the serializer.
 */
using System.Linq;
using System.Windows;
using torneTec.SystemDesk.Components.AutosarSerializer;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

#region

#endregion

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Commands
{
    internal class ExportAutosarCommand : BaseCommand
    {
        internal override string BarItemKey => BarItemKeys.ExportModuleConfigurationBarButtonItem;

        public override void Execute()
        {
            // Without a selected ECU configuration there is no export, and this check runs before
            // any transaction is opened.
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.DetermineSelectedEcuConfig(true) ==
                null)
                return;

            using (UserTransactionManager.CreateTransaction("ExportAutosar(EcuConfigurationManager)",
                       Resources.ExportAutosarTransaction))
            {
                // Selected nodes are reduced to the domain elements held in their Tag. Nodes that
                // are not BaseElementTreeNode, or whose Tag is not an IBaseElement, are dropped.
                var selectedElements = EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel
                    ?.SelectedTreenodes
                    .OfType<BaseElementTreeNode>().Select(item => item.Tag).OfType<IBaseElement>().ToList();
                var autosar = selectedElements!.OfType<IIdentifiable>().Select(p => p.RootAutosar).Distinct().ToList();
                // Exactly one root is required. A selection spanning two roots gives a count of 2
                // and an empty one gives 0; both return without exporting, and the using block
                // still disposes the transaction.
                if (autosar.Count != 1)
                    return;
                var arPackages = selectedElements.OfType<IARPackage>().ToList();
                var packageableElements = selectedElements.OfType<IPackageableElement>().ToList();
                AutosarSerializerComponentAccess.AutosarSerializer.ExportElementsUserDriven(arPackages,
                    packageableElements, autosar.First());
            }
        }

        public override bool CanExecute()
        {
            if (EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel == null) return false;
            var selectedTreenodes =
                EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.SelectedTreenodes.ToList();
            var isNodeChosen = selectedTreenodes!.OfType<BaseElementTreeNode>().Any(node =>
                node.Tag is IARPackage || node.Tag is IPackageableElement);
            var containsBswModuleEntryTreeNode =
                selectedTreenodes!.Any(n => n is CompositionSwComponentTypeTreeNode);
            return EcuConfigurationManagerComponent.EcuCViewPart!.EcuCViewViewModel!
                       .IsCommandEnabledDueSyncConfig() &&
                   isNodeChosen && !containsBswModuleEntryTreeNode;
        }
    }
}
