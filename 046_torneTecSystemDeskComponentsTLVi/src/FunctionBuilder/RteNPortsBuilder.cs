/*
 * Builds the Rte_NPorts function, which returns how many ports of one interface and direction a
 * component has, as a uint8 constant. The constructor seeds the count, and IncreasePortCount adds
 * one for each further port. GenerateCode writes the current count into the body as a literal, so
 * it has to run after all increments. The function is always inlined, and it takes an instance
 * argument only for a multiply instantiable component.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    class RteNPortsBuilder: RteCustomCodeApiFunctionBuilder
    {
        RteSwc rteSwc;
        private string interfaceName;
        private string directionSuffix;
        private uint portCount;

        #region Overrides
        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteNPortFncHeaderComment;
        }

        public override RteSwc GetSwcComponent()
        {
            return this.rteSwc;
        }

        public override string GetApiName()
        {
            // The suffix is appended with no separator. For example, SwcTypeName Ctrl and
            // interface If1 give Rte_NPorts_Ctrl_If1 followed by the suffix.
            string theResult = "Rte_NPorts_" + rteSwc.SwcTypeName + @"_" + this.interfaceName;
            theResult += this.directionSuffix;
            return theResult;
        }

        public override RteILTypeIdent GetReturnType()
        {
            // The count is returned as the platform uint8 type, matching the literal built in
            // GenerateCode.
            RteILTypeIdent theResult = new RteILSimpleTypeIdent(RteDataTypeServer.DemandPlatformTypeUInt8());
            return theResult;
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> theResult = new List<RteILFormalArgument>();

            if (rteSwc.SupportsMultipleInstantiation)
            {
                theResult.Add(InstanceServer.GetFormalInstArgument(rteSwc));
            }

            return theResult.ToArray();
        }

        /// <summary>
        /// Every NPorts function is inlined, whatever the component's instantiation mode.
        /// </summary>
        public override bool InlineAlways
        {
            get
            {
                return true;
            }
        }
        #endregion

        public RteNPortsBuilder(RteSwc rteSwc, string interfaceName, string directionSuffix, uint portCount)
        {
            this.rteSwc = rteSwc;
            this.interfaceName = interfaceName;
            this.directionSuffix = directionSuffix;
            this.portCount = portCount;
        }

        public void IncreasePortCount()
        {
            this.portCount++;
        }

        public bool GenerateCode()
        {
            RteILCodeBlock theBody = new RteILCodeBlock(false);
            // The current portCount becomes a fixed uint8 literal; a count of 3 yields a body of
            // return 3.
            RteILLiteralNumber theNumber = new RteILLiteralNumber(RteBaseTypeEnum.TYPE_UINT8, null, portCount);
                        
            
                                    
            RteILReturnExpression theReturn = new RteILReturnExpression(theNumber);
            theBody.AddAsCmdLineExpStatement(theReturn);            

            // Passes the block's statements to the base builder and reports its result.
            return base.Create(theBody.GetAllBlockStatements());
        }
    }
}
