namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    public class BlockType
    {
    }
}
