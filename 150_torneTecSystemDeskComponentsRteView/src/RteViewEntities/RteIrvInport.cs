/*
 * An Irv inport type that adds nothing to RteIrvPort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteIrvInport : RteIrvPort
    {
    }
}
