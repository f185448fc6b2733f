using System;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// An enumeration taken from a host enum type: its name, its members and its underlying type.
  /// </summary>
  internal sealed class VDFEnumType : IVDFEnumType
  {
    internal VDFEnumType(Type enumType)
    {
      Name = enumType.Name;
      DataType = enumType.GetEnumUnderlyingType();
      foreach (object value in Enum.GetValues(enumType))
      {
        Values.Add(new KeyValuePair<string, long>(Enum.GetName(enumType, value), Convert.ToInt64(value)));
      }
    }

    public string Name { get; }

    public Type DataType { get; }

    public IList<KeyValuePair<string, long>> Values { get; } = new List<KeyValuePair<string, long>>();
  }
}
