/*
 * Measurement settings for a data element: access type, display format and identifier, unique name
 * and variable group. AccessType starts as NONE.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteMeasurement
    {
        public RteMeasurementAccessType AccessType { get; set; }
        public string DisplayFormat { get; set; }
        public string DisplayIdentifier { get; set; }
        public string UniqueName { get; set; }
        public string VariableGroup { get; set; }
    }
}
