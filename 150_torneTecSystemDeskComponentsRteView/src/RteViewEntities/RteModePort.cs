/*
 * A mode port type that adds nothing to RtePort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModePort : RtePort
    {
    }
}
