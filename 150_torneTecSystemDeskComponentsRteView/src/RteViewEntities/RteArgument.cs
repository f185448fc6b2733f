namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteArgument : RteDataElementBase
    {
        public RteArgumentDirection Direction { get; set; }
        public string TranslationInfo { get; set; }
    }
}
