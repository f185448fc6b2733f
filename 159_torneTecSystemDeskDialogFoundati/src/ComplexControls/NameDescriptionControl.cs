using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.ComplexControls
{
    /// <summary>The Name and Description fields at the top of a General page, bound to the DataObject's properties.</summary>
    public class NameDescriptionControl : UserControl
    {
        private readonly TextBox textName = new TextBox { Name = "textName" };
        private readonly TextBox textDescription = new TextBox { Name = "textDescription", Multiline = true, ScrollBars = ScrollBars.Vertical };
        private object dataObject;

        public NameDescriptionControl()
        {
            var labelName = new Label { Text = "Name:", Left = 4, Top = 7, Width = 80 };
            var labelDescription = new Label { Text = "Description:", Left = 4, Top = 35, Width = 80 };
            textName.SetBounds(90, 4, 300, 20);
            textDescription.SetBounds(90, 32, 300, 60);
            // The anchored boxes keep their margins to this size: it holds them, so they stretch with the page.
            Size = new System.Drawing.Size(400, 100);
            textName.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            textDescription.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            Controls.AddRange(new Control[] { labelName, textName, labelDescription, textDescription });
            textName.TextChanged += (s, e) => OnDataChanged();
            textDescription.TextChanged += (s, e) => OnDataChanged();
        }

        /// <summary>Raised when the user changes the name or description.</summary>
        public event EventHandler DataChanged;

        /// <summary>The object whose Name and Description properties are shown and edited.</summary>
        public object DataObject
        {
            get { return dataObject; }
            set
            {
                dataObject = value;
                Bind(textName, "Name");
                Bind(textDescription, "Description");
            }
        }

        private void Bind(TextBox box, string property)
        {
            box.DataBindings.Clear();
            if (dataObject != null && TypeDescriptor.GetProperties(dataObject)[property] != null)
            {
                box.DataBindings.Add("Text", dataObject, property, false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else if (dataObject != null && TypeDescriptor.GetProperties(dataObject)[property + "Gui"] != null)
            {
                // The entity wrappers show the name and description as NameGui and DescriptionGui.
                box.DataBindings.Add("Text", dataObject, property + "Gui", false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        private void OnDataChanged()
        {
            if (dataObject != null)
            {
                DataChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
