using System;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A value type of a document: an array type or an enumeration type.
  /// </summary>
  public interface IVDFValue
  {
    /// <summary>
    /// The host data type of one element.
    /// </summary>
    Type DataType { get; }
  }
}
