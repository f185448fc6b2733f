/*
 * Contract for a converter that reads a file into variable descriptions. Import receives the
 * existing descriptions, the file name, the options and an identifier passed as a VARIANT, and
 * returns a VariableDescriptions object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VDConverterManager
{
	[Guid("55E275A4-498B-4A65-8A4B-9A6B39903EBE")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVDImportConverter
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VariableDescriptions Import([In][MarshalAs(UnmanagedType.Interface)] VariableDescriptions VariableDescriptions, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] IVDImportExportOptions Options, [In][MarshalAs(UnmanagedType.Struct)] object SelectedVariableDescriptionIdentifier);
	}
}
