/*
 * Supplies a selection dialog with a fixed set of module configuration values. The sequence given
 * at construction, not the owner passed to CreateTree, decides which elements the tree shows.
 */
using torneTec.SystemDesk.DomainDialogs.EntityFoundation.Dialogs.SelectionDialog;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter
{
    internal class EcucModuleConfigurationValuesSelectionViewModel : CustomSelectionViewModel
    {
        private readonly IEnumerable<IEcucModuleConfigurationValues> ecucModuleConfigurationValues;

        public EcucModuleConfigurationValuesSelectionViewModel(IEnumerable<IEcucModuleConfigurationValues> ecucModuleConfigurationValues)
        {
            this.ecucModuleConfigurationValues = ecucModuleConfigurationValues;
        }

        /// <summary>
        /// The owner argument is ignored. The stored sequence is copied into a new list, so it is
        /// enumerated again each time the tree is built.
        /// </summary>
        protected override void CreateTree(IBaseElement owner)
        {
            FilteredTreeViewModel.CreateTreeByOwner(new List<IBaseElement>(ecucModuleConfigurationValues));
        }
    }
}
