namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A service (measurement raster) of the application; in ASAP2 an XCP event channel.
  /// </summary>
  public interface IVDFServiceInfo
  {
    int Index { get; }

    string Name { get; }
  }
}
