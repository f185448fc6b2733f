using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    /// <summary>
    /// This is the base class for all server call return action (description of AUTOSAR Rte API). 
    /// </summary>
    internal interface IServerCallResultAction
    {
        /// <summary>
        /// Returns the default timeout value when a client call is performed with timeout value set to 0.
        /// </summary>
        /// <returns></returns>
        double GetTimeoutValue();

        /// <summary>
        /// Returns the C-code that must be executed, when the server has created an result that has to be 
        /// evaluated.
        /// Some possibilities are:
        ///     - the called runnable polls the result when an clientcall polling API was used (POLLING_RESULT)
        ///     - an activate task for all internal runnables or the operation invoked runnable is started. (ACTIVATE_RUNNABLES)
        ///     - the client is woken up additionally to the operation invoked API call. (WAKEUP_RUNNABLES)
        ///     
        /// </summary>
        void GetCodeStatements(
            RteILCodeBlock codeBlock,
            RteILSymbolExpression argBufOrPtrToArgBuf,
            RteILComponentAccessType bufferAccess,
            RteILSymbolExpression fcnReturn,
            RteProvideClientServerPort server
            );

        /// <summary>
        /// Statements arming a relative alarm; the event it uses is returned through eventId.
        /// </summary>
        RteILStatement[] GetSetRelAlarm(out DDEventID eventId);

        /// <summary>
        /// Statements cancelling the alarm set by GetSetRelAlarm.
        /// </summary>
        RteILStatement[] GetCancelAlarm();

    }

    /// <summary>
    /// How a server result reaches the client; matches the choices listed on GetCodeStatements.
    /// </summary>
    public enum ServerCallReturnAction
    {
        POLLING_RESULT,
        ACTIVATE_RUNNABLES,
        WAKEUP_RUNNABLES
    }
}
