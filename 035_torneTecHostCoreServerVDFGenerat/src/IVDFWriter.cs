using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Writes a document, or the content of one of its groups, to a file.
  /// </summary>
  public interface IVDFWriter
  {
    void Write(IVDFDocument doc);

    void WriteGroupContent(IVDFDocument doc, IList<string> vdfGroupPath);
  }
}
