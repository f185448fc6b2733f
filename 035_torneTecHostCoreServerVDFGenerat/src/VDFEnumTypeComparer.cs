using System.Collections.Generic;
using System.Linq;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Compares enumeration types semantically: same name, underlying type and values. Two nulls are equal.
  /// </summary>
  internal sealed class VDFEnumTypeComparer : IEqualityComparer<IVDFEnumType>
  {
    public bool Equals(IVDFEnumType x, IVDFEnumType y)
    {
      if (x == null || y == null)
      {
        return x == null && y == null;
      }

      return x.Name == y.Name && x.DataType == y.DataType && x.Values.SequenceEqual(y.Values);
    }

    public int GetHashCode(IVDFEnumType obj)
    {
      return obj == null ? 0 : obj.Name.GetHashCode() ^ obj.DataType.GetHashCode();
    }
  }
}
