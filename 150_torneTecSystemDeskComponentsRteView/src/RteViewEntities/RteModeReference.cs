/*
 * Refers to one mode by name within a mode declaration group.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModeReference
    {
        public string Mode { get; set; }
        public RteModeDeclarationGroup ModeDeclarationGroup { get; set; }
    }
}
