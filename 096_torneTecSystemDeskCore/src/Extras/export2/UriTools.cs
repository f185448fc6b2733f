using System;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// File names behind the URIs the model keeps for its files (a package group's ARXML file).
    /// </summary>
    public static class UriTools
    {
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
    }
}
