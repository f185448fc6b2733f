using System.Windows;
using System.Windows.Controls;
using torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes;

namespace torneTec.SystemDesk.Components.PreferenceManager
{
    /// <summary>
    /// A preference page with one part that grows with the dialog: when the page is resized, the row holding
    /// <see cref="ResizableContent"/> takes the height the rest of the page leaves.
    /// </summary>
    public abstract class PreferenceControlBaseWithResizableContent : PreferenceControlBase
    {
        protected PreferenceControlBaseWithResizableContent()
        {
            SizeChanged += OnSizeChanged;
        }

        protected abstract Control ResizableContent { get; }

        protected abstract RowDefinition ParentOfResizableContent { get; }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (ResizableContent != null && ParentOfResizableContent != null)
            {
                ParentOfResizableContent.Height = new GridLength(1, GridUnitType.Star);
                ResizableContent.Height = double.NaN;
            }
        }
    }
}
