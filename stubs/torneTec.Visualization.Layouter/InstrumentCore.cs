// Stand-in for the layout host's instrument base (torneTec.Visualization.Layouter, part of the host
// application, not in this repository): an instrument is a control on a layout, and a change to its
// configuration marks the layout as modified so the host offers to save it.
using System.Windows.Forms;

namespace torneTec.Visualization.Layouter
{
    public partial class InstrumentCore : UserControl
    {
        /// <summary>
        /// <c>true</c> once the instrument's configuration has changed since the layout was loaded.
        /// </summary>
        public bool IsModified { get; private set; }

        /// <summary>The instrument's client area in screen coordinates.</summary>
        public System.Drawing.Rectangle ClientPosition => RectangleToScreen(ClientRectangle);

        public void SetModified()
        {
            IsModified = true;
        }
    }
}
