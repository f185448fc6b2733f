/*
 * A port event element that also holds an initial value constant and the IsPhysicalValue flag.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataElementBaseWithInitValues : RteEventElement
    {
        public RteConstant InitValue { get; set; }
        public bool IsPhysicalValue { get; set; }
    }
}
