using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl
{
    /// <summary>
    /// One-way converter that turns a System.Drawing icon into a WPF image for list item icons.
    /// </summary>
    internal class IconToBitmapImageConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            BitmapImage result = null;
            
            Icon icon = value as Icon;
            if (icon != null)
            {
                // A non-Icon value, including null, yields null and the image stays empty.
                result = new BitmapImage();
                result.BeginInit();
                using (var bm = icon.ToBitmap())
                {
                    // Makes the bitmap's default transparent colour see-through before it is
                    // encoded.
                    bm.MakeTransparent();
                    var memoryStream = new MemoryStream();
                    bm.Save(memoryStream, ImageFormat.Png);
                    // The stream must be rewound after Save, or BitmapImage would read from the
                    // end and get no data.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    // The memory stream is not disposed here because it is the image source; the
                    // bitmap can be disposed since its pixels are already in the stream.
                    result.StreamSource = memoryStream;
                }
                result.EndInit();
            }
            return result;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
