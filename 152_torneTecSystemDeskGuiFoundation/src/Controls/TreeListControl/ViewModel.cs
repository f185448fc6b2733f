// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: the view
// model behind a tree list.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl
{
    /// <summary>The view model of a tree list.</summary>
    public interface IViewModel : IDisposable
    {
        ObservableCollection<ITreeNode> Elements { get; }

        ITreeNode LocateElement(object element, bool exactMatch);

        void SelectElement(ITreeNode node);

        void GotFocus();

        void LostFocus();

        void SuspendUpdate();

        void ResumeUpdate(bool hideEditor = false);
    }

    /// <summary>
    /// The view model behind a tree list: its root nodes, the selected nodes, locating an element's node and the
    /// handlers the tree list calls for focus, editing, keys, drag and drop and the context menu.
    /// </summary>
    public abstract class ViewModel : IViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> property)
        {
            OnPropertyChanged(((System.Linq.Expressions.MemberExpression)property.Body).Member.Name);
        }

        /// <summary>Raised when the selected nodes change.</summary>
        public event EventHandler SelectionChanged;

        protected void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raised when a node is to be renamed in place.</summary>
        public event EventHandler<ITreeNode> EditElementRequested;

        /// <summary>Selects the node and opens its name for editing.</summary>
        protected void EditElement(ITreeNode node)
        {
            SelectElement(node);
            if (node is TreeNode treeNode && treeNode.CanRename)
            {
                treeNode.IsEditing = true;
                EditElementRequested?.Invoke(this, node);
            }
        }

        public ObservableCollection<ITreeNode> Elements { get; } = new ObservableCollection<ITreeNode>();

        /// <summary>The selected nodes, in selection order.</summary>
        public ObservableCollection<ITreeNode> SelectedElements => SelectedElementsInternal;

        /// <summary>The selected nodes, as the deriving view model changes them.</summary>
        protected ObservableCollection<ITreeNode> SelectedElementsInternal { get; } = new ObservableCollection<ITreeNode>();

        public virtual bool CanSort => false;

        public virtual bool CanSortViaDragDrop => false;

        protected bool IsDisposed { get; private set; }

        /// <summary>Builds the root nodes for the owner element.</summary>
        protected virtual void CreateTree(IBaseElement owner)
        {
        }

        /// <summary>The node of the tree that shows the element, null when there is none.</summary>
        public virtual ITreeNode LocateElement(object element, bool exactMatch = false)
        {
            foreach (ITreeNode root in Elements)
            {
                ITreeNode node = root.LocateElement(element, exactMatch);
                if (node != null)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>Orders the children of the selected nodes by name.</summary>
        public virtual void Sort()
        {
            foreach (TreeNode node in SelectedElementsInternal.OfType<TreeNode>().ToList())
            {
                node.SortChildrenByName();
            }
        }

        /// <summary>Moves the selected nodes one place up among their siblings.</summary>
        public virtual void MoveUpSelection()
        {
            foreach (TreeNode node in SelectedElementsInternal.OfType<TreeNode>().Where(n => n.Owner != null).OrderBy(n => n.Owner.Children.IndexOf(n)).ToList())
            {
                node.Owner.MoveChildUp(node);
            }
        }

        /// <summary>Moves the selected nodes one place down among their siblings.</summary>
        public virtual void MoveDownSelection()
        {
            foreach (TreeNode node in SelectedElementsInternal.OfType<TreeNode>().Where(n => n.Owner != null).OrderByDescending(n => n.Owner.Children.IndexOf(n)).ToList())
            {
                node.Owner.MoveChildDown(node);
            }
        }

        /// <summary>The node of the tree that shows what the navigation element's node showed; null when there is none.</summary>
        public virtual ITreeNode LocateByNavigationElement(TreeNodeNavigationElement navigationElement)
        {
            ITreeNode node = navigationElement?.Node;
            if (node == null)
            {
                return null;
            }
            return node.IsDisposed ? LocateElement(node.Tag, true) : node;
        }

        /// <summary>Makes the node the only selected one, expanding its owners.</summary>
        public virtual void SelectElement(ITreeNode node)
        {
            foreach (ITreeNode selected in SelectedElements.ToList())
            {
                selected.IsSelected = false;
            }
            SelectedElements.Clear();
            if (node == null)
            {
                return;
            }
            for (TreeNode owner = node.Owner; owner != null; owner = owner.Owner)
            {
                owner.IsExpanded = true;
            }
            node.IsSelected = true;
            SelectedElements.Add(node);
        }

        private int updateSuspensions;

        /// <summary>Whether the tree's updates are suspended.</summary>
        public bool IsUpdateSuspended => updateSuspensions > 0;

        /// <summary>Stops updating the tree until ResumeUpdate (for bulk changes of the model).</summary>
        public void SuspendUpdate()
        {
            updateSuspensions++;
        }

        /// <summary>Ends a SuspendUpdate; the last one lets the tree update again (closing an open editor when asked).</summary>
        public void ResumeUpdate(bool hideEditor = false)
        {
            if (hideEditor)
            {
                foreach (TreeNode node in SelectedElementsInternal.OfType<TreeNode>())
                {
                    node.HiddenEditor();
                }
            }
            if (updateSuspensions > 0)
            {
                updateSuspensions--;
            }
        }

        public virtual void GotFocus()
        {
        }

        public virtual void LostFocus()
        {
        }

        public virtual void HiddenEditor()
        {
        }

        public virtual void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            (SelectedElements.LastOrDefault() as TreeNode)?.ModifyContextMenu(contextMenuItems);
        }

        public virtual void PreviewKeyDown(KeyEventArgs e)
        {
            (SelectedElements.LastOrDefault() as TreeNode)?.PreviewKeyDown(e);
        }

        public virtual DragDropEffects GetDragAction()
        {
            return DragDropEffects.None;
        }

        public virtual DataObject GetDataObject()
        {
            return new DataObject(typeof(ITreeNode[]), SelectedElements.ToArray());
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                foreach (ITreeNode element in Elements)
                {
                    element.Dispose();
                }
                Elements.Clear();
            }
        }
    }

    /// <summary>The view of a tree list: in-place editing of the focused row.</summary>
    public class TreeListView
    {
        public bool IsEditing { get; set; }

        /// <summary>Ends the edit, keeping the value; false when the value can't be taken.</summary>
        public bool CommitEditing()
        {
            IsEditing = false;
            return true;
        }

        public void CancelRowEdit()
        {
            IsEditing = false;
        }
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit
{
    /// <summary>An entry of the selection list (combo box) above a tree list.</summary>
    public abstract class BaseSelectionItem : IDisposable
    {
        /// <summary>The element the entry stands for.</summary>
        public abstract torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement Entity { get; }

        public virtual string DisplayName { get; set; }

        public virtual string ToolTip => DisplayName;

        public virtual System.Windows.Media.ImageSource ImageSource => null;

        public bool IsDisposed { get; private set; }

        /// <summary>The entry this one is listed under; null for a top entry.</summary>
        public BaseSelectionItem Owner { get; private set; }

        /// <summary>The entries listed under this one.</summary>
        public ObservableCollection<BaseSelectionItem> Children { get; } = new ObservableCollection<BaseSelectionItem>();

        public bool IsSelected { get; set; }

        public bool IsExpanded { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised (with <see cref="InvalidMappingEventArgs"/>) when the mapping of an element under the entry no longer holds.</summary>
        public event EventHandler NotifyMappingInvalid;

        /// <summary>The element whose mapping no longer holds.</summary>
        public class InvalidMappingEventArgs : EventArgs
        {
            public InvalidMappingEventArgs(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement element)
            {
                Element = element;
            }

            public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement Element { get; }
        }

        public void AddChild(BaseSelectionItem child)
        {
            child.Owner = this;
            Children.Add(child);
        }

        public void RemoveChild(BaseSelectionItem child)
        {
            if (Children.Remove(child))
            {
                child.Owner = null;
            }
        }

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Follows the deletion of the element the entry stands for: the entry goes away.</summary>
        protected virtual void OnNotifyDeleted(object sender, EventArgs e)
        {
            Owner?.RemoveChild(this);
            Dispose();
        }

        /// <summary>Follows a change of the element the entry stands for: its name and picture may have changed.</summary>
        protected virtual void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(DisplayName));
            OnPropertyChanged(nameof(ToolTip));
        }

        /// <summary>Tells that the mapping of the element is no longer valid.</summary>
        protected void FireMappingInvalid(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement element)
        {
            NotifyMappingInvalid?.Invoke(this, new InvalidMappingEventArgs(element));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            IsDisposed = true;
        }
    }
}
