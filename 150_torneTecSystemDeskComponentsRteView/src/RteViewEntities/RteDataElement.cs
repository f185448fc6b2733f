/*
 * A data element with initial values; the string constructor sets only Name.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataElement : RteDataElementBaseWithInitValues
    {

        public RteDataElement()
        {
        }

        public RteDataElement(string name)
        {
            Name = name;
        }
    }
}
