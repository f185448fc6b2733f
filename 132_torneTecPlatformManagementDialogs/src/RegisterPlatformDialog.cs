/*
 * Builds the registration form in code as a top-down column of platform type, name and IP address
 * fields. Each field writes into the view model as soon as it changes. Register asks the model to
 * validate and shows the reason it returns. The form closes with OK only when the model then
 * reports CanRegister, and Cancel or Escape close it without validating.
 */
using System.Windows.Forms;
using torneTec.PlatformManagement.ControlLibrary;

namespace torneTec.PlatformManagement.Dialogs
{
    /// <summary>The register platform dialog's window: platform type, name and IP address; Register closes it with OK when they can be registered.</summary>
    public class RegisterPlatformDialog : Form
    {
        /// <summary>
        /// With DropDownList only the platform types the model offered can be picked, and free text
        /// cannot be typed in.
        /// </summary>
        private readonly ComboBox types = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
        private readonly TextBox name = new TextBox { Width = 220 };
        private readonly TextBox address = new TextBox { Width = 220 };
        private readonly Label error = new Label { AutoSize = true };

        public RegisterPlatformDialog(RegisterPlatformViewModel model)
        {
            Model = model;
            Text = "Register Platform";
            Width = 320;
            Height = 260;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (var type in model.PlatformTypes)
            {
                types.Items.Add(type);
            }

            // With nothing selected, SelectedItem is null and so is the model's type. The model
            // gets no value until the user makes a first change.
            types.SelectedIndexChanged += (s, e) => Model.SelectedPlatformType = types.SelectedItem as string;
            name.TextChanged += (s, e) => Model.Name = name.Text;
            address.TextChanged += (s, e) => Model.IPAddress = address.Text;
            var register = new Button { Text = "Register" };
            register.Click += (s, e) => Register();
            // Because this button has DialogResult Cancel, clicking it closes the modal form
            // without running Register.
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Platform type" }, types, new Label { Text = "Name" }, name, new Label { Text = "IP address" }, address, error, register, cancel });
            Controls.Add(panel);
            CancelButton = cancel;
        }

        public RegisterPlatformViewModel Model { get; }

        /// <summary>Closes the dialog with OK when the platform can be registered, else shows why not.</summary>
        public void Register()
        {
            // A null result from Validate clears the message shown earlier instead of leaving
            // stale text in the label.
            error.Text = Model.Validate() ?? string.Empty;
            if (Model.CanRegister)
            {
                // Setting DialogResult on a form shown modally closes it. When CanRegister is
                // false the form stays open and the error stays shown.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
