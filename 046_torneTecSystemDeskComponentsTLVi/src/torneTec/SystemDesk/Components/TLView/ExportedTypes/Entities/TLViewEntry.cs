namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities
{
    public class TLViewEntry
    {
    }
}
