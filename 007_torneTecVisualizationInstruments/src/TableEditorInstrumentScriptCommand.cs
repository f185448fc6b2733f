/*
 * Navigator command that opens the script editor of one table-editor page. It is gated on the base
 * Enabled state plus the full feature set, allows single selection only, and draws a context-menu
 * separator before itself. Execute is empty, and Executed does the work.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter.InstrumentContainer.Properties;
using torneTec.Visualization.Navigator;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorInstrumentScriptCommand : NavigatorCommandBase
  {
    private readonly Page page;

    public TableEditorInstrumentScriptCommand(Page page) : base()
    {
      this.page = page;
    }

    public override string DisplayName
    {
      get
      {
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.CommandInstrumentScript;
      }
    }

    public override bool Enabled
    {
      get
      {
        return base.Enabled && VisualizationFeatures.Full;
      }
    }

    public override bool HasContextMenuSeperatorBefore
    {
      get
      {
        return true;
      }
    }

    public override Bitmap Icon
    {
      get
      {
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.InstrumentScriptImage;
      }
    }

    public override MultiSelectionMode SupportedMultiSelectionMode
    {
      get
      {
        return MultiSelectionMode.Disabled;
      }
    }

    public override void Execute(NavigatorCommandContext context)
    {
    }

    public override void Executed(NavigatorCommandContext context)
    {
      if (page != null)
      {
        // The script is created lazily: a page without one has it initialized here, so the first
        // run both creates the script and opens its editor.
        if (page.InstrumentScript == null)
        {
          page.InitializeInstrumentScript();
        }
        // The null-conditional call covers the case where initialization still leaves no script,
        // in which case no editor opens.
        page.InstrumentScript?.ShowEditor();
      }
    }
  }
}
