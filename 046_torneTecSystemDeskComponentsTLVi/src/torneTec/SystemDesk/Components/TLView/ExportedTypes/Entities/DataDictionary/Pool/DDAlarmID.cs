using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>An OS object (DDAlarmID) of the data dictionary pool.</summary>
    public class DDAlarmID : DDObjectID
    {
        public DDAlarmID(uint ddHandle)
            : base(ddHandle)
        {
        }
    }
}
