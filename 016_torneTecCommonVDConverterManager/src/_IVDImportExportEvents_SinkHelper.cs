/*
 * COM sink that receives progress and request events and forwards each one to the .NET delegate
 * stored in it. The provider builds each helper for a single event kind, so the other delegate
 * stays null and that event is ignored.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IVDImportExportEvents_SinkHelper : _IVDImportExportEvents
	{
		public int m_dwCookie;

		public _IVDImportExportEvents_OnProgressEventHandler m_OnProgressDelegate;

		public _IVDImportExportEvents_OnRequestEventHandler m_OnRequestDelegate;

		public void OnProgress(torneTec.Common.BasicVarDesc.VariableDescription A_1, uint A_2, string A_3)
		{
			// Copying the delegate to a local means a field cleared between the null check and the
			// call can't cause a call on null.
			_IVDImportExportEvents_OnProgressEventHandler onProgressDelegate = m_OnProgressDelegate;
			if (onProgressDelegate != null)
			{
				onProgressDelegate(A_1, A_2, A_3);
			}
		}

		public void OnRequest(object A_1)
		{
			_IVDImportExportEvents_OnRequestEventHandler onRequestDelegate = m_OnRequestDelegate;
			if (onRequestDelegate != null)
			{
				onRequestDelegate(A_1);
			}
		}

		internal _IVDImportExportEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnProgressDelegate = null;
			m_OnRequestDelegate = null;
		}
	}
}
