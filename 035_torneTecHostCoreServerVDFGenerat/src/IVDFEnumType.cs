using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// An enumeration: its name, its values and (as <see cref="IVDFValue.DataType"/>) its underlying type.
  /// </summary>
  public interface IVDFEnumType : IVDFValue
  {
    string Name { get; }

    IList<KeyValuePair<string, long>> Values { get; }
  }
}
