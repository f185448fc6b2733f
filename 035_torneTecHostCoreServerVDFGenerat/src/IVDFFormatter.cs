using System;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The syntax of one kind of description file.
  /// </summary>
  internal interface IVDFFormatter
  {
    VDFTypes VDFType { get; }

    string Comment { get; }

    string BeginScope { get; }

    string EndScope { get; }

    string RangeFormat { get; }

    string ValueSeparator { get; }

    string InfiniteValue { get; }

    string IndentFormat { get; }

    string TypeDefToken { get; }

    /// <summary>
    /// The fixed number and the name of a data type in this syntax; an enum gives those of its underlying type.
    /// </summary>
    KeyValuePair<int, string> GetTypeInfo(Type dataType);
  }
}
