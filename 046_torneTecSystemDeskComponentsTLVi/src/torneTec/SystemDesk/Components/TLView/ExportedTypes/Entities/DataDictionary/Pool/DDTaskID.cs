using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>An OS object (DDTaskID) of the data dictionary pool.</summary>
    public class DDTaskID : DDObjectID
    {
        public DDTaskID(uint ddHandle)
            : base(ddHandle)
        {
        }
    }
}
