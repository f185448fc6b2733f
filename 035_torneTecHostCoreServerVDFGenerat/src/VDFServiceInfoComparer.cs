using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Two service infos are the same service when they have the same index.
  /// </summary>
  internal sealed class VDFServiceInfoComparer : IEqualityComparer<IVDFServiceInfo>
  {
    public bool Equals(IVDFServiceInfo x, IVDFServiceInfo y)
    {
      return x.Index == y.Index;
    }

    public int GetHashCode(IVDFServiceInfo obj)
    {
      return obj.Index;
    }
  }
}
