using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// Keeps a dialog's size and location in the product settings ("width,height" and "x,y"
    /// strings), so that it opens again where the user left it.
    /// </summary>
    public static partial class DialogUserSettingsHelper
    {
        /// <summary>Gives the dialog the size and location stored; nothing without settings or a stored value.</summary>
        public static void ReadSettings(Form dialog, IProductSettingsProviderInternal settings, string section, string sizeName, string locationName)
        {
            if (dialog == null || settings == null)
            {
                return;
            }

            if (TryParse(settings.ReadSetting(section, sizeName, string.Empty, typeof(string)) as string, out int width, out int height))
            {
                dialog.Size = new Size(width, height);
            }

            if (TryParse(settings.ReadSetting(section, locationName, string.Empty, typeof(string)) as string, out int x, out int y))
            {
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Location = new Point(x, y);
            }
        }

        /// <summary>Stores the dialog's size and location; nothing without a dialog or settings.</summary>
        public static void WriteSettings(Form dialog, IProductSettingsProviderInternal settings, string section, string sizeName, string locationName)
        {
            if (dialog == null || settings == null)
            {
                return;
            }

            settings.WriteSetting(section, sizeName, string.Format(CultureInfo.InvariantCulture, "{0},{1}", dialog.Width, dialog.Height));
            settings.WriteSetting(section, locationName, string.Format(CultureInfo.InvariantCulture, "{0},{1}", dialog.Left, dialog.Top));
        }

        private static bool TryParse(string text, out int first, out int second)
        {
            first = second = 0;
            var parts = (text ?? string.Empty).Split(',');
            return parts.Length == 2
                && int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out first)
                && int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out second);
        }
    }
}
