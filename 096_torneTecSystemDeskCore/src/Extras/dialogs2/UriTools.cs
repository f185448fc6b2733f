using System;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// File URIs of the files a project refers to: a file is stored relative to a root directory (the project's)
    /// and resolved against it again.
    /// </summary>
    public static class UriTools
    {
        /// <summary>The absolute file URI of a path (a directory path ends with a separator).</summary>
        public static Uri GetFileUri(string path)
        {
            return new Uri(System.IO.Path.GetFullPath(path), UriKind.Absolute);
        }

        /// <summary>The URI of the file relative to the root (the file's own URI when it lies on another drive).</summary>
        public static Uri GetRelativeUri(Uri root, string fileName)
        {
            Uri file = GetFileUri(fileName);
            return root.IsBaseOf(file) || string.Equals(root.Host, file.Host, StringComparison.OrdinalIgnoreCase) && root.Scheme == file.Scheme
                ? root.MakeRelativeUri(file)
                : file;
        }

        /// <summary>The relative file name of the file seen from the root, in the platform's separators.</summary>
        public static string GetRelativeFileName(Uri root, string fileName)
        {
            Uri relative = GetRelativeUri(root, fileName);
            string name = Uri.UnescapeDataString(relative.IsAbsoluteUri ? relative.LocalPath : relative.OriginalString);
            return name.Replace('/', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>The absolute file name of a (relative or absolute) file URI resolved against the root.</summary>
        public static string GetAbsoluteFileName(Uri root, Uri file)
        {
            if (file == null)
            {
                return string.Empty;
            }

            Uri absolute = file.IsAbsoluteUri ? file : new Uri(root, file);
            return absolute.LocalPath;
        }
    }
}
