/*
 * Builds the Rte_Stop API function, whose body only declares the status variable from
 * CreateLocalStatusVarDefInitWithOk and returns it. It uses the same return type and declaration
 * header as Rte_Start. Create assembles the body and passes its statements to the base builder.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Initialization
{
    internal class RteStopBuilder : RteCustomCodeApiFunctionBuilder
    {
        public RteStopBuilder()
        {
        }

        public bool Create()
        {
            RteILCodeBlock bodyBlock = new RteILCodeBlock(false);

            // Here the return comment comes before the status declaration, whereas in Rte_Start it
            // sits directly above the return.
            bodyBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentApiCallReturn));
            RteILSymbolExpression returnVar;
            RteILStatement[] statusDecl = RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out returnVar);

            bodyBlock.AddStatement(statusDecl);

            // No other statements are added, so the returned value is whatever the status
            // declaration set it to.
            bodyBlock.AddAsCmdLineExpStatement(
                new RteILReturnExpression(returnVar));

            return base.Create(bodyBlock.GetAllBlockStatements());
        }

        public override RteSwc GetSwcComponent()
        {
            // No software component is associated with this function, so null is returned.
            return null;
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteStopFcnHeaderComment;
        }

        public override string GetApiName()
        {
            // Fixed name of the generated C function.
            return "Rte_Stop";
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        public override RteHeaderFile GetDeclarationHeader()
        {
            return RteModuleServer.DemandRteMainHeader();
        }
    }
}
