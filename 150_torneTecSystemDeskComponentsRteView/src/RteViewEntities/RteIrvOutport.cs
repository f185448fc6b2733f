/*
 * An Irv outport type that adds nothing to RteIrvPort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteIrvOutport : RteIrvPort
    {
    }
}
