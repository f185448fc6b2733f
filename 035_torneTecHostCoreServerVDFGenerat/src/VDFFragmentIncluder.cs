using System.CodeDom.Compiler;
using System.IO;
using System.Text;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Copies a fragment file into the output.
  /// </summary>
  internal static class VDFFragmentIncluder
  {
    /// <summary>
    /// Writes the lines of the fragment file, read in <paramref name="encoding"/>, with
    /// <c>${refGroupPath}</c> replaced by the fragment's reference group path. A missing file
    /// reports a message and throws.
    /// </summary>
    internal static void IncludeFragment(IVDFFragment fragment, IndentedTextWriter writer, Encoding encoding)
    {
      if (!File.Exists(fragment.FilePath))
      {
        VDFDocumentHelper.SubmitMessage("FragmentNotFound", fragment.FilePath);
        throw new FileNotFoundException(fragment.FilePath);
      }

      foreach (string line in File.ReadAllLines(fragment.FilePath, encoding))
      {
        writer.WriteLine(fragment.RefGroupPath == null ? line : line.Replace("${refGroupPath}", fragment.RefGroupPath));
      }
    }
  }
}
