// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: the nodes
// of a tree list.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl
{
    /// <summary>A node of a tree list: its display data, children, owner and what the user may do with it.</summary>
    public interface ITreeNode : IDisposable
    {
        string DisplayName { get; set; }

        Guid Id { get; }

        object Tag { get; }

        TreeNode Owner { get; }

        ObservableCollection<ITreeNode> Children { get; }

        bool IsExpanded { get; set; }

        bool IsSelected { get; set; }

        bool IsDisposed { get; }

        TreeNode Root { get; }

        bool CanDelete { get; }

        bool CanRename { get; }

        bool HasDefaultMenu { get; }

        void ConnectEvents();

        void SuspendUpdate();

        void ResumeUpdate();

        ITreeNode LocateElement(object element, bool exactMatch);
    }

    /// <summary>
    /// Base of a tree list node. Children are created by <see cref="GetChildren"/> when first asked for; a node
    /// that is disposed disconnects from its entity and disposes its children.
    /// </summary>
    public abstract class TreeNode : ITreeNode, INotifyPropertyChanged
    {
        private ObservableCollection<ITreeNode> children;
        /// <summary>The name shown; deriving nodes set it from their entity.</summary>
        protected string displayName;
        private bool isExpanded;
        private bool isSelected;

        protected TreeNode(ITreeNode owner)
        {
            Owner = owner as TreeNode;
            ViewModel = Owner?.ViewModel;
        }

        protected TreeNode(ViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ViewModel ViewModel { get; }

        public TreeNode Owner { get; }

        /// <summary>The top node of the tree this node is in.</summary>
        public TreeNode Root
        {
            get
            {
                TreeNode node = this;
                while (node.Owner != null)
                {
                    node = node.Owner;
                }
                return node;
            }
        }

        public virtual string DisplayName
        {
            get { return displayName; }
            set
            {
                if (displayName != value)
                {
                    displayName = value;
                    OnPropertyChanged(nameof(DisplayName));
                }
            }
        }

        public virtual string ToolTip => DisplayName;

        public virtual ImageSource ImageSource => null;

        public virtual Image Icon => null;

        public virtual object Tag => null;

        public virtual Guid Id => Guid.Empty;

        public virtual IBaseElement Entity => Tag as IBaseElement;

        public bool IsEditing { get; set; }

        public bool IsDisposed { get; private set; }

        /// <summary>Whether the children have been created.</summary>
        public bool IsLoaded => children != null;

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded != value)
                {
                    isExpanded = value;
                    OnPropertyChanged(nameof(IsExpanded));
                }
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }

        public ObservableCollection<ITreeNode> Children
        {
            get
            {
                if (children == null)
                {
                    LoadChildren();
                }
                return children;
            }
        }

        public virtual bool CanDelete => false;

        public virtual bool CanRename => false;

        public virtual bool CanCopy => false;

        public virtual bool CanCut => false;

        public virtual bool CanPaste => false;

        public virtual bool CanRemove => false;

        public virtual bool CanSort => false;

        public virtual bool CanSortViaDragDrop => false;

        public virtual bool HasDefaultMenu => false;

        protected virtual bool HasDefaultAction => false;

        protected virtual bool CanLocateElement => false;

        protected virtual bool CanLocateElementProjectManager => false;

        protected virtual bool CanLocateTypeProjectManager => false;

        /// <summary>Creates the children; a node without children has none.</summary>
        protected virtual IEnumerable<ITreeNode> GetChildren()
        {
            return Enumerable.Empty<ITreeNode>();
        }

        public void LoadChildren()
        {
            children = new ObservableCollection<ITreeNode>(GetChildren() ?? Enumerable.Empty<ITreeNode>());
        }

        /// <summary>Disposes the children; they are created again when next asked for.</summary>
        public void UnloadChildren()
        {
            if (children != null)
            {
                foreach (ITreeNode child in children.ToList())
                {
                    child.Dispose();
                }
                children = null;
            }
        }

        /// <summary>Creates the children again (when they were loaded).</summary>
        public void ReloadChildren()
        {
            if (children != null)
            {
                UnloadChildren();
                LoadChildren();
                OnPropertyChanged(nameof(Children));
            }
        }

        /// <summary>The child node showing the entity, null when there is none.</summary>
        public virtual TreeNode FindChild(object entity)
        {
            return Children.OfType<TreeNode>().FirstOrDefault(child => Equals(child.Tag, entity));
        }

        /// <summary>The node of this subtree that shows the element, null when there is none.</summary>
        public virtual ITreeNode LocateElement(object element, bool exactMatch)
        {
            if (Equals(element, Tag))
            {
                return this;
            }
            foreach (ITreeNode child in Children)
            {
                ITreeNode node = child.LocateElement(element, exactMatch);
                if (node != null)
                {
                    // Expanded on the path to a match below, so the located node becomes visible.
                    IsExpanded = true;
                    return node;
                }
            }
            return null;
        }

        protected virtual void AddChildElement(object entity)
        {
        }

        protected virtual void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected virtual bool CheckSetElementName(string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        protected virtual IList<Guid> GetSorting(IBaseElement owner)
        {
            return Children.Select(child => child.Id).ToList();
        }

        protected virtual void SetSorting(IBaseElement owner, IList<Guid> children)
        {
        }

        /// <summary>Orders the children as the stored sorting says.</summary>
        protected void LoadSorting()
        {
            SortChildren();
        }

        /// <summary>Stores the children's current order as the entity's sorting.</summary>
        protected void SaveSorting()
        {
            SetSorting(Entity, Children.Select(child => child.Id).ToList());
        }

        /// <summary>Drops the entity's stored sorting.</summary>
        protected void ClearSorting()
        {
            SetSorting(Entity, null);
        }

        /// <summary>Follows a change of the entity's child list: the children are made again.</summary>
        protected virtual void EntityCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ReloadChildren();
        }

        /// <summary>Orders the children as the stored sorting of the entity says.</summary>
        public virtual void SortChildren()
        {
            IList<Guid> sorting = GetSorting(Entity);
            if (sorting == null || children == null)
            {
                return;
            }
            List<ITreeNode> sorted = children.OrderBy(child => { int i = sorting.IndexOf(child.Id); return i < 0 ? int.MaxValue : i; }).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                int old = children.IndexOf(sorted[i]);
                if (old != i)
                {
                    children.Move(old, i);
                }
            }
        }

        public virtual bool CanMoveChildren(IEnumerable<ITreeNode> selectedItems, ITreeNode target, bool above)
        {
            return CanSort && selectedItems.All(item => item.Owner == this);
        }

        protected virtual void MoveUpChild(TreeNode child)
        {
            int index = Children.IndexOf(child);
            if (index > 0)
            {
                Children.Move(index, index - 1);
                SetSorting(Entity, Children.Select(c => c.Id).ToList());
            }
        }

        protected virtual void MoveDownChild(TreeNode child)
        {
            int index = Children.IndexOf(child);
            if (index >= 0 && index < Children.Count - 1)
            {
                Children.Move(index, index + 1);
                SetSorting(Entity, Children.Select(c => c.Id).ToList());
            }
        }

        /// <summary>Moves the child one place up (the view's Move Up).</summary>
        internal void MoveChildUp(TreeNode child) => MoveUpChild(child);

        /// <summary>Moves the child one place down (the view's Move Down).</summary>
        internal void MoveChildDown(TreeNode child) => MoveDownChild(child);

        /// <summary>Orders the children by their names and drops the stored order (the view's Sort).</summary>
        internal void SortChildrenByName()
        {
            ClearSorting();
            List<ITreeNode> sorted = Children.OrderBy(child => child.DisplayName, StringComparer.OrdinalIgnoreCase).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                int old = Children.IndexOf(sorted[i]);
                if (old != i)
                {
                    Children.Move(old, i);
                }
            }
        }

        private int updateSuspensions;

        /// <summary>Whether updates of the node from its entity are suspended.</summary>
        public bool IsUpdateSuspended => updateSuspensions > 0;

        /// <summary>Stops updating the node from its entity until ResumeUpdate.</summary>
        public void SuspendUpdate()
        {
            updateSuspensions++;
        }

        /// <summary>Ends a SuspendUpdate; the last one refreshes the node.</summary>
        public void ResumeUpdate()
        {
            if (updateSuspensions > 0 && --updateSuspensions == 0)
            {
                RefreshData();
            }
        }

        public virtual void Delete()
        {
        }

        public virtual void RefreshData()
        {
            OnPropertyChanged(nameof(DisplayName));
        }

        public virtual void ExecuteDefault()
        {
        }

        public virtual void ConnectEvents()
        {
        }

        public virtual void DisconnectEvents()
        {
        }

        public virtual void ModifyContextMenu(ItemCollection contextMenuItems)
        {
        }

        public virtual void PreviewKeyDown(KeyEventArgs e)
        {
        }

        public virtual void DragOver(DragEventArgs e)
        {
        }

        public virtual void Drop(DragEventArgs e)
        {
        }

        public virtual DragDropEffects GetDragAction()
        {
            return DragDropEffects.None;
        }

        public virtual DataObject GetDataObject()
        {
            return new DataObject(GetType(), this);
        }

        public virtual void GotFocus()
        {
        }

        public virtual void LostFocus()
        {
        }

        public virtual void HiddenEditor()
        {
            IsEditing = false;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> property)
        {
            OnPropertyChanged(((System.Linq.Expressions.MemberExpression)property.Body).Member.Name);
        }

        public virtual void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                DisconnectEvents();
                UnloadChildren();
            }
        }
    }

    /// <summary>A tree node that shows one model element (or none, as a root node).</summary>
    public abstract class BaseElementTreeNode : TreeNode
    {
        protected BaseElementTreeNode(ITreeNode owner)
            : base(owner)
        {
        }

        protected BaseElementTreeNode(ViewModel viewModel)
            : base(viewModel)
        {
        }
    }

    /// <summary>
    /// A tree node showing a referrable model element: it shows the element's short name, follows the element's
    /// property changes while connected and renames the element when its name is edited.
    /// </summary>
    public abstract class ReferrableTreeNode<TReferrableEntity> : BaseElementTreeNode
        where TReferrableEntity : class, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable
    {
        protected ReferrableTreeNode(TreeNode owner, TReferrableEntity entity)
            : base(owner)
        {
            EntityTyped = entity;
            ConnectEvents();
        }

        /// <summary>The element the node shows.</summary>
        public new TReferrableEntity Entity => EntityTyped;

        private TReferrableEntity EntityTyped { get; }

        public override object Tag => EntityTyped;

        public override Guid Id => EntityTyped.SdId;

        public override string DisplayName
        {
            get { return EntityTyped.ShortName.Value; }
            set
            {
                if (CheckSetElementName(value))
                {
                    base.DisplayName = value;
                }
            }
        }

        public override void ConnectEvents()
        {
            if (EntityTyped is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += EntityPropertyChanged;
            }
        }

        public override void DisconnectEvents()
        {
            if (EntityTyped is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= EntityPropertyChanged;
            }
        }

        protected override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(DisplayName));
        }
    }
}
