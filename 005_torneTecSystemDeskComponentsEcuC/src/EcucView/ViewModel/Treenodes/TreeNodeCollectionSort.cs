/*
 * Adds an in-place Sort extension for observable tree node collections that orders them by
 * DisplayName, case-insensitively with the invariant culture. It is a selection sort that uses
 * Move, so bound views receive move notifications instead of a reset.
 */
using System;
using System.Collections.ObjectModel;

using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes
{
    /// <summary>
    /// Defines methods for <see cref="TreeNode"/> <see cref="ObservableCollection{T}"/>s.
    /// </summary>
    static class TreeNodeCollectionSort
    {

        public static void Sort<T>(this ObservableCollection<T> collection) where T : ITreeNode
        {
            for (Int32 i = 0; i < collection.Count - 1; i++)
            {
                Int32 least = i;
                for (Int32 j = i + 1; j < collection.Count; j++)
                {
                    if (String.Compare(collection[j].DisplayName, collection[least].DisplayName, StringComparison.InvariantCultureIgnoreCase) < 0)
                    {
                        least = j;
                    }
                }
                if (least != i)
                {
                    // Move shifts the items in between by one position. Example: with [b, c, a]
                    // and i = 0, least is 2, and the collection becomes [a, b, c].
                    collection.Move(least, i);
                }
            }
        }

    }
}
