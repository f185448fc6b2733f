namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataElementBaseWithInitValues : RteDataElementBase
    {
        public string InitValue { get; set; }
    }
}
