/*
 * A mode declaration group held as an interface element, with its type name, initial mode and mode
 * names; the mode list starts empty.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModeDeclarationGroup : RteInterfaceElement
    {
        public string InitialMode { get; set; }
        public string ModeDeclarationGroupTypeName { get; set; }
        public List<string> Modes { get; set; } = new List<string>();
    }
}
