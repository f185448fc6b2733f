/*
 * A linear scaling given by Lsb and Offset. The parameterless constructor leaves both at zero and
 * Name at null.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteLinearScaling : RteScaling
    {
        public double Lsb { get; set; }
        public double Offset { get; set; }

        public RteLinearScaling()
        {
        }

        public RteLinearScaling(string name, double lsb, double offset)
        {
            Name = name;
            Lsb = lsb;
            Offset = offset;
        }
    }
}
