using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    /// <summary>
    /// The server's result is polled by the client through its result API: nothing runs when
    /// the result is there, and no alarm watches for it.
    /// </summary>
    internal class ResultPolling : IServerCallResultAction
    {
        /// <summary>A polling client waits for nothing, so there is no timeout.</summary>
        public double GetTimeoutValue()
        {
            return 0.0;
        }

        /// <summary>No statements: the result stays in the buffer until the client polls it.</summary>
        public void GetCodeStatements(RteILCodeBlock codeBlock, RteILSymbolExpression argBufOrPtrToArgBuf, RteILComponentAccessType bufferAccess,
                                      RteILSymbolExpression fcnReturn, RteProvideClientServerPort server)
        {
        }

        public RteILStatement[] GetSetRelAlarm(out DDEventID eventId)
        {
            eventId = null;
            return new RteILStatement[0];
        }

        public RteILStatement[] GetCancelAlarm()
        {
            return new RteILStatement[0];
        }
    }
}
