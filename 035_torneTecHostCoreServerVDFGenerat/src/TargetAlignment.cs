namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Alignment of a target type; each value is its byte count, Auto (the default) is 0.
  /// </summary>
  internal enum TargetAlignment : uint
  {
    Auto = 0,
    OneByte = 1,
    TwoBytes = 2,
    FourBytes = 4,
    EightBytes = 8,
    SixteenBytes = 16
  }
}
