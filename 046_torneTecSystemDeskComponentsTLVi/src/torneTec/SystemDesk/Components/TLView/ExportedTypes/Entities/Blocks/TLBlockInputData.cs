using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>The TargetLink data of a custom code block input.</summary>
    public class TLBlockInputData : TLBlockOutputData
    {
        /// <summary>The input feeds the outputs directly.</summary>
        public bool Feedthrough { get; set; }
    }
}
