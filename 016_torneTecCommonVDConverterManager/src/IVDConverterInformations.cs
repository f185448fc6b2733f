/*
 * Dual COM collection of converter information entries that a .NET caller can enumerate, index and
 * narrow down. Enumeration goes through the COM new-enum member, while Item and Filter call
 * straight into the COM object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VDConverterManager
{
	[Guid("0607ADB3-09D1-4A9C-A55A-D277A2F2C288")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVDConverterInformations : IEnumerable
	{
		/// <summary>
		/// DispId -4 together with the enumerator marshaler turns the COM enumerator into an
		/// IEnumerator, so foreach works on the collection.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VDConverterInformation Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		VDConverterInformations Filter([In][MarshalAs(UnmanagedType.Interface)] Filters Filters);
	}
}
