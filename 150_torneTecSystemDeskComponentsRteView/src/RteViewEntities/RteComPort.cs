using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteComPort : RtePort
    {
        public string ComIDString { get; set; }
        public string ComSignalProcessing { get; set; }
        public List<RteDataElementBase> Components { get; set; } = new List<RteDataElementBase>();
    }
}
