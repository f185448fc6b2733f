/*
 * Converts a count into an enabled flag: only an int above zero yields true; any other value,
 * including null, gives false, and ConvertBack returns null, so the binding is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class DetailButtonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int mdefcount)
            {
                return mdefcount > 0;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
