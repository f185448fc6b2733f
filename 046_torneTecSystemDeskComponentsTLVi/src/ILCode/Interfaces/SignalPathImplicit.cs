using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode.Interfaces
{
    /// <summary>
    /// One way an implicit access reaches its signal: through a data handle, through a port
    /// variable, through a buffer, or directly on the signal variable. The first of them that is
    /// set is the one taken.
    /// </summary>
    internal class SignalPathImplicit
    {
        public RteDataHandleEntry dataHandle;

        public LocalCopySenderReceiverVariable portVariable;

        public LocalCopySenderReceiverVariable bufferVariable;

        public SenderReceiverVariable signalVariable;
    }
}
