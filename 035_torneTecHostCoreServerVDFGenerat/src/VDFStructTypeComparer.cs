using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Two structs are the same type when they have the same name.
  /// </summary>
  internal sealed class VDFStructTypeComparer : IEqualityComparer<VDFStruct>
  {
    public bool Equals(VDFStruct x, VDFStruct y)
    {
      return x.Name == y.Name;
    }

    public int GetHashCode(VDFStruct obj)
    {
      return obj.Name.GetHashCode();
    }
  }
}
