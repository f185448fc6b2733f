/*
 * The port element base shared by data elements with initial values and by operations; it adds no
 * members of its own.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteEventElement : RtePortElement
    {
    }
}
