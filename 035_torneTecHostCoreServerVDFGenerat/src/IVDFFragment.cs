namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A file of ready-made description text that a group includes when it is written.
  /// </summary>
  public interface IVDFFragment
  {
    string FilePath { get; }

    VDFTypes VDFType { get; }

    /// <summary>
    /// Group path that replaces <c>${refGroupPath}</c> in the text, or null.
    /// </summary>
    string RefGroupPath { get; }
  }
}
