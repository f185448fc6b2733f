namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Names the ASAP2 output gives its project and module.
  /// </summary>
  public interface IAsap2Config
  {
    string ProjectName { get; set; }

    string ModuleName { get; set; }

    string Comment { get; set; }
  }
}
