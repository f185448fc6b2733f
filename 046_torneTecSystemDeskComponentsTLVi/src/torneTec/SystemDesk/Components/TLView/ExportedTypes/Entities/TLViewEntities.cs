using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities
{
    /// <summary>The entities of a TL view: its model.</summary>
    public class TLViewEntities
    {
        public TLModel Model { get; set; }
    }
}
