/*
 * Builds the accessor for a calibration parameter reached through a require port, and optionally a
 * matching write accessor. The constructor takes the parameter and the SWC from the require port.
 * A non-null provide port makes the inherited Create read the provider's SWC and element instead.
 * The parameter type is always CAL_COMPONENT, so the indexed option adds a uint32 index argument
 * for array types. When write support is on, Create first builds the read accessor with write
 * access and then gives its variable symbol to RteWriteCalprmBuilder.Create.
 */
using System;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.FunctionBuilders;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;


namespace torneTec.SystemDesk.Components.Internal.RTEViewToTLView.FunctionBuilders
{
    internal class RteCalPrmBuilder : RteCDataAndCalPrmCodeBuilder
    {
        /// <summary>
        /// Non-null only when CgOptions.RteWriteCalprmEnabled is set at construction. Its presence
        /// also turns on writeCalpramAccess in Create.
        /// </summary>
        RteWriteCalprmBuilder writeCalprmApi = null;

        RteRequireCalprmPort rCalPrmPort;                         // rte calibration parameter port
        RteProvideCalprmPort pCalPrmPort;
        public RteRequireCalprmPort RequireCalPrmPort
        {
            get
            {
                return this.rCalPrmPort;
            }
        }
        public RteProvideCalprmPort ProvideCalPrmPort
        {
            get
            {
                return this.pCalPrmPort;
            }
        }

        /// <summary>
        /// calPrmPort must not be null, and its Element must be an RteCalParameter, because the
        /// cast throws otherwise. pCalPrmPort may be null.
        /// </summary>
        public RteCalPrmBuilder(RteRequireCalprmPort calPrmPort, RteProvideCalprmPort pCalPrmPort, int calVariableId)
        {
            this.rCalPrmPort = calPrmPort;
            this.pCalPrmPort = pCalPrmPort;
            this.Id = calVariableId;
            this.rteCalParameter = (RteCalParameter)calPrmPort.Element;
            this.rteSwc = calPrmPort.Swc;
            module = RteModuleServer.DemandRteSwcModule(calPrmPort.Swc);

            if (!calPrmPort.Swc.RtePtr2ArrayBaseTypePassing.HasValue)
            {
                variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForReturnValues;
            }
            else
            {
                variantPtr2ArrayBaseType = calPrmPort.Swc.RtePtr2ArrayBaseTypePassing.Value;
            }
            

            if (CgOptions.RteWriteCalprmEnabled)
                this.writeCalprmApi = new RteWriteCalprmBuilder(this.rteSwc, calPrmPort);
        }
        
        public override bool InlineAlways
        {
            get { return false;}
        }       
        public override bool OmitHookMacros
        {
            get { return false; }
        }
        public override string GetParameterName()
        {
            return this.rteCalParameter.Name;
        }
        public override string GetApiName()
        {            
            string parameterApiName = string.Empty;

            // A version string starting with "4." selects Rte_Prm, and any other value selects
            // Rte_Calprm. For example, SWC "Ctrl", port "Cp" and parameter "Gain" give
            // "Rte_Prm_Ctrl_Cp_Gain".
            if (CgOptions.RteAutosarVersion.StartsWith("4."))
            {
                parameterApiName = "Rte_Prm_" + this.rCalPrmPort.Swc.SwcTypeName + "_" + this.rCalPrmPort.Name + "_" + this.GetParameterName();   // Rte_Prm_<swcName>_<calPortName>_<paramName>
            }
            else
            {
                parameterApiName = "Rte_Calprm_" + this.rCalPrmPort.Swc.SwcTypeName + "_" + this.rCalPrmPort.Name + "_" + this.GetParameterName();   // Rte_Calprm_<swcName>_<calPortName>_<paramName>
            }         

            return parameterApiName;
        }
        public override CalParameterType ParameterType
        {
            get { return CalParameterType.CAL_COMPONENT; }
        }

        public override string GetApiComment()
        {
            string headerInformationString = RteFcnHeaderComment.RteCalPrmFcnHeaderComment;
            return headerInformationString;
        }
        public override RtePort[] GetPorts()
        {
            // Only the require port is listed, even when a provide port is set.
            RtePort[] ports = { this.rCalPrmPort };
            return ports;
        }
        public override RteILFormalArgument[] GetFunctionArguments()
        {
            // The argument is named "index" to match the index expression built in the inherited
            // Create. Because ParameterType is always CAL_COMPONENT here, both places apply the
            // same condition.
            if (CgOptions.RteCalprmIndexed && RteDataTypeServer.HasArrayType(this.rteCalParameter))
            {
                RteILFormalArgument formalArg = new RteILFormalArgument(RteDataTypeServer.DemandCCPlatformTypeUInt32(), new RteILSymbolExpression("index"));

                RteILFormalArgument[] formalArgs = { formalArg };
                return formalArgs;
            }

            return new RteILFormalArgument[0];
        }

        /// <summary>
        /// Declared with new, so it hides the base Create rather than overriding it, and a call
        /// through a base-class reference skips the write accessor. The read accessor is built
        /// first because the write builder needs its variable symbol.
        /// </summary>
        public new bool Create()
        {
            bool result = true;
            RteILSymbolExpression retSymbol;

            result &= this.Create(out retSymbol, this.writeCalprmApi != null);

            if (this.writeCalprmApi != null)
                result &= this.writeCalprmApi.Create(retSymbol);

            return result;
        }
    }
}
