/*
 * A data send completed event that adds nothing to RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataSendCompletedEvent : RteViewEvent
    {
    }
}
