/*
 * Connects .NET event handlers to a COM object's progress and request events through one shared
 * connection point. Each added handler gets its own sink helper, which is advised on the
 * connection point; the helper list and the stored cookies let that handler be found and unadvised
 * later. The connection point is looked up on the first add and released when the last helper is
 * removed, so a later add looks it up again. Every add and remove locks on the provider itself.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.VDConverterManager
{
	internal sealed partial class _IVDImportExportEvents_EventProvider : _IVDImportExportEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so this provider does not keep the event source alive. The source must still
		/// be alive whenever Init runs.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point of the event interface with the IID given
		/// here, then starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[] { 59, 190, 182, 145, 245, 13, 31, 71, 135, 150, 90, 106, 192, 222, 234, 50 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnProgress(_IVDImportExportEvents_OnProgressEventHandler A_1)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IVDImportExportEvents_SinkHelper sinkHelper = new _IVDImportExportEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise must run first because it returns the cookie, and Unadvise later needs
				// that cookie.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnProgressDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnProgress(_IVDImportExportEvents_OnProgressEventHandler A_1)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				// Only the first helper whose delegate equals the handler is removed, so a handler
				// added twice needs two removes.
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				if (index >= count)
				{
					return;
				}
				do
				{
					_IVDImportExportEvents_SinkHelper sinkHelper = (_IVDImportExportEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count was read before RemoveAt, so a value of 1 means the list is now
						// empty. With one progress helper and one request helper (count 2), the
						// connection point is kept.
						if (count <= 1)
						{
							if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
				while (index < count);
			}
		}

		public void add_OnRequest(_IVDImportExportEvents_OnRequestEventHandler A_1)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IVDImportExportEvents_SinkHelper sinkHelper = new _IVDImportExportEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRequestDelegate = A_1;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnRequest(_IVDImportExportEvents_OnRequestEventHandler A_1)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int index = 0;
				if (index >= count)
				{
					return;
				}
				do
				{
					_IVDImportExportEvents_SinkHelper sinkHelper = (_IVDImportExportEvents_SinkHelper)m_aEventSinkHelpers[index];
					if (sinkHelper.m_OnRequestDelegate != null && sinkHelper.m_OnRequestDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1)
						{
							if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
					index++;
				}
				while (index < count);
			}
		}

		public _IVDImportExportEvents_EventProvider(object A_1)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
		}

		/// <summary>
		/// Releases the advised sinks, then skips finalization because cleanup has already run.
		/// </summary>
		public void Dispose()
		{
			ReleaseSinks();
			GC.SuppressFinalize(this);
		}
	}
}
