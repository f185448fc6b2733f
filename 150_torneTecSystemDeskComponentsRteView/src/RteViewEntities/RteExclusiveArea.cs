/*
 * A named exclusive area together with the protection applied to it.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteExclusiveArea : RteNamedObject
    {
        public RteProtection Protection { get; set; }
    }
}
