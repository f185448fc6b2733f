using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModeDeclarationGroup : RteNamedObject
    {
        public string InitialMode { get; set; }
        public string ModeDeclarationGroupTypeName { get; set; }
        public Dictionary<string, int> Modes { get; set; } = new Dictionary<string, int>();
    }
}
