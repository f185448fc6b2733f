using torneTec.Common.BasicVarDesc;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Empty placeholder type with no state or behaviour.
    /// </summary>
    public class GridObject
    {

        /// <summary>
        /// Parameter-less constructor for the GridObject class
        /// </summary>
        public GridObject()
        {
        }
    }
}
