// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;

namespace torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl.ViewModels
{
    /// <summary>The view model of a filtered tree: its elements and the filter text that narrows what is shown.</summary>
    public class FilteredTreeViewModel : BasePropertyChanged
    {
        private string filterText = string.Empty;

        /// <summary>Whether the filter box is shown.</summary>
        public bool ShowFilter { get; set; }

        /// <summary>Whether the tree's nodes start expanded.</summary>
        public bool IsExpanded { get; set; }

        /// <summary>How many elements the user may select.</summary>
        public SelectionMode SelectionMode { get; set; }

        /// <summary>The elements the user selected.</summary>
        public ObservableCollection<IBaseElement> SelectedElements { get; } = new ObservableCollection<IBaseElement>();

        /// <summary>The selected elements of the type.</summary>
        public IEnumerable<T> GetSelectedElements<T>()
        {
            return SelectedElements.OfType<T>();
        }

        /// <summary>The elements of the tree.</summary>
        public ObservableCollection<IBaseElement> Elements { get; } = new ObservableCollection<IBaseElement>();

        public string FilterText
        {
            get { return filterText; }
            set { SetValue(ref filterText, value ?? string.Empty); OnPropertyChanged(nameof(VisibleElements)); }
        }

        /// <summary>The elements whose text contains the filter text (case-insensitive).</summary>
        public IEnumerable<IBaseElement> VisibleElements =>
            Elements.Where(e => filterText.Length == 0 || (e.ToString() ?? string.Empty).IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0);

        /// <summary>Makes the tree show the given elements.</summary>
        public void CreateTreeByOwner(IEnumerable<IBaseElement> elements)
        {
            Elements.Clear();
            foreach (IBaseElement element in elements)
            {
                Elements.Add(element);
            }
            OnPropertyChanged(nameof(VisibleElements));
        }
    }
}
