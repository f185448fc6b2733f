// Stand-in for the modelling tool's domain dialogs: the selection dialog over a tree of model elements.
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl.ViewModels;

namespace torneTec.SystemDesk.DomainDialogs.EntityFoundation.Dialogs.SelectionDialog
{
    /// <summary>The view model of a selection dialog whose tree the deriving class builds.</summary>
    public abstract class CustomSelectionViewModel
    {
        public FilteredTreeViewModel FilteredTreeViewModel { get; } = new FilteredTreeViewModel();

        /// <summary>Builds the tree for the owner element.</summary>
        protected abstract void CreateTree(IBaseElement owner);

        /// <summary>Builds the tree and returns its view model.</summary>
        public FilteredTreeViewModel Build(IBaseElement owner)
        {
            CreateTree(owner);
            return FilteredTreeViewModel;
        }
    }
}
