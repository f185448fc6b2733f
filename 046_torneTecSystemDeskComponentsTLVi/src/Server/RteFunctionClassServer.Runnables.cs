using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The function class of a runnable's function.
    partial class RteFunctionClassServer
    {
        /// <summary>
        /// The class a runnable's function is declared in: the one of its software address
        /// method when it has one, the RTE's default code class otherwise.
        /// </summary>
        public static DDFunctionClassID DemandRunnableFcnClass(DSDataDictionary dd, RteRunnable runnable)
        {
            return runnable.SwAddrMethod != null
                ? DemandMMRunnableWithSwAddrMethod(runnable.Swc, runnable.SwAddrMethod)
                : DemandMMRteDefaultCode();
        }
    }
}
