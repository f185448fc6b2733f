/*
 * Builds the Rte_CData accessor for one calibration parameter of a software component, using a
 * parameter type chosen by the caller. The whole function body comes from the inherited Create,
 * which reads this builder's own rteSwc and rteCalParameter.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal class RteCDataBuilder : RteCDataAndCalPrmCodeBuilder
    {
        CalParameterType calParameterType;
        public override string GetParameterName()
        {
            return this.rteCalParameter.Name;
        }

        public override CalParameterType ParameterType
        {
            get { return this.calParameterType; }
        }
        /// <summary>
        /// Also demands the module of the component from RteModuleServer when the builder is
        /// constructed.
        /// </summary>
        public RteCDataBuilder(
            int Id,                                          // ID of this instance
            RteSwc rteSwc,                    // cdata for this swc
            RteCalParameter rteCalParameter,  // for this port of that swc
            CalParameterType calParameterType                // handle task cal param
        )
        {
            this.Id = Id;
            this.rteSwc = rteSwc;
            this.rteCalParameter = rteCalParameter;
            this.calParameterType = calParameterType;
            this.module = RteModuleServer.DemandRteSwcModule(rteSwc);
            
            this.variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForReturnValues;
            // A per-component setting overrides the global option. When the component leaves it
            // unset, CgOptions.UsePtr2ArrayBaseTypeForReturnValues applies.
            if (!rteSwc.RtePtr2ArrayBaseTypePassing.HasValue)
            {
                this.variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForReturnValues;
            }
            else
            {
                this.variantPtr2ArrayBaseType = rteSwc.RtePtr2ArrayBaseTypePassing.Value;
            }
        }

        public override string GetApiName()
        {
            // For example, SWC type "Ctrl" and parameter "Gain" give "Rte_CData_Ctrl_Gain".
            return "Rte_CData_" + this.rteSwc.SwcTypeName + "_" + this.GetParameterName();
        }

        public override string GetApiComment()
        {
            string headerInformationString = RteFcnHeaderComment.RteCDataBuilderFcnHeaderComment;
            return headerInformationString;
        }
    }
}
