using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// The RTE event type choice of the older RTE event pages (InternalBehaviourRTEEvents, RteEventDialog), joined to
    /// <see cref="SelectRteEventTypeDialog"/>, which does the choosing: the pages pick the list (triggers of a
    /// runnable, or the events a wait point can wait for) and read the chosen kind as the name that
    /// InternalBehaviourRTEEvents.CreateEventInstances turns into an event.
    /// </summary>
    internal class RTEEventTypeDialog
    {
        /// <summary>The names CreateEventInstances knows, by SelectRteEventTypeDialog.EventTypes.</summary>
        private static readonly string[] EventTypeNames =
        {
            "Asynchronous Server Call Returns Event", "Data Received Event", "Data Send Completed Event", "Mode Switch Event",
            "Mode Switched Ack Event", "Data Receive Error Event", "Operation Invoked Event", "Timing Event"
        };

        private SelectRteEventTypeDialog.GuiTypes guiType = SelectRteEventTypeDialog.GuiTypes.ShowAllEvents;

        /// <summary>The chosen event type name, or null before an accepted choice.</summary>
        public string SelectedItem { get; private set; }

        /// <summary>Lists the events that can trigger a category 1 runnable (all kinds).</summary>
        public void TriggersRTEEvents()
        {
            guiType = SelectRteEventTypeDialog.GuiTypes.ShowAllEvents;
        }

        /// <summary>Lists the events that can trigger a category 2 runnable (all kinds).</summary>
        public void Category2RteEvents()
        {
            guiType = SelectRteEventTypeDialog.GuiTypes.ShowAllEvents;
        }

        /// <summary>Lists the events a wait point can wait for (server call returns, data received, data send completed).</summary>
        public void WaitPointsRTEEvents()
        {
            guiType = SelectRteEventTypeDialog.GuiTypes.ShowOnlyAsynchrServer_DataReceived_DataSendCompleted;
        }

        /// <summary>Shows the choice; with OK, SelectedItem names the chosen kind.</summary>
        public DialogResult ShowDialog()
        {
            using (SelectRteEventTypeDialog dialog = new SelectRteEventTypeDialog(guiType))
            {
                DialogResult result = dialog.ShowDialog();
                int index = (int)dialog.SelectedItem;
                SelectedItem = result == DialogResult.OK && index >= 0 && index < EventTypeNames.Length ? EventTypeNames[index] : null;
                return result;
            }
        }
    }
}
