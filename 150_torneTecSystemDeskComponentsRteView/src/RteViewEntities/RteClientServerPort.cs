/*
 * A client-server port carrying its operation and the argument values the port defines, a list
 * that starts empty.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteClientServerPort : RtePort
    {
        public RteOperation Operation { get; set; }
        public List<RteConstant> PortDefinedArgumentValues { get; set; } = new List<RteConstant>();
    }
}
