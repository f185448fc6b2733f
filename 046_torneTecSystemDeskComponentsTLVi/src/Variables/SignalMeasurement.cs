using System.Collections.Generic;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Helps identify a variable that represents a signal measurement buffer.
    /// </summary>
    internal class SignalMeasurement : RteVariable, IRteVariableBuilderInterface
    {
        #region Fields
        /// <summary>
        /// variables associated to signal measurement buffer
        /// </summary>
        private List<DDVariableID> signals = null;
        #endregion

        #region Properties
        /// <summary>
        /// Get the environment data.
        /// </summary>
        private RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// variable group of this measurement buffer
        /// </summary>
        public List<DDVariableID> Signals
        {
            get { return this.signals; }
        }
        #endregion 

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connector"></param>
        /// <param name="varName">name of generated variable</param>
        /// <param name="id">id of generated variable</param>
        public SignalMeasurement(Connector connector, string varName, RteVariableID id)
            : base(connector, id, "", varName, null, null, null)
        {

        }

        /// <summary>
        /// create measurement buffer for a sender
        /// </summary>
        /// <param name="rPort">sender port</param>
        /// <param name="rteSignalVariable">signal variable</param>
        /// <param name="variableName">Name of the variable to be created.</param>
        public void CreateSignalMeasurement(RteRequireSenderReceiverPort rPort, DDVariableID rteSignalVariable, string variableName)
        {
            // get conventional variable name
            DDPathName ddSignalVariableName = new DDPathName("RTE/SenderReceiver/Measurements/" + variableName + "/" + variableName);

            // The port element is taken as RteDataElementBase. If it is a different type, the cast
            // gives null.
            RteDataElementBase element = rPort.Element as RteDataElementBase;

            // create variable data type
            signals = RteVariableServer.GenerateVariablesByRteType(this, dd, ddSignalVariableName, element);

            // link to the first created variable (uninitialized)
            if (signals.Count > 0)
            {
                // ddVariable stays unset when no variables were created, and the initialization
                // below then receives that unset value.
                ddVariable = signals[0].Root;
            }

            // create variable initialisation
            DDVariableID ddInitSignalVariable = InitValueServer.DemandInitValue(rteSignalVariable);
            this.env.startupCreator.AddVariableInitialization(ddVariable, ddInitSignalVariable);
        }

        /// <summary>
        /// Method demanding a variable class for a (complex) RTE signal.
        /// DemandStructVariableClass for complex types and DemandStructComponentVariableClass for complex type components.
        /// </summary>
        /// <param name="type">data type of variable class</param>
        /// <returns>variable class for RTE signal</returns>
        public DDVariableClassID DemandVariableClass(DDTypedefID type)
        {
            // Direct access variable type
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        /// <summary>
        /// Method for demanding a variable class for the given complex RTE signal.
        /// </summary>
        /// <param name="type">data type of variable class</param>
        /// <returns>variable class for RTE signal</returns>
        public DDVariableClassID DemandStructVariableClass(DDTypedefID type)
        {
            // Direct access variable type
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        /// <summary>
        /// Method for demanding a variable class for a RTE signal, which is a component of a complex RTE type.
        /// </summary>
        /// <param name="type">data type of variable class</param>
        /// <returns>variable class for RTE signal</returns>
        public DDVariableClassID DemandStructComponentVariableClass(DDTypedefID type)
        {
            // Direct access variable type
            return RteVariableClassServer.DemandMMVarNoInit(type);
        }

        /// <summary>
        /// Get the initial values for measurement buffer.
        /// </summary>
        /// <param name="rootElement">root data element</param>
        /// <param name="element">current data element</param>
        /// <param name="dataType">data type</param>
        /// <returns></returns>
        public double[] GetInitValues(
            RteDataElementBase rootElement, RteDataElementBase element, RteDataType dataType)
        {
            // The width comes from the element first, then from its data type, and is otherwise 1.
            // Every slot gets the same default init value of the element's scaling.
            uint width = 0;
            if (element.Width != null)
            {
                width = element.Width.Value;
            }
            else if (element.DataType.Width != null)
            {
                width = element.DataType.Width.Value;
            }
            else
            {
                width = 1;
            }
            double[] initValue = new double[width];
            DDScalingID ddScaling = RteScalingServer.CreateScaling(element);
            for (uint idx = 0; idx < width; idx++)
            {
                initValue[idx] = ddScaling.DefaultInitValue;
            }
            return initValue;
        }
    }

    /// <summary>
    /// Unique indicator of a signal measurement buffer.
    /// </summary>
    public class SignalMeasurementID : RteVariableID
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalMeasurementID"/> class.
        /// </summary>
        /// <param name="qualifiedArgumentName">Name of the variable.</param>
        public SignalMeasurementID(string qualifiedArgumentName)
            : base(qualifiedArgumentName)
        { 
        }
    }
}
