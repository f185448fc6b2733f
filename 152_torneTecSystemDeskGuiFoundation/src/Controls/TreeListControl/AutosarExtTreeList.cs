using System.Windows.Controls;

namespace torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl
{
    /// <summary>The tree list of AUTOSAR elements: a tree list control over a view model's rows.</summary>
    public class AutosarExtTreeList : ContentControl
    {
    }
}
