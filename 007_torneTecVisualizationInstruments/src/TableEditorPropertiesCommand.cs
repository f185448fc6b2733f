/*
 * Navigator command that brings the property grid to the front. Unlike the page-bound commands, it
 * holds no page, accepts multiple selected instruments and draws a separator before itself. Its
 * work happens in Executed, which fetches the grid service from the global service provider. The
 * call is skipped when no grid is registered.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter.InstrumentContainer.Properties;
using torneTec.Visualization.Navigator;
using torneTec.Visualization.PropertyGrid;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorPropertiesCommand : NavigatorCommandBase
  {
    public override string DisplayName
    {
      get
      {
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.CommandProperties;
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
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.PropertiesImage;
      }
    }

    public override Keys ShortCut
    {
      get
      {
        // Keys.Alt is a modifier flag, so this combination is the Alt+Enter shortcut.
        return Keys.Enter | Keys.Alt;
      }
    }

    public override MultiSelectionMode SupportedMultiSelectionMode
    {
      get
      {
        return MultiSelectionMode.MultipleInstruments;
      }
    }

    public override void Execute(NavigatorCommandContext context)
    {
    }

    public override void Executed(NavigatorCommandContext context)
    {
      IXGrid propertyGrid = ServiceProvider.Instance.GetService<IXGrid>();
      propertyGrid?.BringToFront();
    }
  }
}
