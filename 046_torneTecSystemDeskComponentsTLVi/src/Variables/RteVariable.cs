/*
 * Holds one RTE variable's connector, identity, component and variable names, DD typedef, scaling
 * and init values, and exposes most of them read-only. The data dictionary is read from the global
 * environment once, in the constructor. The variable-class, DD-variable, min and max fields start
 * null and nothing in this class assigns them, so DdVariable and VarClass return null unless a
 * derived class sets them.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    class RteVariable
    {    
        protected Connections.Connector connector;
        protected string variableName = null;
        protected string swcName = null;

        protected RteVariableID id;

        protected DSDataDictionary dd = null;
        protected DDVariableClassID varClass = null;
        protected DDTypedefID type;
        protected DDScalingID scaling;
        protected double? min = null;
        protected double? max = null;
        protected DDVariableID ddVariable = null;

        /// <summary>
        /// Stored as the caller's array reference, and InitValues returns that same reference, so
        /// changes made through either side affect the values this variable holds.
        /// </summary>
        protected double[] initValues;

        public RteVariable(Connections.Connector connector, RteVariableID id, string swcName, string variableName,
                           DDTypedefID type, DDScalingID scaling, double[] initValues)
        {
            this.connector = connector;
            this.id = id;
            this.variableName = variableName;
            this.swcName = swcName;
            this.type = type;
            this.scaling = scaling;
            this.initValues = initValues;
            // Later changes to the global environment's DD are not picked up by an existing
            // instance.
            this.dd = RteViewToTlViewEnvironment.GlobalEnvironment.DD;
        }

        public string VariableName
        {
            get { return variableName; }
        }

        public DDVariableID DdVariable
        {
            get { return ddVariable; }
        }

        public DDTypedefID Type
        {
            get { return type; }
        }

        public DDScalingID Scaling
        {
            get { return scaling; }
        }

        public DDVariableClassID VarClass
        {
            get { return varClass; }
        }

        public DSDataDictionary Dd
        {
            get { return dd; }
        }

        public double[] InitValues
        {
            get { return initValues; }
        }
    }
}
