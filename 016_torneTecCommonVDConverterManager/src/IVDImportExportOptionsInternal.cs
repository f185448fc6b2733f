/*
 * Lets options write themselves to a serializer and read themselves back from it. The interface is
 * IUnknown-only with no DispIds, so member order fixes the vtable slots and must not change.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.Common.Serialization;

namespace torneTec.Common.VDConverterManager
{
	[Guid("21DC4352-1C47-4BB7-B86C-5C54DCC40551")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IVDImportExportOptionsInternal
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SerializeOptions([In][MarshalAs(UnmanagedType.Interface)] IDSSerialize Serialize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeserializeOptions([In][MarshalAs(UnmanagedType.Interface)] IDSSerialize Serialize);
	}
}
