namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Takes the value range of a variable.
  /// </summary>
  internal interface IVDFValueReceiver
  {
    void SetRange(string min, string max);
  }
}
