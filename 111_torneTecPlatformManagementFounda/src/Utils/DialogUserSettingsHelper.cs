using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// Keeps a dialog's size and place in the product settings ("width,height" and "x,y" under the
    /// given section and names), so that the dialog opens again as the user left it.
    /// </summary>
    public static class DialogUserSettingsHelper
    {
        /// <summary>Writes the dialog's size and place; nothing without a dialog or settings.</summary>
        public static void WriteSettings(Control dialog, IProductSettingsProviderInternal settings, string section, string sizeName, string locationName)
        {
            if (dialog == null || settings == null)
            {
                return;
            }

            settings.WriteSetting(section, sizeName, string.Format(CultureInfo.InvariantCulture, "{0},{1}", dialog.Width, dialog.Height));
            settings.WriteSetting(section, locationName, string.Format(CultureInfo.InvariantCulture, "{0},{1}", dialog.Left, dialog.Top));
        }

        /// <summary>Gives the dialog the size and place kept; a value not kept (or not readable) leaves the dialog as it is.</summary>
        public static void ReadSettings(Control dialog, IProductSettingsProviderInternal settings, string section, string sizeName, string locationName)
        {
            if (dialog == null || settings == null)
            {
                return;
            }

            if (TryParse(settings.ReadSetting(section, sizeName, string.Empty, typeof(string)) as string, out var size))
            {
                dialog.Size = new Size(size.X, size.Y);
            }

            if (TryParse(settings.ReadSetting(section, locationName, string.Empty, typeof(string)) as string, out var location))
            {
                if (dialog is Form form)
                {
                    form.StartPosition = FormStartPosition.Manual;
                }

                dialog.Location = location;
            }
        }

        private static bool TryParse(string text, out Point value)
        {
            value = Point.Empty;
            var parts = (text ?? string.Empty).Split(',');
            if (parts.Length == 2 && int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out int a) && int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out int b))
            {
                value = new Point(a, b);
                return true;
            }

            return false;
        }
    }
}
