/*
 * Entry of RteRunnable.UsedExclusiveAreas: the area and whether it protects the whole runnable.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteUseExclusiveArea
    {
        public RteExclusiveArea ExclusiveArea { get; set; }
        public bool ProtectCompleteRunnable { get; set; }
    }
}
