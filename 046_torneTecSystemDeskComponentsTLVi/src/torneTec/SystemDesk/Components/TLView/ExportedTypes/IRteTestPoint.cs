namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    public interface IRteTestPoint
    {
    }
}
