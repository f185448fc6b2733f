/*
 * Navigator context-menu command that copies a Python-style reference for one table-editor page to
 * the clipboard. It is available only when the base command is enabled and the full feature set is
 * on, and it accepts a single selection only. It draws a separator after itself in the context
 * menu. Execute asks the page's instrument for an automation-info client component, gets the
 * instrument's reference from it, and appends the page's position in the instrument's page list as
 * a SubInstruments index.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.Navigator;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorCreatePythonReferenceCommand : NavigatorCommandBase
  {
    private readonly Page page;

    public TableEditorCreatePythonReferenceCommand(Page page)
      : base()
    {
      this.page = page;
    }

    public override string DisplayName
    {
      get
      {
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.CommandCreatePythonReference;
      }
    }

    public override bool Enabled
    {
      get
      {
        return base.Enabled && VisualizationFeatures.Full;
      }
    }

    public override bool HasContextMenuSeperatorAfter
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
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.PythonImage;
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
      if (page?.Instrument?.GetClientComponent<IAutomationInfoProvider>() is IAutomationInfoProvider liveData)
      {
        if (page?.Instrument != null)
        {
          string pythonReference = liveData.GetPythonReference(page.Instrument);
          // A null or empty reference leaves the clipboard untouched.
          if (!string.IsNullOrEmpty(pythonReference))
          {
            // Example: if the instrument's reference is R and the page is third in Pages, IndexOf
            // gives 2 and the clipboard receives R.SubInstruments[2].
            pythonReference += ".SubInstruments[" + page.Instrument.Pages.IndexOf(page).ToString() + "]";
            Clipboard.SetText(pythonReference, TextDataFormat.Text);
          }
        }
      }
    }
  }
}
