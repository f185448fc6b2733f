namespace torneTec.SystemDesk.Core
{
    using System;
    using System.IO;

    /// <summary>
    /// URIs of the files a package group came from: a file URI of the file's path below the version
    /// control root.
    /// </summary>
    public static class UriTools
    {
        /// <summary>The URI of <paramref name="fileName"/> below <paramref name="root"/> (none when empty).</summary>
        public static Uri GetVersionControlFileUri(string root, string fileName)
        {
            string path = string.IsNullOrEmpty(root) ? fileName : Path.Combine(root, fileName);
            return new Uri("file:///" + path.Replace('\\', '/').TrimStart('/'));
        }

        /// <summary>The file name a URI made by <see cref="GetVersionControlFileUri"/> names; null for none.</summary>
        public static string GetVersionControlFileFromUri(Uri uri)
        {
            if (uri == null)
            {
                return null;
            }
            string path = Uri.UnescapeDataString(uri.IsAbsoluteUri ? uri.AbsolutePath : uri.OriginalString);
            int slash = path.LastIndexOfAny(new char[] { '/', '\\' });
            return slash < 0 ? path : path.Substring(slash + 1);
        }
    }
}
