using System;
using System.Globalization;
using System.Windows;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// Keeps a dialog's size and position in the user's product settings ("width,height" and
    /// "left,top" under the section and keys given).
    /// </summary>
    public static partial class DialogUserSettingsHelper
    {
        /// <summary>Gives the window the size and position stored; unset or unreadable values leave it as it is.</summary>
        public static void ReadSettings(Window window, IProductSettingsProviderInternal settings, string section, string sizeKey, string locationKey)
        {
            if (window == null || settings == null)
            {
                return;
            }

            if (TryParse(settings.ReadSetting(section, sizeKey, string.Empty, typeof(string)) as string, out double width, out double height))
            {
                window.Width = width;
                window.Height = height;
            }

            if (TryParse(settings.ReadSetting(section, locationKey, string.Empty, typeof(string)) as string, out double left, out double top))
            {
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = left;
                window.Top = top;
            }
        }

        /// <summary>Stores the window's size and position.</summary>
        public static void WriteSettings(Window window, IProductSettingsProviderInternal settings, string section, string sizeKey, string locationKey)
        {
            if (window != null && settings is IProductSettingsWriterInternal writer)
            {
                writer.WriteSetting(section, sizeKey, string.Format(CultureInfo.InvariantCulture, "{0},{1}", window.Width, window.Height));
                writer.WriteSetting(section, locationKey, string.Format(CultureInfo.InvariantCulture, "{0},{1}", window.Left, window.Top));
            }
        }

        private static bool TryParse(string text, out double first, out double second)
        {
            first = second = 0;
            string[] parts = (text ?? string.Empty).Split(',');
            return parts.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out first)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out second);
        }
    }
}
