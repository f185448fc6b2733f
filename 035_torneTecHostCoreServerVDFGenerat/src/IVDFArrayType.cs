namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Dimensions and element type of a value; a scalar has one row and one column.
  /// </summary>
  public interface IVDFArrayType : IVDFValue
  {
    int Rows { get; }

    int Columns { get; }

    /// <summary>
    /// The enumeration of the elements, or null.
    /// </summary>
    IVDFEnumType EnumType { get; }

    ArrayMajorOrder MajorOrder { get; }
  }
}
