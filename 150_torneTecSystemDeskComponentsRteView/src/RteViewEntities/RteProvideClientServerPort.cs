/*
 * Providing client-server port with an interface name and port-defined arguments; the argument
 * list starts empty, not null.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteProvideClientServerPort : RteClientServerPort
    {
        public string InterfaceName { get; set; }
        public List<RtePortDefinedArgument> PortDefinedArguments { get; set; } = new List<RtePortDefinedArgument>();
    }
}
