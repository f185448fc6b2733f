namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A service (measurement raster) of the application with its index.
  /// </summary>
  internal sealed class VDFServiceInfo : IVDFServiceInfo
  {
    internal VDFServiceInfo(int index, string name)
    {
      Index = index;
      Name = name;
    }

    public int Index { get; }

    public string Name { get; }
  }
}
