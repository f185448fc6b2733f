/*
 * Supplies the trace template syntax to the shared VDFDocumentFormatter base: the comment marker,
 * scope braces, range and separator formats, indentation, and the table that maps CLR types to trc
 * built-in types. VDFDocumentConverter reads RangeFormat, InfiniteValue and the type map through
 * it.
 */
using System;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>Syntax of trace templates (*.trc).</summary>
  internal sealed class VDFTrcDocumentFormatter : VDFDocumentFormatter
  {
    internal VDFTrcDocumentFormatter() : base(VDFTypes.Trc)
    {
    }

    public override string Comment => "--";

    public override string BeginScope => "{";

    public override string EndScope => "}";

    /// <summary>
    /// Filled with min and max, for example [0;100], or [-inf;inf] when both bounds are open.
    /// </summary>
    public override string RangeFormat => "[{0};{1}]";

    public override string ValueSeparator => ";";

    public override string InfiniteValue => "inf";

    public override string IndentFormat => "  ";

    public override string TypeDefToken => "typedef array";

    /// <summary>
    /// Each call of the creator builds a new dictionary. In it, bool has the same "uint(8)" name as
    /// byte but a number of its own.
    /// </summary>
    internal override DataTypeMapCreator TypeMapCreator => TrcDataTypeMapCreator;

    /// <summary>Creates the map of trace template built-in types, numbered as the ASAP2 ones.</summary>
    private static IDictionary<Type, KeyValuePair<int, string>> TrcDataTypeMapCreator() =>
      new Dictionary<Type, KeyValuePair<int, string>>
      {
        [typeof(sbyte)] = new KeyValuePair<int, string>(5, "int(8)"),
        [typeof(short)] = new KeyValuePair<int, string>(4, "int(16)"),
        [typeof(int)] = new KeyValuePair<int, string>(3, "int(32)"),
        [typeof(long)] = new KeyValuePair<int, string>(2, "int(64)"),
        [typeof(byte)] = new KeyValuePair<int, string>(9, "uint(8)"),
        [typeof(ushort)] = new KeyValuePair<int, string>(8, "uint(16)"),
        [typeof(uint)] = new KeyValuePair<int, string>(7, "uint(32)"),
        [typeof(ulong)] = new KeyValuePair<int, string>(6, "uint(64)"),
        [typeof(float)] = new KeyValuePair<int, string>(1, "flt(32,IEEE)"),
        [typeof(double)] = new KeyValuePair<int, string>(0, "flt(64,IEEE)"),
        [typeof(bool)] = new KeyValuePair<int, string>(10, "uint(8)")
      };
  }
}
