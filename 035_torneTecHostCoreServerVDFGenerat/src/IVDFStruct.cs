using System;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A struct type of a document; its fields are laid out by the platform's alignments.
  /// </summary>
  public interface IVDFStruct
  {
    string Name { get; }

    /// <summary>
    /// Adds a field of <paramref name="dataType"/>; a <paramref name="count"/> above 1 makes it an array.
    /// </summary>
    IVDFStruct AddField(string name, Type dataType, int count = 1);
  }
}
