namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RtePortElement : RteEventElement
    {
        public string Description { get; set; }
        public string InterfaceName { get; set; }
        public RteMeasurement MeasurementInfo { get; set; }
        public string Name { get; set; }
        public RtePort Owner { get; set; }
        public object SystemDeskEntity { get; set; }
    }
}
