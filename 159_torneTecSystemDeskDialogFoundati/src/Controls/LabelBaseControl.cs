using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>The label used on all dialog pages.</summary>
    public class LabelBaseControl : Label
    {
        public LabelBaseControl()
        {
            AutoSize = false;
        }
    }
}
