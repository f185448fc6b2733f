/*
 * An operation invoked event that adds nothing to RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteOperationInvokedEvent : RteViewEvent
    {
    }
}
