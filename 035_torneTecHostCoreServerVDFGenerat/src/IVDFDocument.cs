using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The model of a variable description: services, categories with groups and variables, structs.
  /// </summary>
  public interface IVDFDocument
  {
    IVDFServiceInfo AddServiceInfo(int svcIdx, string name);

    IVDFCategory GetCategory(VDFCategoryType cat);

    IEnumerable<IVDFServiceInfo> ServiceInfos { get; }

    IEnumerable<IVDFCategory> Categories { get; }

    void WriteDocument(IVDFWriter vdfWriter);

    void WriteGroupContent(IVDFWriter vdfWriter, IList<string> vdfGroupPath);

    void AddFragment(string fragmentFilePath, VDFTypes fragmentVdfType, IList<string> vdfGroupPath);

    void AddFragment(string fragmentFilePath, VDFTypes fragmentVdfType, IList<string> vdfGroupPath, string refGroupPath);

    /// <summary>
    /// Prefix of the generated typedef names.
    /// </summary>
    string TypeDefintionPrefix { set; }

    IAsap2Config Asap2Config { get; set; }

    IPlatformConfig PlatformConfig { get; set; }

    IVDFStruct AddStruct(string structName);
  }
}
