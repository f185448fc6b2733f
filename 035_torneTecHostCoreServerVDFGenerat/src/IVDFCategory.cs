namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A part of a document, one of <see cref="VDFCategoryType"/>: a root group.
  /// </summary>
  public interface IVDFCategory : IVDFGroup
  {
  }
}
