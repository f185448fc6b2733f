using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModeDeclarationGroup : RteInterfaceElement
    {
        public string InitialMode { get; set; }
        public string ModeDeclarationGroupTypeName { get; set; }
        public Dictionary<string, int> Modes { get; set; } = new Dictionary<string, int>();
    }
}
