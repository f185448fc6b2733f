namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Byte order shared by all supported types of a platform, named as in ASAP2.
  /// </summary>
  public enum VDFByteOrder
  {
    UNKNOWN,
    MSB_FIRST,
    MSB_LAST
  }
}
