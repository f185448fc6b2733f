using System;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Creates the map of host data types to their fixed number and name in one syntax.
  /// </summary>
  internal delegate IDictionary<Type, KeyValuePair<int, string>> DataTypeMapCreator();

  /// <summary>
  /// Base of the syntaxes of the description files.
  /// </summary>
  internal abstract class VDFDocumentFormatter : IVDFFormatter
  {
    private IDictionary<Type, KeyValuePair<int, string>> typeMap;

    protected VDFDocumentFormatter(VDFTypes vdfType)
    {
      VDFType = vdfType;
    }

    public VDFTypes VDFType { get; }

    public abstract string Comment { get; }

    public abstract string BeginScope { get; }

    public abstract string EndScope { get; }

    public abstract string RangeFormat { get; }

    public abstract string ValueSeparator { get; }

    public abstract string InfiniteValue { get; }

    public abstract string IndentFormat { get; }

    public abstract string TypeDefToken { get; }

    internal abstract DataTypeMapCreator TypeMapCreator { get; }

    /// <summary>
    /// An enum gives the entry of its underlying type; a type without entry throws
    /// <see cref="VDFGeneratorException"/>.
    /// </summary>
    public KeyValuePair<int, string> GetTypeInfo(Type dataType)
    {
      typeMap ??= TypeMapCreator();
      Type type = dataType.IsEnum ? dataType.GetEnumUnderlyingType() : dataType;
      if (!typeMap.TryGetValue(type, out var info))
      {
        throw new VDFGeneratorException("InvalidDataType", dataType);
      }

      return info;
    }
  }
}
