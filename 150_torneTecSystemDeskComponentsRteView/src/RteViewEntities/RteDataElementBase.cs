/*
 * The common shape of port data elements: a data type, optional width and limits, measurement
 * info, scalings, and nested components that form a tree. The Add methods append to lists that
 * start empty. The lists also have public setters, so a caller can replace them; if a caller sets
 * one to null, the matching Add method throws NullReferenceException.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteDataElementBase : RteNamedObject
    {
        public List<RteDataElementBase> Components { get; set; } = new List<RteDataElementBase>();
        public RteDataType DataType { get; set; }
        public uint? Width { get; set; }
        public string Description { get; set; }
        public string InterfaceName { get; set; }
        public RteMeasurement MeasurementInfo { get; set; }
        public RtePort Owner { get; set; }
        public double? Max { get; set; }
        public double? Min { get; set; }
        public List<RteScaling> Scalings { get; set; } = new List<RteScaling>();

        public void AddScaling(RteScaling scaling)
        {
            Scalings.Add(scaling);
        }

        public void AddComponent(RteDataElementBase component)
        {
            Components.Add(component);
        }
    }
}
