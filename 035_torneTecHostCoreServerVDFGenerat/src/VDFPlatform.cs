namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The platform for which variable descriptions are generated.
  /// </summary>
  public enum VDFPlatform
  {
    Windows32Bit,
    ScalexioOrLater,
    DS1401_DS1403_MicroLabBox
  }
}
