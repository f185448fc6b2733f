/*
 * Declares one contract for producing feedback code: three methods give test expressions for
 * stopped communication, acknowledge timeout and transmit acknowledge, and six give code blocks
 * that set or reset those three statuses.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.Interfaces
{
    internal interface IFeedbackConnector
    {
        RteILExpression CreateIsComStopped();
        RteILExpression CreateIsAckTimeout();
        RteILExpression CreateIsTransmitAck();
        RteILCodeBlock CreateSetAckStatusTransmit();
        RteILCodeBlock CreateSetComStoppedAckStatus();
        RteILCodeBlock CreateSetAckStatusTimeout();
        RteILCodeBlock CreateResetAckStatusTransmit();
        RteILCodeBlock CreateResetComStoppedAckStatus();
        RteILCodeBlock CreateResetComAckTimeoutStatus();
        /// <summary>
        /// Sender-receiver ports exposed alongside the generated code; the contract itself says
        /// nothing about an empty array.
        /// </summary>
        RteProvideSenderReceiverPort[] WakeupOnSendCompleted { get; }
        bool HandleTxError { get; }
    }
}
