using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>An OS object (DDEventID) of the data dictionary pool.</summary>
    public class DDEventID : DDObjectID
    {
        public DDEventID(uint ddHandle)
            : base(ddHandle)
        {
        }
    }
}
