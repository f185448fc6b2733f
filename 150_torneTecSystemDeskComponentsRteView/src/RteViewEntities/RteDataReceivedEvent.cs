/*
 * A data received event that adds nothing to RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataReceivedEvent : RteViewEvent
    {
    }
}
