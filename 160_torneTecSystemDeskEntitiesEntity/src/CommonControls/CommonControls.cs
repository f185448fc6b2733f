using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls
{
    /// <summary>The binding source of the entity-foundation pages (same behaviour as the dialog foundation's).</summary>
    public class CommonBindingSource : torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource
    {
        public CommonBindingSource()
        {
        }

        public CommonBindingSource(IContainer container) : base(container)
        {
        }
    }

    /// <summary>Shared helper: binds a text box to a property of the binding source if its items have that property.</summary>
    internal static class BindingHelper
    {
        internal static void Bind(Control control, string controlProperty, BindingSource source, string member)
        {
            control.DataBindings.Clear();
            if (source == null)
            {
                return;
            }

            PropertyDescriptorCollection properties = source.GetItemProperties(null);
            if (properties != null && properties[member] != null)
            {
                control.DataBindings.Add(controlProperty, source, member, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
    }

    /// <summary>The General page block: the element's name and description, bound through the dialog's binding source.</summary>
    public class GeneralInformation : UserControl
    {
        private readonly TextBox textName = new TextBox { Name = "textName", Left = 90, Top = 4, Width = 300, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
        private readonly TextBox textDescription = new TextBox { Name = "textDescription", Left = 90, Top = 32, Width = 300, Height = 60, Multiline = true, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
        private IList dataObjects;

        public GeneralInformation()
        {
            ErrorProvider = new CommonErrorProvider { ContainerControl = null };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Name:", Left = 4, Top = 7, Width = 80 }, textName,
                new Label { Text = "Description:", Left = 4, Top = 35, Width = 80 }, textDescription
            });
            Height = 100;
        }

        /// <summary>Shows the errors the bound item reports (IDataErrorInfo).</summary>
        public CommonErrorProvider ErrorProvider { get; }

        /// <summary>The elements shown; the first one's name is shown, several elements make the name read-only.</summary>
        public IList DataObjects
        {
            get { return dataObjects; }
            set
            {
                dataObjects = value;
                textName.ReadOnly = value != null && value.Count > 1;
            }
        }

        /// <summary>Whether the name is valid: not empty and no error reported on it.</summary>
        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(textName.Text) && string.IsNullOrEmpty(ErrorProvider.GetError(textName)); }
        }

        /// <summary>Binds name and description to the binding source's Name and Description.</summary>
        public void BindingControls(BindingSource bindingSource)
        {
            BindingHelper.Bind(textName, "Text", bindingSource, "Name");
            BindingHelper.Bind(textDescription, "Text", bindingSource, "Description");
            ErrorProvider.DataSource = bindingSource;
        }
    }

    /// <summary>The base of the custom attribute lists: the attributes shown (set by the dialog).</summary>
    public class CustomAttributesBase : UserControl
    {
        public virtual IList DataObjects { get; set; }
    }

    /// <summary>A list of attributes of the container object shown in a grid.</summary>
    public class AttributeListControl : CustomAttributesBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        private IList dataObjects;

        public AttributeListControl()
        {
            Controls.Add(grid);
            grid.CellValueChanged += (s, e) => DataChanged?.Invoke(this, EventArgs.Empty);
        }

        public EventHandler DataChanged { get; set; }

        public override IList DataObjects
        {
            get { return dataObjects; }
            set { dataObjects = value; grid.DataSource = value; }
        }
    }

    /// <summary>Custom string and file attributes of an element.</summary>
    public class CustomAttributesCtrl : UserControl
    {
        private EventHandler dataChanged;

        public CustomAttributesCtrl()
        {
            StringAttributes = new AttributeListControl { Dock = DockStyle.Top, Height = 120, Name = "StringAttributes" };
            CustomFileAttribute = new AttributeListControl { Dock = DockStyle.Fill, Name = "CustomFileAttribute" };
            Controls.Add(CustomFileAttribute);
            Controls.Add(StringAttributes);
        }

        public AttributeListControl StringAttributes { get; }

        public AttributeListControl CustomFileAttribute { get; }

        /// <summary>The element whose attributes are shown.</summary>
        public object ContainerObject { get; set; }

        private IList dataObjects;

        /// <summary>The elements edited; the first one's custom string and file attributes are listed.</summary>
        public IList DataObjects
        {
            get { return dataObjects; }
            set
            {
                dataObjects = value;
                var element = value != null && value.Count > 0 ? value[0] as torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable : null;
                StringAttributes.DataObjects = element?.CustomStringAttributesGui as IList;
                CustomFileAttribute.DataObjects = element?.CustomFileAttributesGui as IList;
            }
        }

        /// <summary>Whether no listed attribute reports an error (IDataErrorInfo).</summary>
        public bool IsValid
        {
            get { return AttributesValid(StringAttributes.DataObjects) && AttributesValid(CustomFileAttribute.DataObjects); }
        }

        private static bool AttributesValid(IList attributes)
        {
            if (attributes == null)
            {
                return true;
            }

            foreach (object attribute in attributes)
            {
                if (attribute is System.ComponentModel.IDataErrorInfo info && !string.IsNullOrEmpty(info.Error))
                {
                    return false;
                }
            }

            return true;
        }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; StringAttributes.DataChanged = value; CustomFileAttribute.DataChanged = value; }
        }
    }

    /// <summary>The Advanced page: the author and the custom attributes of an element.</summary>
    public class Advanced : UserControl, IPropertyUserControl
    {
        private readonly TextBox textAuthor = new TextBox { Name = "textAuthor", Left = 90, Top = 4, Width = 300, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
        private EventHandler dataChanged;

        public Advanced()
        {
            CustomAttribute = new CustomAttributesCtrl { Dock = DockStyle.Bottom, Height = 240, Name = "CustomAttribute" };
            Controls.AddRange(new Control[] { new Label { Text = "Author:", Left = 4, Top = 7, Width = 80 }, textAuthor, CustomAttribute });
            textAuthor.TextChanged += (s, e) => dataChanged?.Invoke(this, e);
        }

        public CustomAttributesCtrl CustomAttribute { get; }

        public EventHandler DataChanged
        {
            get { return dataChanged; }
            set { dataChanged = value; }
        }

        public IList DataObjects { get; set; }

        public bool IsValid
        {
            get { return true; }
        }

        /// <summary>Binds the author box to the binding source's Author.</summary>
        public void BindingToAuthor(BindingSource bindingSource)
        {
            BindingHelper.Bind(textAuthor, "Text", bindingSource, "Author");
        }
    }
}
