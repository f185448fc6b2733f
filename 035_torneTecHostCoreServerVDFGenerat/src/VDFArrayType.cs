using System;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Dimensions and element type of a value; a scalar has one row and one column.
  /// </summary>
  internal class VDFArrayType : IVDFArrayType
  {
    internal VDFArrayType(int rows, int columns, Type dataType, IVDFEnumType enumType, ArrayMajorOrder majorOrder)
    {
      Rows = rows;
      Columns = columns;
      DataType = dataType;
      EnumType = enumType;
      MajorOrder = majorOrder;
    }

    public int Rows { get; }

    public int Columns { get; }

    public Type DataType { get; }

    public IVDFEnumType EnumType { get; }

    public ArrayMajorOrder MajorOrder { get; }
  }
}
