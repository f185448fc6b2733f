namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataElement : RteDataElementBaseWithInitValues
    {
        public bool IsPhysicalValue { get; set; }
    }
}
