/*
 * The common base of Irv inports and outports; it adds nothing to RtePort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteIrvPort : RtePort
    {
    }
}
