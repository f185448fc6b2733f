using System;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    /// <summary>
    /// An abstract class representing the signal associated with an RTE test service(enable,input,output signal)
    /// </summary>
    abstract class TestServiceSignal : TestServiceNames
    {
        /// <summary>
        /// Test service this signal is part of 
        /// </summary>
        protected TestService ts;
        public TestServiceSignal(TestService ts)
        {
            this.ts = ts;
        }
    }

    /// <summary>
    /// An abstract class representing the enable signal associated with an RTE test service
    /// </summary>
    abstract class TestServiceEnableSignal : TestServiceSignal
    {
        /// <summary>
        /// Local SWC scope variable set to the value of the RTE EnableSignal
        /// </summary>
        public RteILSymbolExpression LocalEnableVariable { get; set; }
        public TestServiceEnableSignal(TestService ts) : base(ts)
        {
        }

        /// <summary>
        /// Declares the local boolean Rte_IvEnable in codeBlock and stores its symbol; derived
        /// classes then emit the code that assigns it.
        /// </summary>
        public bool GenerateBaseCode(RteILCodeBlock codeBlock)
        {
            bool success = true;
            DDTypedefID typeBoolID = RteDataTypeServer.CreateBaseType(torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.boolean);
            
            RteILSimpleTypeIdent typeBool = new RteILSimpleTypeIdent(typeBoolID);
            RteILPointerTypeIdent typeBoolPointer = new RteILPointerTypeIdent(false, typeBool);
            // DemandLocalScalar is called with a fixed name, so every enable signal in one code
            // block works on the same local flag.
            RteILScalarVarDefStatement enableVariable = codeBlock.DemandLocalScalar(typeBoolID, new RteILSimpleTypeIdent(typeBoolID), "Rte_IvEnable");
            LocalEnableVariable = enableVariable.Symbol;

            return success;
        }
    }

    /// <summary>
    /// Class which represents a Dap AUTOSAR Based Enable signal 
    /// </summary>
    class TestServiceDapEnableSignal : TestServiceEnableSignal, ITestServiceInputSignal
    {
        private String DapFunctionName { get; set; }
        public TestServiceDapEnableSignal(torneTec.SystemDesk.Components.TLView.ExportedTypes.IRteDapSignal dapSignal, TestService ts)
            : base(ts)
        {
            this.DapFunctionName = dapSignal.FunctionName;
        }
        /// <summary>
        /// Emits the enable read as a call of the DAP function that receives the address of the
        /// local flag and writes the enable state into it.
        /// </summary>
        public bool GenerateCode(RteILCodeBlock codeBlock)
        {
            bool success = this.GenerateBaseCode(codeBlock);

            RteILSymbolExpression operatorDapId = new RteILSymbolExpression(DapFunctionName);
            RteILExpression[] arguments = new RteILExpression[1];
            //get enable state from the DAP function
            codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentDataElementRead));

            // The DAP function is called with &Rte_IvEnable, so its one parameter must be a
            // pointer to a boolean.
            arguments[0] = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, LocalEnableVariable);

            RteILFcnCallExpr fcnCall_DapId = new RteILFcnCallExpr(operatorDapId, arguments);

            codeBlock.AddAsCmdLineExpStatement(fcnCall_DapId);

            return success;
        }
    }
}
