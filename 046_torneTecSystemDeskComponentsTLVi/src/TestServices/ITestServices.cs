using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    /// <summary>
    /// inserts custom code into the c-function included into the simulator project
    /// </summary>
    internal enum CustomCodeSections
    {
        /// <summary>
        /// Code insertion at the begin of the c-function
        /// </summary>
        TOP,
        /// <summary>
        /// Code insertion in the enable logic prior to the original enable/trigger code
        /// </summary>
        PRE_ENABLE,
        /// <summary>
        /// Code insertion in the enable logic after the original enable/trigger code
        /// </summary>
        POST_ENABLE,
        /// <summary>
        /// Code insertion in the output logic prior to the original implementation
        /// </summary>
        PRE_OUTPUT,
        /// <summary>
        /// Code insertion in the output logic after the original implementation
        /// </summary>
        POST_OUTPUT,
        /// <summary>
        /// Code insertion in the input logic prior to the original implementation
        /// </summary>
        PRE_INPUT,
        /// <summary>
        /// Code insertion in the input logic after the original implementation
        /// </summary>
        POST_INPUT,
        /// <summary>
        /// Code insertion at the end of the c-function
        /// </summary>
        BOTTOM
    }

    /// <summary>
    /// Contract for a test-service input signal that adds its code to a generated block; the bool
    /// result is the builder's own success flag.
    /// </summary>
    internal interface ITestServiceInputSignal
    {
        bool GenerateCode(RteILCodeBlock codeBlock);
    }

    /// <summary>
    /// Output-side counterpart of the input signal contract, writing into the same kind of code
    /// block.
    /// </summary>
    internal interface ITestServiceOutputSignal
    {
        bool GenerateCode(RteILCodeBlock codeBlock);
    }
}
