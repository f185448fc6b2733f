using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// This class provides methods to extend the <see cref="Extensions" /> enumeration.
    /// </summary>
    public static class FileExtensionsExtensionMethods
    {
        #region Methods

        /// <summary>
        /// Gets the file extension of a file format in lower case.
        /// </summary>
        /// <param name="fileExtension">The file extension.</param>
        /// <returns>A string representing the file extension.</returns>
        public static string ToFileExtension(this Extensions fileExtension)
        {
            // Relies on the enum member name, so "Ssd" gives ".ssd"; a value with no defined
            // member gives null and throws.
            var name = Enum.GetName(typeof(Extensions), fileExtension);
            return "." + name.ToLowerInvariant();
        }
        #endregion
    }
}
