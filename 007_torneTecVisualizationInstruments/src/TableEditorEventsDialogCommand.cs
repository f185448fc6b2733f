/*
 * Navigator command that starts event-source configuration for the automation object of one
 * table-editor page. Availability follows the base command and the full feature set, and it
 * supports single selection only. Execute is empty, so all the work happens in Executed. Executed
 * looks up the event-source configuration service from the global service provider and passes it
 * the page's automation object. If no such service is registered, the call is skipped and nothing
 * happens.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter.InstrumentContainer.Properties;
using torneTec.Visualization.Navigator;
using System.Drawing;

using VisualizationEvents = torneTec.Common.Automation.Events;


namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorEventsDialogCommand : NavigatorCommandBase
  {
    private readonly Page page;

    public TableEditorEventsDialogCommand(Page page)
      : base()
    {
      this.page = page;
    }

    public override string DisplayName
    {
      get
      {
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.CommandEventDialog;
      }
    }

    public override bool Enabled
    {
      get
      {
        return base.Enabled && VisualizationFeatures.Full;
      }
    }

    public override Bitmap Icon
    {
      get
      {
        return Visualization.Layouter.InstrumentContainer.Properties.Resources.EventsImage;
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
      VisualizationEvents.IEventSourceConfiguration configuration = ServiceProvider.Instance.GetService<VisualizationEvents.IEventSourceConfiguration>();
      configuration?.ConfigureEventSource(page.AutomationObject);
    }
  }
}
