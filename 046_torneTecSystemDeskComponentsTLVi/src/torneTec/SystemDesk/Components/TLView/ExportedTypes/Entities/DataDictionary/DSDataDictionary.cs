namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary
{
    public class DSDataDictionary
    {
    }
}
