/*
 * Requiring calibration-parameter port; adds nothing to RteCalprmPort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireCalprmPort : RteCalprmPort
    {
    }
}
