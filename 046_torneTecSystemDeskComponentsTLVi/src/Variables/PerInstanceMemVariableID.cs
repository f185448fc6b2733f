using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using System;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Per Instance Memory variable identification class
    /// </summary>
    public class PerInstanceMemVariableID : RteVariableID
    {

        // Constructor
        //************

        /// <summary>
        /// Constructor. Assigns the DataDictionary variable path name.
        /// </summary>
        /// <param name="ddVariablePath">
        /// DD variable path name.
        /// </param>
        public PerInstanceMemVariableID(String ddVariablePath)
            : base(ddVariablePath)
        {

        }
    }
}
