/*
 * Shows the recent hardware entries of a ManageRecentPlatformConfigurationViewModel in a checkable
 * list, and turns button clicks, check changes and the refresh checkbox into calls on that model.
 * The model drives the list in return: its ItemsChanged and Dirty events both rebuild every row
 * through Fill, so the list always mirrors Model.Items and keeps no state of its own. Each check
 * change goes to Model.SetActive and is reverted when that returns false. Check changes that Fill
 * itself makes while adding rows are not sent, because the filling flag marks them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.ControlLibrary
{
    /// <summary>
    /// The recent hardware dialog's window: the entries (checked when active) and the buttons
    /// that hand the user's requests to its model.
    /// </summary>
    public class ManageRecentPlatformConfigurationView : Form
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, CheckBoxes = true, FullRowSelect = true };
        private readonly CheckBox refresh = new CheckBox { Text = "Refresh interface connections", AutoSize = true };
        /// <summary>
        /// True only while Fill rebuilds the rows, so that check changes made by Fill do not reach
        /// Model.SetActive.
        /// </summary>
        private bool filling;

        public ManageRecentPlatformConfigurationView(ManageRecentPlatformConfigurationViewModel model)
        {
            Model = model;
            Text = "Manage Recent Hardware";
            Width = 600;
            Height = 400;
            list.Columns.Add("Name", 180);
            list.Columns.Add("Type", 140);
            list.Columns.Add("Address", 140);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(Button("OK", (s, e) => DialogResult = DialogResult.OK));
            buttons.Controls.Add(Button("Cancel", (s, e) => DialogResult = DialogResult.Cancel));
            buttons.Controls.Add(Button("Apply", (s, e) => Model.Apply()));
            // Passes the first column text (the Name) of every selected row, and an empty list
            // when nothing is selected.
            buttons.Controls.Add(Button("Remove", (s, e) => Model.Remove(list.SelectedItems.Cast<ListViewItem>().Select(x => x.Text).ToList())));
            // AskFile returns null when the user cancels, so Import and Export are only called
            // with a chosen path.
            buttons.Controls.Add(Button("Import...", (s, e) => { var f = AskFile(new OpenFileDialog()); if (f != null) Model.Import(f); }));
            buttons.Controls.Add(Button("Export...", (s, e) => { var f = AskFile(new SaveFileDialog()); if (f != null) Model.Export(f); }));
            if (model.ShowRestoreButton)
            {
                buttons.Controls.Add(Button("Restore", (s, e) => Model.Restore()));
            }

            // The checkbox is added and wired only when the model asks for it; otherwise it is
            // never shown and its handler is never attached.
            if (model.ShowRefreshInterfaceConnection)
            {
                refresh.Checked = model.AutoRefreshInterfaceConnection;
                refresh.CheckedChanged += (s, e) => Model.AutoRefreshInterfaceConnection = refresh.Checked;
                buttons.Controls.Add(refresh);
            }

            Controls.Add(list);
            Controls.Add(buttons);
            list.ItemCheck += (s, e) =>
            {
                // A change that SetActive rejects is undone by copying CurrentValue back into
                // NewValue, so the box keeps its old state.
                if (!filling && !Model.SetActive(list.Items[e.Index].Text, e.NewValue == CheckState.Checked))
                {
                    e.NewValue = e.CurrentValue;
                }
            };
            model.ItemsChanged += (s, e) => Fill();
            model.Dirty += (s, e) => Fill();
            // The first fill runs after all handlers are attached, so it goes through the same
            // filling guard as every later refill.
            Fill();
        }

        public ManageRecentPlatformConfigurationViewModel Model { get; }

        private void Fill()
        {
            filling = true;
            // Clearing and re-adding every row also drops the current selection on each model
            // change.
            list.Items.Clear();
            foreach (var item in Model.Items)
            {
                // A null IPAddress shows as an empty cell, and Checked mirrors item.Active.
                list.Items.Add(new ListViewItem(new[] { item.Name, item.PlatformType, item.IPAddress ?? string.Empty }) { Checked = item.Active });
            }

            filling = false;
        }

        private static Button Button(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        private static string AskFile(FileDialog dialog)
        {
            // The using block disposes the dialog it is given, so each caller passes a new dialog,
            // as the Import and Export handlers do.
            using (dialog)
            {
                dialog.Filter = "Recent hardware (*.xml)|*.xml";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
