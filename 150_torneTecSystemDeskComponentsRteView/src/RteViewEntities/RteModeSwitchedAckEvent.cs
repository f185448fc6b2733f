/*
 * A mode switched ack event that adds nothing to RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModeSwitchedAckEvent : RteViewEvent
    {
    }
}
