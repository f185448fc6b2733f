namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.IO;
    using System.Reflection;

    using torneTec.SystemDesk.Core;

    /// <summary>
    /// File-name helpers the ECU-configuration rules use to find a module's definition file.
    /// </summary>
    internal static class FileHelper
    {
        /// <summary>
        /// Installation folder of the tool; relative definition file names are taken from there.
        /// </summary>
        internal static string ApplicationRoot
        {
            get { return EnvironmentManager.ApplicationRoot; }
        }

        /// <summary>
        /// Returns the path unchanged when it is rooted, else the path taken relative to the base folder.
        /// </summary>
        internal static string ConvertToAbsolutePath(string basePath, string path)
        {
            if (string.IsNullOrEmpty(path) || Path.IsPathRooted(path))
            {
                return path;
            }
            return Path.Combine(basePath ?? string.Empty, path);
        }
    }

    /// <summary>
    /// Reads a property of a generated ECU-configuration wrapper by name.
    /// </summary>
    internal static class Reflector
    {
        /// <summary>
        /// Value of the public instance property named <paramref name="propertyName"/>; null if the object has none.
        /// </summary>
        internal static object GetProperty(object target, string propertyName)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            PropertyInfo info = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            return info == null ? null : info.GetValue(target, null);
        }
    }
}
