/*
 * Builds a filterable, multi-select tree of the ECUC module definitions found in the given project
 * packages. The constructor only stores the packages and sets up the tree options, so
 * InitializeTreeView has to be called before the tree holds anything. That call walks every
 * package and its sub-packages recursively, collects the module definitions into one flat list and
 * hands it to CreateTreeByOwner. SelectedDefinitions and NoDefinitionsFound are computed from the
 * base tree each time they are read.
 */
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl.ViewModels;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    public class ModuleDefinitionTreeListViewModel : FilteredTreeViewModel
    {
        private readonly IEnumerable<IARPackage> packages;

        /// <summary>
        /// Builds a new list on every access, so callers get a snapshot of the selection at that
        /// moment.
        /// </summary>
        public List<IEcucModuleDef> SelectedDefinitions => GetSelectedElements<IEcucModuleDef>().ToList();

        public bool NoDefinitionsFound => !Elements.Any();

        public ModuleDefinitionTreeListViewModel(IEnumerable<IARPackage> packages)
        {
            ShowFilter = true;
            IsExpanded = true;
            SelectionMode = SelectionMode.AnyNumberOfElements;
            this.packages = packages;
        }

        internal void InitializeTreeView()
        {
            var tmp = new List<IBaseElement>();
            foreach (IARPackage package in packages)
            {
                FindDefinitions(package, tmp);
            }

            CreateTreeByOwner(tmp);
        }

        /// <summary>
        /// Depth-first walk: each package's own module definitions are added before those of its
        /// sub-packages, and null packages are skipped.
        /// </summary>
        private void FindDefinitions(IARPackage package, List<IBaseElement> definitions)
        {
            if (package is null)
                return;

            definitions.AddRange(package.Elements.OfType<IEcucModuleDef>().ToList());
            foreach (IARPackage sub in package.ArPackages)
            {
                FindDefinitions(sub, definitions);
            }
        }
    }
}
