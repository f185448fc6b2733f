using DevExpress.Xpf.Grid;

namespace torneTec.SystemDesk.GuiFoundation.Controls.Editors
{
    /// <summary>The editor grid: a master/detail grid whose cells are edited in place.</summary>
    public class EditorGridControl : GridControl
    {
    }
}
