using System;
using System.IO;

namespace torneTec.Veos.Components.VariableDescriptionHandler.SystemSpecific
{
    using Common.Libraries.VeosCore;

    #region Public Methods

    /// <summary>
    /// Provides convenience methods for dealing with the file system.
    /// </summary>
    public static class FileSystem
    {
        /// <summary>
        /// Calculates the shortest path name for the file or directory specified by <paramref name="pathDescriptor"/>.
        /// </summary>
        /// <param name="pathDescriptor">
        /// The path of the file or directory.<br />
        /// If this path does not exist, nothing will be done and the same path is returned.
        /// </param>
        /// <param name="onlyIfConversionIsRequired"><code>true</code> in order to only convert this path, if the
        ///   path name contains any characters, which might cause conversion problems. <code>false</code> in order to
        ///   always 'convert' the path, even if the result is identical.
        /// </param>
        /// <returns>
        ///   The shortest path name.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="pathDescriptor"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="IOException">
        /// An exception occured in <i>Win32</i> function.
        /// </exception>
        /// <exception cref="FileNotFoundException">
        /// The specified path does not describe an existing file or directory.
        /// </exception>
        public static string ToShortPathName(this string pathDescriptor, bool onlyIfConversionIsRequired = false)
        {
            // Checked here so the caller gets an ArgumentNullException naming this parameter,
            // rather than a failure inside the converter.
            if (pathDescriptor == null)
            {
                throw new ArgumentNullException(nameof(pathDescriptor));
            }

            // Paths that do not exist come back unchanged; conversion happens only for existing
            // files or directories.
            return FileSystem.GetShortPathName(pathDescriptor, onlyIfConversionIsRequired);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Single place that delegates to PathNameConverter, which does the actual Win32
        /// conversion.
        /// </summary>
        private static string GetShortPathName(string pathLike, bool onlyIfConversionIsRequired)
        {
            // With onlyIfConversionIsRequired true, a path with no problematic characters is
            // returned as given.
            return PathNameConverter.ToShortPathName(pathLike, onlyIfConversionIsRequired);
        }
        #endregion
    }
}
