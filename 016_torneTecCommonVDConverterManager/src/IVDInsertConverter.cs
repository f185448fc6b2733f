/*
 * Contract for a converter that inserts one variable description into a file using the given
 * options. Unlike Import, it returns nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VDConverterManager
{
	[Guid("49DDA8E9-54EB-4681-AC98-E31B5BA2A84A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVDInsertConverter
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In][MarshalAs(UnmanagedType.Interface)] VariableDescription VariableDescription, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] IVDImportExportOptions Options);
	}
}
