/*
 * Gets or sets the import/export options object as a raw IUnknown. The caller must cast it to the
 * interface it needs, and the cast throws if the object does not support that interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("238F8823-EDEA-42F6-9538-EE944EBDBFE5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IVDFileFormatAutomationInternal
	{
		[DispId(1610678272)]
		object ImportExportOptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
	}
}
