namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    public class Connection
    {
    }
}
