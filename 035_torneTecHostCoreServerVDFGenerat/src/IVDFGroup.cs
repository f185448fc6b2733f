using System;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A group of variables, groups and fragments.
  /// </summary>
  public interface IVDFGroup
  {
    string Name { get; }

    /// <summary>
    /// The document-wide unique identifier derived from the name.
    /// </summary>
    string Identifier { get; }

    IEnumerable<IVDFGroup> Groups { get; }

    IEnumerable<IVDFVariable> Variables { get; }

    IEnumerable<IVDFFragment> Fragments { get; }

    IVDFGroup AddGroup(string name);

    /// <summary>
    /// Adds a scalar of <paramref name="dataType"/> (a built-in type or an enum).
    /// </summary>
    IVDFVariable AddVariable(string name, Type dataType, ulong address);

    IVDFVariable AddArray(string name, Type dataType, int rows, int columns, ArrayMajorOrder majorOrder, ulong address);

    IVDFVariable AddStructVariable(string name, IVDFStruct structType, ulong address);
  }
}
