/*
 * Named unit with a description and a list of integer coefficients that starts empty.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteUnit : RteNamedObject
    {
        public List<int> Coefficients { get; set; } = new List<int>();
        public string Description { get; set; }
    }
}
