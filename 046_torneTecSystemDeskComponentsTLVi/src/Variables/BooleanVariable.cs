using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// A built-in boolean variable
    /// </summary>
    public class BooleanVariable
    {
        /// <summary>
        /// DD description of the Boolean variable
        /// </summary>
        DDVariableID ddVariable = null;

        /// <summary>
        /// The working context with DD, pools, etc
        /// </summary>
        RteViewToTlViewEnvironment env { get { return RteViewToTlViewEnvironment.GlobalEnvironment; } }
        
        /// <summary>
        /// The variable as DDVariableID
        /// </summary>
        /// <see cref="DDVariableID"/>
        public DDVariableID Variable { get { return ddVariable; } }

        /// <summary>
        /// Constructor for the Boolean variable
        /// </summary>
        public BooleanVariable(DDVariableID ddVariable)
        {
            // Stores the given handle as is; a null value is kept and later returned by Variable
            // without any check.
            this.ddVariable = ddVariable;
        }
    }
}
