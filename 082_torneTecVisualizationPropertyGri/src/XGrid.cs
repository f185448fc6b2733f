using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The data of a help request: the help ID of the selected property (0 when it has none); a
    /// handler may replace it.
    /// </summary>
    public class HelpRequestEventArgs : EventArgs
    {
        public HelpRequestEventArgs(int helpID)
        {
            HelpID = helpID;
        }

        public int HelpID { get; set; }
    }

    /// <summary>
    /// The property grid control: shows the properties of <see cref="System.Windows.Forms.PropertyGrid.SelectedObject"/>,
    /// and on F1 raises <see cref="HelpRequest"/> with the <see cref="HelpIDAttribute"/> of the selected property.
    /// </summary>
    public class XGrid : System.Windows.Forms.PropertyGrid, IXGrid
    {
        public event EventHandler<HelpRequestEventArgs> HelpRequest;

        /// <summary>
        /// Shows or hides the header (the tool bar above the table).
        /// </summary>
        public bool HeaderVisible
        {
            get { return ToolbarVisible; }
            set { ToolbarVisible = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                var helpID = SelectedGridItem?.PropertyDescriptor?.Attributes[typeof(HelpIDAttribute)] as HelpIDAttribute;
                HelpRequest?.Invoke(this, new HelpRequestEventArgs(helpID?.HelpID ?? 0));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
