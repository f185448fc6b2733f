namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model
{
    public class TLModel
    {
    }
}
