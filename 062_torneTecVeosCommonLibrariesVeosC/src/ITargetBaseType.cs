using System;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
	/// <summary>
	/// Specification of a base type
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
	public interface ITargetBaseType
	{
		/// <summary>
		/// The enum type
		/// </summary>
		BaseType Type { get; }

		/// <summary>
		/// The description of the type
		/// </summary>
		string Description { get; }

		/// <summary>
		/// The number of bits occupied by the base type
		/// </summary>
		UInt32 NumberOfBits { get; }

		/// <summary>
		/// The coded type
		/// </summary>
		string CodedType { get; }

		/// <summary>
		/// The minimum value
		/// </summary>
		double Min { get; }

		/// <summary>
		/// The maximum value
		/// </summary>
		double Max { get; }

		/// <summary>
		/// The default alignment for a C variable
		/// </summary>
		Alignment Alignment { get; }

		/// <summary>
		/// Type of byte order
		/// </summary>
		ByteOrder ByteOrder { get; }

		/// <summary>
		/// Describes if a type is read atomic
		/// </summary>
		bool AtomicAccess { get; }
	}
}
