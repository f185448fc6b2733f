/*
 * A calibration port that adds nothing to RtePort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteCalprmPort : RtePort
    {
    }
}
