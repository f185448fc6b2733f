/*
 * A Windows Forms dialog that shows the nodes of a WakeOnLanViewModel as checkable rows and passes
 * Wake clicks on to that model. The constructor builds the layout, but the list stays empty and
 * Wake does nothing until Bind supplies a model. Each row keeps its WakeOnLanItem in Tag, and
 * checking or unchecking a row writes the item's Selected flag, so the selection lives in the
 * model that WakeSelected reads. Close carries DialogResult.Cancel and is the CancelButton, so
 * Escape also ends the dialog.
 */
using System.Windows.Forms;
using torneTec.PlatformManagement.BasicControls.Properties;
using torneTec.PlatformManagement.BasicControls.ViewModels;

namespace torneTec.PlatformManagement.BasicControls.Views
{
    /// <summary>The Wake-on-LAN dialog: the nodes to choose from, Wake sends their packets, Close ends the dialog.</summary>
    public class WakeOnLanDialog : Form
    {
        private WakeOnLanViewModel model;

        public WakeOnLanDialog()
        {
            Text = Resources.WakeOnLan_Title;
            Width = 520;
            Height = 360;
            Nodes = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
            Nodes.Columns.Add(Resources.WakeOnLan_Column_Platform, 150);
            Nodes.Columns.Add(Resources.WakeOnLan_Column_Node, 150);
            Nodes.Columns.Add(Resources.WakeOnLan_Column_MAC, 150);
            // The cast expects every row's Tag to hold a WakeOnLanItem; Bind always sets one.
            Nodes.ItemChecked += (s, e) => ((WakeOnLanItem)e.Item.Tag).Selected = e.Item.Checked;
            WakeButton = new Button { Text = Resources.WakeOnLan_Wake, Dock = DockStyle.Right };
            WakeButton.Click += (s, e) => model?.WakeSelected();
            var close = new Button { Text = Resources.WakeOnLan_Close, Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(WakeButton);
            buttons.Controls.Add(close);
            // Docking is laid out from the last added control back to the first, so the bottom
            // panel takes its strip first and Nodes fills what remains. Inside the panel, Close
            // docks first at the far right and Wake sits to its left.
            Controls.Add(Nodes);
            Controls.Add(buttons);
            CancelButton = close;
        }

        /// <summary>The nodes, checked when chosen.</summary>
        public ListView Nodes { get; }

        public Button WakeButton { get; }

        /// <summary>Shows the model's nodes.</summary>
        public void Bind(WakeOnLanViewModel model)
        {
            this.model = model;
            // Clearing first lets a second Bind replace the rows instead of adding to them.
            Nodes.Items.Clear();
            foreach (var item in model.Items)
            {
                // The node column falls back to Name when DisplayName is null or empty.
                var row = new ListViewItem(new[] { item.Platform, string.IsNullOrEmpty(item.RegisterInfo.DisplayName) ? item.RegisterInfo.Name : item.RegisterInfo.DisplayName, item.RegisterInfo.MACAddress }) { Tag = item, Checked = item.Selected };
                Nodes.Items.Add(row);
            }
        }
    }
}
