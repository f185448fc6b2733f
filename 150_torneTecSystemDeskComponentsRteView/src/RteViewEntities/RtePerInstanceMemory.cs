/*
 * Per-instance memory held as a data element with initial values, plus its RAM symbol and type
 * texts.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RtePerInstanceMemory : RteDataElementBaseWithInitValues
    {
        public string RamSymbol { get; set; }
        public string TypeDefinition { get; set; }
        public string TypeInCode { get; set; }
    }
}
