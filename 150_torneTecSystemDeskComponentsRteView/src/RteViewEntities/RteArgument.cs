/*
 * An operation argument held as a port element, with a Direction that starts as FORMAL_IN.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteArgument : RtePortElement
    {
        public RteArgumentDirection Direction { get; set; }
        public string TranslationInfo { get; set; }
    }
}
