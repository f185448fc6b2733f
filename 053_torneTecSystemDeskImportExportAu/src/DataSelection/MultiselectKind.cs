/*
 * Public enumeration of six multiselect kinds, Library through CommunciationFolder, used by the
 * data selection code.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.DataSelection
{
  public enum MultiselectKind
  {
    Library,
    Project,
    System,
    EcuInstance,
    EcuConfiguration,
    CommunciationFolder
  }
}
