using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>The label used on all dialog pages; it fits its size to its text (the designers set no AutoSize for it).</summary>
    public class LabelBaseControl : Label
    {
        public LabelBaseControl()
        {
            AutoSize = true;
        }
    }
}
