using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A struct type of a document. Its fields are laid out in order, each at the next offset its
  /// platform alignment allows; the size is rounded up to the largest field alignment.
  /// </summary>
  internal sealed class VDFStruct : IVDFStruct
  {
    private readonly VDFDocument document;
    private readonly Action<IVDFValue> typeDefCreator;
    private readonly List<VDFStructField> fields = new List<VDFStructField>();

    internal VDFStruct(VDFDocument document, string name, Action<IVDFValue> typeDefCreator)
    {
      this.document = document;
      Name = name;
      this.typeDefCreator = typeDefCreator;
    }

    public string Name { get; }

    internal IList<VDFStructField> Fields => fields;

    public IVDFStruct AddField(string name, Type dataType, int count = 1)
    {
      VDFDocumentHelper.ValidateIdentifier(name, "Field name");
      if (fields.Any(f => f.Name == name))
      {
        throw new VDFGeneratorException("DuplicateName", name, Name);
      }

      if (count < 1)
      {
        throw new VDFGeneratorException("InvalidDimension", 1, count, name);
      }

      var field = new VDFStructField(name, document.CheckTypeSupported(dataType), count);
      if (field.EnumType != null)
      {
        typeDefCreator(field.EnumType);
      }

      if (count > 1)
      {
        typeDefCreator(new VDFArrayType(1, count, field.DataType, field.EnumType, ArrayMajorOrder.RowMajorOrder));
      }

      fields.Add(field);
      return this;
    }

    /// <summary>
    /// Computes the offset of every field and the size of the struct on the document's platform.
    /// </summary>
    internal IList<KeyValuePair<VDFStructField, ulong>> Layout(out ulong size)
    {
      var platform = (PlatformConfig)document.PlatformConfig;
      var layout = new List<KeyValuePair<VDFStructField, ulong>>();
      ulong offset = 0;
      ulong maxAlignment = 1;
      foreach (VDFStructField field in fields)
      {
        ulong alignment = AlignmentOf(field.DataType, platform);
        maxAlignment = Math.Max(maxAlignment, alignment);
        offset = (offset + alignment - 1) / alignment * alignment;
        layout.Add(new KeyValuePair<VDFStructField, ulong>(field, offset));
        offset += SizeOf(field.DataType) * (ulong)field.Columns;
      }

      size = (offset + maxAlignment - 1) / maxAlignment * maxAlignment;
      return layout;
    }

    /// <summary>
    /// Size in bytes of a host data type on the target; bool takes one byte, an enum the size of its underlying type.
    /// </summary>
    internal static ulong SizeOf(Type dataType)
    {
      Type type = dataType.IsEnum ? dataType.GetEnumUnderlyingType() : dataType;
      if (type == typeof(bool) || type == typeof(byte) || type == typeof(sbyte))
      {
        return 1;
      }

      if (type == typeof(short) || type == typeof(ushort))
      {
        return 2;
      }

      return type == typeof(int) || type == typeof(uint) || type == typeof(float) ? 4UL : 8UL;
    }

    /// <summary>
    /// The platform's alignment for a data type of that size (64-bit integers align as Float64);
    /// an Auto alignment (0) is the size itself.
    /// </summary>
    private static ulong AlignmentOf(Type dataType, PlatformConfig platform)
    {
      Type type = dataType.IsEnum ? dataType.GetEnumUnderlyingType() : dataType;
      byte alignment;
      switch (SizeOf(type))
      {
        case 1: alignment = platform.ByteAlignment; break;
        case 2: alignment = platform.WordAlignment; break;
        case 4: alignment = type == typeof(float) ? platform.Float32Alignment : platform.DoubleWordAlignment; break;
        default: alignment = platform.Float64Alignment; break;
      }

      return alignment == 0 ? SizeOf(type) : alignment;
    }
  }

  /// <summary>
  /// A field of a <see cref="VDFStruct"/>: a scalar or a one-row array.
  /// </summary>
  internal sealed class VDFStructField : VDFArrayType
  {
    internal VDFStructField(string name, Type dataType, int count)
      : base(1, count, dataType, dataType.IsEnum ? new VDFEnumType(dataType) : null, ArrayMajorOrder.RowMajorOrder)
    {
      Name = name;
    }

    internal string Name { get; }
  }
}
