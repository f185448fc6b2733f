/*
 * Declares small shared contracts for code building: two enumerations with two members each, an
 * interface that writes queued-message update code into a given code block, and an interface whose
 * Create returns a bool.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal enum ExpressionKind
    {
        ARGUMENT_IS_VALUE,
        ARGUMENT_IS_REFERENCE
    }

    internal interface IEventMessageUpdateCreator
    {
        /// <summary>
        /// The method returns nothing, so any generated update code can only appear in
        /// updateCodeBlock; the queue length is passed separately from the message variable.
        /// </summary>
        void CreateUpdateMessageVariable(
            RteILCodeBlock updateCodeBlock,
            RteDataElementBase rteElementDescription,
            QueuedMessageVariable messageVariable,
            int queueLength);
    }

    internal interface IFBSchMBuilder
    {
        bool Create();
    }

    internal enum UpdateComment
    {
        READ,
        SUBSTITUTE
    }
}
