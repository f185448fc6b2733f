/*
 * Exposes a read-write Language string on an IUnknown-only COM interface, so calls go through the
 * vtable and member order must match the COM definition.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.VDConverterManager
{
	[Guid("2EFF642C-B29C-4034-962E-67CC19068462")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IVDConverterResourceSwitch
	{
		[DispId(1610678272)]
		string Language
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
