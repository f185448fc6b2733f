using System;
using System.Windows.Controls;

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl
{
    /// <summary>
    /// The tree list of AUTOSAR elements: a tree list control over the root nodes of a view model, with an
    /// in-place editor for the focused row.
    /// </summary>
    public class AutosarExtTreeList : ContentControl
    {
        private IViewModel viewModel;

        public AutosarExtTreeList()
        {
            Content = TreeListControl;
        }

        public event EventHandler ShowingEditor;

        public event EventHandler HiddenEditor;

        public DevExpress.Xpf.Grid.TreeListControl TreeListControl { get; } = new DevExpress.Xpf.Grid.TreeListControl();

        public TreeListView TreeListView { get; } = new TreeListView();

        /// <summary>The view model shown; its root nodes are the rows of the tree.</summary>
        public IViewModel ViewModel
        {
            get { return viewModel; }
            set
            {
                viewModel = value;
                TreeListControl.ItemsSource = value?.Elements;
            }
        }

        /// <summary>Opens the in-place editor of the focused row.</summary>
        public void ShowEditor()
        {
            ShowingEditor?.Invoke(this, EventArgs.Empty);
            TreeListView.IsEditing = true;
        }

        /// <summary>Closes the in-place editor.</summary>
        public void HideEditor()
        {
            TreeListView.IsEditing = false;
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl
{
    /// <summary>Keeps a grid from updating its rows until disposed (changes made meanwhile show at once after).</summary>
    public sealed class BeginEndDataUpdateMonitor : IDisposable
    {
        private readonly DevExpress.Xpf.Grid.DataControlBase control;

        public BeginEndDataUpdateMonitor(DevExpress.Xpf.Grid.DataControlBase control)
        {
            this.control = control;
            control.BeginDataUpdate();
        }

        public void Dispose()
        {
            control.EndDataUpdate();
        }
    }
}
