/*
 * An asynchronous server call returns event that adds nothing to RteViewEvent.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteAsynchronousServerCallReturnsEvent : RteViewEvent
    {
    }
}
