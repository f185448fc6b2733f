using System;
using System.IO;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// File names as URIs: the model keeps the files it refers to as URIs, relative to a base
    /// folder (the working directory of a module or project).
    /// </summary>
    public static partial class UriTools
    {
        /// <summary>
        /// The file URI of a path; a folder ends with a separator so that relative URIs resolve
        /// inside it.
        /// </summary>
        public static Uri GetFileUri(string path)
        {
            return new Uri(Path.GetFullPath((path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar)), UriKind.Absolute);
        }

        /// <summary>
        /// The local file name of a URI: an absolute URI as it is, a relative one taken from the
        /// base URI. Null without a URI.
        /// </summary>
        public static string GetAbsoluteFileName(Uri baseUri, Uri fileUri)
        {
            if (fileUri == null)
                return null;
            Uri absolute = fileUri.IsAbsoluteUri ? fileUri : new Uri(baseUri, Uri.UnescapeDataString(fileUri.OriginalString).Replace('\\', '/'));
            return absolute.IsFile ? absolute.LocalPath : absolute.OriginalString;
        }

        /// <summary>
        /// The file a URI names: the local path of a file URI, the unescaped path of any other
        /// absolute URI, the text of a relative one; empty for none.
        /// </summary>
        public static string GetVersionControlFileFromUri(Uri uri)
        {
            if (uri == null)
            {
                return string.Empty;
            }
            if (!uri.IsAbsoluteUri)
            {
                return Uri.UnescapeDataString(uri.OriginalString);
            }
            return uri.IsFile ? uri.LocalPath : Uri.UnescapeDataString(uri.AbsolutePath);
        }

        /// <summary>
        /// The URI of <paramref name="fileName"/> below <paramref name="root"/> (none when empty): a file
        /// URI for a rooted path, a relative URI otherwise, so that <see cref="GetVersionControlFileFromUri"/>
        /// gives the path back.
        /// </summary>
        public static Uri GetVersionControlFileUri(string root, string fileName)
        {
            string path = string.IsNullOrEmpty(root) ? fileName : Path.Combine(root, fileName);
            return Path.IsPathRooted(path) ? new Uri(path) : new Uri(path, UriKind.Relative);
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
    }
}
