namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Byte order of a target type as the target configuration XML gives it.
  /// </summary>
  internal enum TargetByteOrder
  {
    MsbFirst,
    MsbLast,
    MswFirstMsbLast,
    MswLastMsbFirst
  }
}
