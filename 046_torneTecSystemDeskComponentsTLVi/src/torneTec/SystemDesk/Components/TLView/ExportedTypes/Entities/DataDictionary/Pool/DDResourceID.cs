using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>An OS object (DDResourceID) of the data dictionary pool.</summary>
    public class DDResourceID : DDObjectID
    {
        public DDResourceID(uint ddHandle)
            : base(ddHandle)
        {
        }
    }
}
