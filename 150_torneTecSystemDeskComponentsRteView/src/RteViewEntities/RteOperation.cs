/*
 * An operation with its arguments and the names of the errors it may raise; both lists start
 * empty.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteOperation : RteEventElement
    {
        public List<RteArgument> Arguments { get; set; } = new List<RteArgument>();
        public List<string> PossibleErrors { get; set; } = new List<string>();
    }
}
