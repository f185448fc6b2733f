using System;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Operation argument measurement variable identification class
    /// </summary>
    public class OpArgMeasurementID : RteVariableID
    {
        /// <summary>
        /// Constructor. Assigns the qualified argument name.
        /// </summary>
        /// <param name="qualifiedArgumentName">
        /// Qualified name of the measured argument.
        /// </param>
        public OpArgMeasurementID(String qualifiedArgumentName)
            : base(qualifiedArgumentName)
        {
        }
    }
}
