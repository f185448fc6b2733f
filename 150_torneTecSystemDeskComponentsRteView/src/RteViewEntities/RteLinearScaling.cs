namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteLinearScaling : RteScaling
    {
        public double Lsb { get; set; }
        public double Offset { get; set; }
    }
}
