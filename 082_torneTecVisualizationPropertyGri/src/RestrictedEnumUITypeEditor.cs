/*
 * Lets a property grid edit an enum property through a drop-down list that leaves out every member
 * whose field carries [Browsable(false)]. The grid asks for the drop-down style and then calls
 * EditValue. EditValue builds a list box from the filtered values and shows it through the grid's
 * editor service. It returns the clicked value, or the old value if nothing was picked.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Edits an enum property in a drop-down list restricted to the values the grid may offer: the
    /// values whose fields are not marked <c>[Browsable(false)]</c>.
    /// </summary>
    public class RestrictedEnumUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => UITypeEditorEditStyle.DropDown;

        /// <summary>
        /// The values offered for <paramref name="enumType"/>.
        /// </summary>
        private static object[] GetAllowedValues(Type enumType)
        {
            // A field with no Browsable attribute passes, because All is true on an empty
            // sequence; for enum { A, [Browsable(false)] B, C } the list is A, C, in the order
            // Enum.GetNames gives.
            return Enum.GetNames(enumType)
                       .Where(name => enumType.GetField(name).GetCustomAttributes(typeof(BrowsableAttribute), false)
                                              .Cast<BrowsableAttribute>().All(b => b.Browsable))
                       .Select(name => Enum.Parse(enumType, name))
                       .ToArray();
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var editorService = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            Type enumType = context?.PropertyDescriptor?.PropertyType ?? value?.GetType();
            if (editorService == null || enumType == null || !enumType.IsEnum)
            {
                return value;
            }
            using (var list = new ListBox { BorderStyle = BorderStyle.None })
            {
                list.Items.AddRange(GetAllowedValues(enumType));
                list.SelectedItem = value;
                list.Click += (s, e) => editorService.CloseDropDown();
                editorService.DropDownControl(list);
                // SelectedItem is read before the using block disposes the list; it is null when
                // the old value was filtered out and nothing was clicked, and then the old value
                // comes back.
                return list.SelectedItem ?? value;
            }
        }
    }
}
