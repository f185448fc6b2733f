using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>An OS object (DDCounterID) of the data dictionary pool.</summary>
    public class DDCounterID : DDObjectID
    {
        public DDCounterID(uint ddHandle)
            : base(ddHandle)
        {
        }
    }
}
