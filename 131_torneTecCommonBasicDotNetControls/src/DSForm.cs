using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Common.BasicDotNetControls
{
    /// <summary>
    /// The base of the products' dialogs (each dialog sets its own styles): a resizable dialog
    /// shows its size grip, a gripper in the lower right corner.
    /// </summary>
    public class DSForm : Form
    {
        public DSForm()
            : this(false)
        {
        }

        public DSForm(bool sizable)
        {
            Gripper = new Panel
            {
                Size = new Size(16, 16),
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Cursor = Cursors.SizeNWSE,
                Visible = sizable,
            };
            Gripper.Location = new Point(ClientSize.Width - Gripper.Width, ClientSize.Height - Gripper.Height);
            Controls.Add(Gripper);
            SizeGripStyle = sizable ? SizeGripStyle.Show : SizeGripStyle.Hide;
        }

        /// <summary>The size grip in the lower right corner.</summary>
        protected Control Gripper { get; }
    }
}
