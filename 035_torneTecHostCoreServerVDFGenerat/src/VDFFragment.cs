namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A file of ready-made description text that a group includes.
  /// </summary>
  internal sealed class VDFFragment : IVDFFragment
  {
    internal VDFFragment(string filePath, VDFTypes vdfType, string refGroupPath)
    {
      FilePath = filePath;
      VDFType = vdfType;
      RefGroupPath = refGroupPath;
    }

    public string FilePath { get; }

    public VDFTypes VDFType { get; }

    public string RefGroupPath { get; }
  }
}
