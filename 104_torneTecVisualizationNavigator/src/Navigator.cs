using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Visualization.DragAndDrop;

namespace torneTec.Visualization.Navigator
{
    /// <summary>
    /// An item of the layout navigator (instrument, page, axis ...): its text, icon, children and
    /// selection state, and the drop target it offers.
    /// </summary>
    public partial interface INavigatorInfo
    {
        string Text { get; }

        INavigatorInfos Children { get; }
    }

    /// <summary>The child items of a navigator item.</summary>
    public partial interface INavigatorInfos : IEnumerable
    {
        int Count { get; }

        INavigatorInfo this[int index] { get; }
    }

    /// <summary>Something that owns a navigator item.</summary>
    public partial interface INavigatorInfoAccess
    {
        INavigatorInfo NavigatorInfo { get; }
    }

    /// <summary>Told when the children of a navigator item change.</summary>
    public partial interface INavigatorInfosCallback
    {

        void ItemsChanged();
    }

    /// <summary>A navigator item that can be deleted from the navigator.</summary>
    public partial interface INavigatorDeleteSupport
    {
    }


    /// <summary>The multi-selection a navigator command supports.</summary>
    public enum MultiSelectionMode
    {
        Disabled,
        MultipleInstruments,
        None,
        Single,
        Multiple,
    }

    /// <summary>The items a navigator command runs on.</summary>
    public partial class NavigatorCommandContext
    {
        public NavigatorCommandContext(params INavigatorInfo[] selectedItems)
        {
            SelectedItems = selectedItems;
        }

        public INavigatorInfo[] SelectedItems { get; }
    }

    /// <summary>A command of a navigator item's context menu.</summary>
    public abstract partial class NavigatorCommandBase
    {
        public virtual string DisplayName { get; }
        public virtual bool Enabled => true;
        public virtual Bitmap Icon { get; }
        public virtual Keys ShortCut { get; }
        public virtual bool HasContextMenuSeperatorAfter { get; }
        public virtual bool HasContextMenuSeperatorBefore { get; }
        public virtual MultiSelectionMode SupportedMultiSelectionMode => MultiSelectionMode.Single;

        public virtual void Executing(NavigatorCommandContext context) { }
        public virtual void Execute(NavigatorCommandContext context) { }
        public virtual void Executed(NavigatorCommandContext context) { }
    }

    /// <summary>An image drawn beside a navigator item's text.</summary>
    public partial class NavigatorItemImageElement
    {

        public Image Image { get; set; }

        public string ToolTipText { get; set; }

        public virtual void UpdateContent() { }
    }

    /// <summary>The common part of navigator items: selection, alert state and drag and drop.</summary>
    public abstract partial class NavigatorInfoBase : INavigatorInfo, IDropTarget, IDisposable
    {
        public virtual void OnChildContentChanged() { }

        private bool m_IsSelected;

        public virtual string Text => string.Empty;

        public virtual INavigatorInfos Children { get; protected set; }

        public virtual bool IsSelected => m_IsSelected;

        public virtual bool IsAlert => false;

        public virtual IDragDataProvider DragDataProvider => null;

        public virtual void Select() { m_IsSelected = true; }

        public virtual void AddToSelection() { m_IsSelected = true; }

        public virtual void DeselectInternal() { m_IsSelected = false; }

        public virtual void UpdateContent() { }

        public virtual void OnDragEnter(DragEventArgs e) { }
        public virtual void OnDragOver(DragEventArgs e) { }
        public virtual void OnDragLeave(EventArgs e) { }
        public virtual void OnDragDrop(DragEventArgs e) { }

        protected virtual void Dispose(bool disposing) { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}


namespace torneTec.Visualization
{
    /// <summary>An object that shows an icon in the navigator.</summary>
    public partial interface IIconProvider
    {
        Icon Icon { get; }
    }
}