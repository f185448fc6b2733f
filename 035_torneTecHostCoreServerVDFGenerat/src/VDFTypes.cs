namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The kinds of variable description files: trace templates (*.trc) and ASAP2 files (*.a2l).
  /// </summary>
  public enum VDFTypes
  {
    Trc,
    Asap2
  }
}
