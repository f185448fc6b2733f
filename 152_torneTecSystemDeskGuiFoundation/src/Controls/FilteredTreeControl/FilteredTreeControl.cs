using System.Windows.Controls;

namespace torneTec.SystemDesk.GuiFoundation.Controls.FilteredTreeControl
{
    /// <summary>A tree with a filter text box above it; shows the nodes of its view model that match the filter.</summary>
    public class FilteredTreeControl : ContentControl
    {
    }
}
