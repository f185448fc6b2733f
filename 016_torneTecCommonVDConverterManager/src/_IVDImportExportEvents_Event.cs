/*
 * Implements the managed event interface on the connection-point event provider. Each += or -= is
 * routed to the provider's add_ or remove_ method. The finalizer calls ReleaseSinks, which
 * unadvises every sink and drops the connection point, so these COM links are released even if
 * nobody unsubscribes.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
    /// <summary>
    /// The managed view of the converter manager's progress/request events.
    /// </summary>
    [ComVisible(false)]
    public interface _IVDImportExportEvents_Event
    {
        event _IVDImportExportEvents_OnProgressEventHandler OnProgress;
        event _IVDImportExportEvents_OnRequestEventHandler OnRequest;
    }

    internal sealed partial class _IVDImportExportEvents_EventProvider
    {
        /// <summary>
        /// The explicit implementation means these events are reachable only through the interface
        /// type.
        /// </summary>
        event _IVDImportExportEvents_OnProgressEventHandler _IVDImportExportEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        event _IVDImportExportEvents_OnRequestEventHandler _IVDImportExportEvents_Event.OnRequest
        {
            add { add_OnRequest(value); }
            remove { remove_OnRequest(value); }
        }

        ~_IVDImportExportEvents_EventProvider()
        {
            ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink and lets go of the connection point (what the finalizer of the
        /// generated provider does).
        /// </summary>
        private void ReleaseSinks()
        {
            // The lock keeps two concurrent releases from working on the same list.
            lock (this)
            {
                // Nothing is released if there is no connection point, either because none was
                // made or because it was already released.
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_IVDImportExportEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    // Each sink is unadvised with its own cookie before the connection point is
                    // released.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                // Only a real COM object is released; a managed one is just dropped.
                if (Marshal.IsComObject(m_ConnectionPoint))
                {
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                // Clearing both fields makes a second call return at the guard above.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
