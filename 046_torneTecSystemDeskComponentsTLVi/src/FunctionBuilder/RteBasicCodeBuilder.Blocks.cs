using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    // The argument blocks of a runnable built as a block diagram (the older block-building path).
    internal partial class RteBasicCodeBuilder
    {
        /// <summary>
        /// A TargetLink inport for an input argument of the runnable's function: named after the
        /// argument, of its type, in the function argument class; uniqueName gets the signal name.
        /// </summary>
        public static Block GetApiFunctionInputByDataElement(TLSubsystem parent, RteArgument argument, ref string uniqueName)
        {
            uniqueName = argument.Name;
            TLInport inport = new TLInport(argument.Width ?? 1);
            inport.BlockName = argument.Name;
            setArgumentData(parent, inport.TlBlockData, argument, DDVariableClassServer.demandFunctionArgument(parent.DD));
            parent.AddChildBlock(inport);
            return inport;
        }

        /// <summary>
        /// A TargetLink outport for an output argument of the runnable's function: named after the
        /// argument, of its type, in the function reference argument class; uniqueName gets the
        /// signal name.
        /// </summary>
        public static Block GetApiFunctionOutputByDataElement(TLSubsystem parent, RteArgument argument, ref string uniqueName)
        {
            uniqueName = argument.Name;
            TLOutport outport = new TLOutport(argument.Width ?? 1);
            outport.BlockName = argument.Name;
            setArgumentData(parent, outport.TlBlockData, argument, DDVariableClassServer.demandFunctionRefArgument(parent.DD));
            parent.AddChildBlock(outport);
            return outport;
        }

        /// <summary>The value an output argument block writes: a ground of its width feeds it.</summary>
        public static void CreateOutputSource(TLSubsystem parent, Block outputBlock, RteArgument argument)
        {
            InputPort input = outputBlock.GetBlockInput(0);
            SLGround ground = new SLGround(input.Dimension);
            parent.AddChildBlock(ground);
            Line.Connect(ground.GetBlockOutput(0), input, argument.Name);
        }

        private static void setArgumentData(TLSubsystem parent, TLBlockOutputData data, RteArgument argument, DDVariableClassID argumentClass)
        {
            data.Name = argument.Name;
            data.Class = argumentClass;
            data.Type = RteDataTypeServer.CreateType(argument);
            data.Scaling = DDScaleServer.CreateVoidScaling(parent.DD);
        }
    }
}
