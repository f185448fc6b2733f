using System.Globalization;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.Dialogs
{
    /// <summary>Asks for the port address a DS230x board is set to (its address switch), as a hexadecimal number.</summary>
    public class RegisterDS230xDlg : Form
    {
        private readonly Label type = new Label { AutoSize = true };
        private readonly TextBox address = new TextBox { Width = 120 };

        public RegisterDS230xDlg()
        {
            Text = "Register DS230x";
            Width = 300;
            Height = 160;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { type, new Label { Text = "Port address (hex)", AutoSize = true }, address, ok, cancel });
            Controls.Add(panel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The address the user typed.</summary>
        public string AddressText
        {
            get { return address.Text; }
            set { address.Text = value; }
        }

        /// <summary>Shows the board type the address is asked for.</summary>
        public void AddDeviceType(string deviceType)
        {
            type.Text = deviceType;
        }

        /// <summary>The address typed (hexadecimal, "0x" allowed); 0 when it is not a positive number.</summary>
        public int getNewAddress()
        {
            string text = (AddressText ?? string.Empty).Trim();
            if (text.StartsWith("0x", System.StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(2);
            }

            return int.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int value) && value > 0 ? value : 0;
        }
    }
}
