/*
 * One variable of a VDF group. Its shape and data type come from the VDFArrayType base, and its
 * identity and address are fixed at construction. Description, unit, range and service info are
 * set afterwards and written out as keys by VDFDocumentConverter.
 */
using System;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A variable of a group: a scalar, an array or a struct instance at an address.
  /// </summary>
  internal sealed class VDFVariable : VDFArrayType, IVDFVariable
  {
    /// <summary>
    /// An enum data type gets its own VDFEnumType; any other type, or null, gets none.
    /// </summary>
    internal VDFVariable(string name, string alias, Type dataType, int rows, int columns, ArrayMajorOrder majorOrder, ulong address, VDFStruct structType)
      : base(rows, columns, dataType, dataType != null && dataType.IsEnum ? new VDFEnumType(dataType) : null, majorOrder)
    {
      Name = name;
      Alias = alias;
      InternalName = name;
      Address = address;
      StructType = structType;
    }

    public string Name { get; }

    public string Alias { get; }

    public string InternalName { get; set; }

    public ulong Address { get; }

    public IVDFStruct StructType { get; }

    public string Description { get; set; }

    public string Unit { get; set; }

    public string Min { get; set; }

    public string Max { get; set; }

    public IVDFServiceInfo ServiceInfo { get; set; }
  }
}
