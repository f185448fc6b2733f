/*
 * Declares the COM interop surface of a converter manager. A dispatch event interface carries
 * progress and request callbacks, and two delegates mirror its method signatures for .NET-side
 * handlers. Enums give option values, parser kinds and failure result codes.
 */
namespace torneTec.Common.VDConverterManager
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Members are reached through IDispatch by their DispId values, so those numbers must stay
	/// unchanged.
	/// </summary>
	[ComImport, Guid("91B6BE3B-0DF5-471F-8796-5A6AC0DEEA32"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IVDImportExportEvents
	{
		/// <summary>OnProgress</summary>
		/// <param name="VariableDescription">VariableDescription.</param>
		/// <param name="ProgressValue">ProgressValue.</param>
		/// <param name="Description">Description.</param>
		[DispId(1)]
		[PreserveSig]
		void OnProgress([In, MarshalAs(UnmanagedType.Interface)] torneTec.Common.BasicVarDesc.VariableDescription VariableDescription, [In] uint ProgressValue, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		/// <summary>OnRequest</summary>
		/// <param name="Request">Request.</param>
		[DispId(2)]
		[PreserveSig]
		void OnRequest([In, MarshalAs(UnmanagedType.IDispatch)] object Request);
	}

	/// <summary>
	/// The parameters and marshalling here must match OnProgress exactly so that handlers can be
	/// wired to that callback.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IVDImportExportEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] torneTec.Common.BasicVarDesc.VariableDescription VariableDescription, [In] uint ProgressValue, [In, MarshalAs(UnmanagedType.BStr)] string Description);

	[ComVisible(false)]
	public delegate void _IVDImportExportEvents_OnRequestEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Request);

	public enum tagCMErrorOptionsConstants
	{
		cmeocNone = 0,
		cmeocBreakOnFirst = 1,
		cmeocWriteReadOnlyFiles = 2,
	}

	public enum tagCMGlobalOptionsConstants
	{
		cmgocNone = 0,
		cmgocPreview = 1,
	}

	public enum tagCMInfoOptionsConstants
	{
		cmiocNone = 0,
	}

	public enum tagCMParserTypeConstants
	{
		cmptcNone = 0,
		cmptcExport = 1,
		cmptcImport = 2,
		cmptcInsert = 3,
	}

	public enum tagCmnDSVDConverterManagerErrorConstants
	{
		/// <summary>
		/// These codes exceed int.MaxValue as unsigned literals, so unchecked casts store them as
		/// negative ints, the usual form for failure HRESULTs.
		/// </summary>
		DSVDCMEC_E_UNKOWN = unchecked((int)(0x80042300)),
		DSVDCMEC_E_NOTFOUND = unchecked((int)(0x80042301)),
		DSVDCMEC_E_NOTUNIQUE = unchecked((int)(0x80042302)),
		DSVDCMEC_E_NOFILTER = unchecked((int)(0x80042303)),
	}
}
