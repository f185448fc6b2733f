/*
 * Chooses the files for the import plugin: without interaction it reuses SelectedFiles as already
 * set, otherwise it asks through a multi-select open dialog, and in both cases it hands the paths
 * to UseParserFor before returning them.
 */
using torneTec.SystemDesk.ImportExportBasics;
using System.Windows.Forms;
using torneTec.SystemDesk.ImportExport.AutosarImport.Properties;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
  public class ArImportFileSelector : ImportFileSelector
  {
    private bool ignoreDTD = false;
    public bool IgnoreDTD
    {
      get { return ignoreDTD; }
      set { ignoreDTD = value; }
    }

    private bool ignoreScheme = false;
    public bool IgnoreScheme
    {
      get { return ignoreScheme; }
      set { ignoreScheme = value; }
    }

    /// <summary>
    /// Unlike the other two flags, this one starts out true.
    /// </summary>
    private bool ignoreGuid = true;
    public bool IgnoreGuid
    {
      get { return ignoreGuid; }
      set { ignoreGuid = value; }
    }

    public ArImportFileSelector(AutosarImportPlugin parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Returns null when the user cancels, leaving SelectedFiles unchanged.
    /// </summary>
    public override string[] SelectImportFiles()
    {
      // In non-interactive mode no dialog is shown, and whatever SelectedFiles holds is used as it
      // stands.
      if (!parent.Interactive)
      {
        ((AutosarImportPlugin)parent).UseParserFor(SelectedFiles);
        return SelectedFiles;
      }

      OpenFileDialog d = new OpenFileDialog();
      d.DefaultExt = "xml";
      d.Filter = Resources.FileFilter;
      d.Multiselect = true;
      d.Title = Resources.SelectFileTitle;
      d.RestoreDirectory = true;

      DialogResult r = d.ShowDialog();
      if (r == DialogResult.OK)
      {
        SelectedFiles = d.FileNames;
        ((AutosarImportPlugin)parent).UseParserFor(SelectedFiles);
        return SelectedFiles;
      }
      else
        return null;
    }
  }
}
