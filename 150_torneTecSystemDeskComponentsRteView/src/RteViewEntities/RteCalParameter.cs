/*
 * A calibration parameter with optional per-instance memory, address method and weak limits;
 * WeakMax and WeakMin stay null until set.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteCalParameter : RteDataElementBaseWithInitValues
    {
        public RtePerInstanceMemory PerInstanceMemory { get; set; }
        public RteSwAddrMethod SwAddrMethod { get; set; }
        public double? WeakMax { get; set; }
        public double? WeakMin { get; set; }
    }
}
