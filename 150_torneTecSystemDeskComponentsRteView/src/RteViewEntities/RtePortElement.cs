/*
 * Port data element type that adds nothing to RteDataElementBase.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RtePortElement : RteDataElementBase
    {
    }
}
