/*
 * Providing calibration-parameter port; all its data comes from RteCalprmPort.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteProvideCalprmPort : RteCalprmPort
    {
    }
}
