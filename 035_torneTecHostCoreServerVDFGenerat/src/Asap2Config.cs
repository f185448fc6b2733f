namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Names the ASAP2 output gives its project and module; they fill the template's placeholders.
  /// </summary>
  internal sealed class Asap2Config : IAsap2Config
  {
    public string ProjectName { get; set; } = "VDFProject";

    public string ModuleName { get; set; } = "VDFModule";

    public string Comment { get; set; } = "";
  }
}
