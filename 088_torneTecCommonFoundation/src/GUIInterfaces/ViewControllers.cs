using System;
using System.Windows.Forms;

namespace torneTec.Common.Foundation.GUIInterfaces
{
    /// <summary>
    /// Answers a view's questions about the place of an event, e.g. Query("AtPoint") for the
    /// object under the pointer, Query("AtPoint", "HitType") for the part hit, Query("FocusRect")
    /// for the focused item's rectangle. Null when the view cannot answer.
    /// </summary>
    public interface IViewInfo
    {
        object Query(string what, params object[] args);
    }

    /// <summary>
    /// A view event handed to a view controller: the original Windows Forms event arguments and
    /// the view's answers about it.
    /// </summary>
    public class ViewControllerEventArgs : EventArgs
    {
        public ViewControllerEventArgs(EventArgs originalEventArgs, IViewInfo info)
        {
            OriginalEventArgs = originalEventArgs;
            Info = info;
        }

        public EventArgs OriginalEventArgs { get; }

        public IViewInfo Info { get; }
    }

    /// <summary>
    /// The text of a tooltip; null for none.
    /// </summary>
    public interface IToolTipInfo
    {
        string Text { get; }
    }

    /// <summary>
    /// Decides what a view does on mouse events: its context menu, tooltip and double click.
    /// </summary>
    public interface IViewController
    {
        ContextMenuStrip ContextMenu(object sender, ViewControllerEventArgs eA);

        IToolTipInfo ToolTip(object sender, ViewControllerEventArgs eA);

        void DoubleClick(object sender, ViewControllerEventArgs eA);
    }

    /// <summary>
    /// Decides what a view does on keys.
    /// </summary>
    public interface IViewControllerKey
    {
        void KeyDown(object sender, ViewControllerEventArgs eA);

        void KeyPress(object sender, ViewControllerEventArgs eA);

        void KeyUp(object sender, ViewControllerEventArgs eA);
    }

    /// <summary>
    /// Decides what a view does on drag and drop.
    /// </summary>
    public interface IViewControllerDragDrop
    {
        void DragOver(object sender, ViewControllerEventArgs eA);

        void DragDrop(object sender, ViewControllerEventArgs eA);

        void DragEnter(object sender, ViewControllerEventArgs eA);

        void DragLeave(object sender, ViewControllerEventArgs eA);

        void GiveFeedbackDrag(object sender, ViewControllerEventArgs eA);

        void QueryContinueDrag(object sender, ViewControllerEventArgs eA);

        void StartDrag(object sender, ViewControllerEventArgs eA);
    }

    /// <summary>
    /// Where a drop would land: the object dropped on, if any.
    /// </summary>
    public interface IDropOnDescription<T>
    {
        bool HasDropOn(ref object dropOn);
    }
}
