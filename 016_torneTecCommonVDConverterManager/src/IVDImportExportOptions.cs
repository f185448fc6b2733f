/*
 * Options object shared by import, export and insert calls: three numeric option sets, format text
 * values and a list of variable types. The uint option properties carry plain numbers, so any enum
 * value must be cast to uint when set. Each read-write property uses one DispId for both its get
 * and its set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;

namespace torneTec.Common.VDConverterManager
{
	[Guid("0654FF63-781F-4D57-8C39-062309BB60CD")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVDImportExportOptions
	{
		[DispId(1610743808)]
		uint InfoOptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			[param: In]
			set;
		}

		[DispId(1610743810)]
		uint ErrorOptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743810)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743810)]
			[param: In]
			set;
		}

		[DispId(1610743812)]
		uint GlobalOptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743812)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743812)]
			[param: In]
			set;
		}

		/// <summary>
		/// DispIds advance by two for each read-write property, from 1610743808 to 1610743810, and
		/// by one after this read-only property.
		/// </summary>
		[DispId(1610743814)]
		string FormatVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743814)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743815)]
		string AutorenameFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743815)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743815)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743817)]
		string BlockGroupPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743817)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743817)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// There is no setter, so the list object itself can't be replaced through this interface.
		/// </summary>
		[DispId(1610743819)]
		ILongs VariableTypes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743819)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
