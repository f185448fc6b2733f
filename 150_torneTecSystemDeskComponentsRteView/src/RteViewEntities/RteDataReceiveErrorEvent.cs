/*
 * A data receive error event that adds nothing to RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataReceiveErrorEvent : RteViewEvent
    {
    }
}
