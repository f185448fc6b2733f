/*
 * Builds the DataDictionary variables that measure one client-server operation argument.
 * CreateOpArgMeasurement generates the variables from the argument's RTE type, passing this object
 * as the builder argument. It then takes the first variable's root as the main variable, instances
 * it and queues all generated variables for startup initialization. The builder methods give every
 * variable kind the same no-init memory class and fill initial values from each element's scaling
 * default.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using Server;

    /// <summary>
    /// Class that contains variables corresponding to a measured argument for a client-server operation.
    /// </summary>
    internal class OpArgMeasurement : RteVariable, IRteVariableBuilderInterface
    {
        /// <summary>
        /// Variables generated for the argument; null until CreateOpArgMeasurement runs.
        /// </summary>
        private List<DDVariableID> signals;

        private RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        public List<DDVariableID> Signals
        {
            get { return this.signals; }
        }

        /// <summary>
        /// Only the connector, id and name are passed on; the remaining base values are empty or
        /// null.
        /// </summary>
        public OpArgMeasurement(Connector connector,
                                string varName,
                                RteVariableID id)
                                : base(connector, id, "", varName, null, null, null)
        {
        }

        public void CreateOpArgMeasurement(RteArgument argument, string variableName)
        {
            // The variable name is used for both the folder and the leaf, so x gives
            // RTE/ClientServer/Measurements/x/x.
            DDPathName ddPath = new DDPathName("RTE/ClientServer/Measurements/" + variableName + "/" + variableName);

            // An argument that is not an RteDataElementBase becomes null here.
            RteDataElementBase rteElement = argument as RteDataElementBase;
            this.signals = RteVariableServer.GenerateVariablesByRteType(this,
                                                                        this.dd,
                                                                        ddPath,
                                                                        rteElement);
            // ddVariable is replaced only when something was generated; otherwise it keeps its
            // prior value.
            if (this.signals.Count > 0)
            {
                this.ddVariable = this.signals[0].Root;
            }

            RteVariableServer.CreateInstance(this.ddVariable);
            // All generated variables, not only the root, are registered for startup
            // initialization.
            env.startupCreator.AddVariableInitialization(this.signals.ToArray());
        }

        /// <summary>
        /// Scalar, struct and struct-component variables all get the same no-init class for their
        /// type.
        /// </summary>
        public DDVariableClassID DemandVariableClass(DDTypedefID type)
        {
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        public DDVariableClassID DemandStructVariableClass(DDTypedefID type)
        {
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        public DDVariableClassID DemandStructComponentVariableClass(DDTypedefID type)
        {
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        public double[] GetInitValues(RteDataElementBase rootElement,
                                      RteDataElementBase element,
                                      RteDataType dataType)
        {
            // The length comes from the element's width, else its data type's width, else 1. For
            // example, Width null and a data type width of 4 gives four init values.
            uint len = 0;
            if (element.Width != null)
            {
                len = (uint)element.Width;
            }
            else if (element.DataType.Width != null)
            {
                len = (uint)element.DataType.Width;
            }
            else
            {
                len = 1;
            }

            double[] initValues = new double[len];

            // Every entry gets the scaling's default init value, so array elements start uniform.
            DDScalingID scaling = RteScalingServer.CreateScaling(element);

            for (uint i = 0; i < len; ++i)
            {
                initValues[i] = scaling.DefaultInitValue;
            }

            return initValues;
        }
    }
}
