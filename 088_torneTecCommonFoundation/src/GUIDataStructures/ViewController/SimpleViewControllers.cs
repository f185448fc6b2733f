using System;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.GUIInterfaces;

namespace torneTec.Common.Foundation.GUIDataStructures.ViewController
{
    /// <summary>
    /// A view controller made of functors; a functor not set does nothing (no menu, no tooltip).
    /// </summary>
    public class SimpleViewController : IViewController
    {
        public Functor<object, ViewControllerEventArgs, ContextMenuStrip> ContextMenuFunctor { get; set; }

        public Functor<object, ViewControllerEventArgs, IToolTipInfo> ToolTipFunctor { get; set; }

        public VoidFunctor<object, ViewControllerEventArgs> DoubleClickFunctor { get; set; }

        public ContextMenuStrip ContextMenu(object sender, ViewControllerEventArgs eA)
        {
            return ContextMenuFunctor == null ? null : ContextMenuFunctor(sender, eA);
        }

        public IToolTipInfo ToolTip(object sender, ViewControllerEventArgs eA)
        {
            return ToolTipFunctor == null ? null : ToolTipFunctor(sender, eA);
        }

        public void DoubleClick(object sender, ViewControllerEventArgs eA)
        {
            DoubleClickFunctor?.Invoke(sender, eA);
        }
    }

    /// <summary>
    /// A key controller made of functors; a functor not set does nothing.
    /// </summary>
    public class SimpleViewControllerKey : IViewControllerKey
    {
        public VoidFunctor<object, ViewControllerEventArgs> KeyDownFunctor { get; set; }

        public VoidFunctor<object, ViewControllerEventArgs> KeyPressFunctor { get; set; }

        public VoidFunctor<object, ViewControllerEventArgs> KeyUpFunctor { get; set; }

        public void KeyDown(object sender, ViewControllerEventArgs eA)
        {
            KeyDownFunctor?.Invoke(sender, eA);
        }

        public void KeyPress(object sender, ViewControllerEventArgs eA)
        {
            KeyPressFunctor?.Invoke(sender, eA);
        }

        public void KeyUp(object sender, ViewControllerEventArgs eA)
        {
            KeyUpFunctor?.Invoke(sender, eA);
        }
    }

    /// <summary>
    /// View controller arguments made outside a view: no original event, and the view's answers
    /// all null.
    /// </summary>
    public class SimpleViewControllerEventArgs : ViewControllerEventArgs
    {
        public SimpleViewControllerEventArgs()
            : base(EventArgs.Empty, new NoInfo())
        {
        }

        private sealed class NoInfo : IViewInfo
        {
            public object Query(string what, params object[] args)
            {
                return null;
            }
        }
    }
}
