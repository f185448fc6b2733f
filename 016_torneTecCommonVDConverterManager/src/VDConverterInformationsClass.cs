/*
 * Creatable COM class behind the converter information collection. Its members are extern and have
 * no bodies, so each call forwards to the COM object the runtime creates from the class Guid when
 * the class is constructed with new.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VDConverterManager
{
	/// <summary>
	/// ClassInterfaceType.None means no extra class interface is generated, so callers reach the
	/// object only through the interfaces it lists.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("08A19210-43CD-41C1-A791-7AF07D03F8E4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class VDConverterInformationsClass : IVDConverterInformations, VDConverterInformations, IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VDConverterInformation Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VDConverterInformations Filter([In][MarshalAs(UnmanagedType.Interface)] Filters Filters);
	}
}
