using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
	#region Enumeration declarations

	/// <summary>
	///   Enumerates the possible values for the InstructionSet property
	/// </summary>
	public enum InstructionSetEnum
	{
		/// <summary>
		///   X86
		/// </summary>
		X86,

		/// <summary>
		///   X86_64
		/// </summary>
		X86_64,

		/// <summary>
		/// Use InstructionsetEnum.ARMv7 for DS1403, or leave the property empty.
		/// </summary>
      [Obsolete("Use InstructionsetEnum.ARMv7 for DS1403, or leave the property empty.")] ARM,

		/// <summary>
		///   ARMv7
		/// </summary>
		ARMv7,

		/// <summary>
		///   PPC
		/// </summary>
		PPC
	}

	/// <summary>
	///   Enumerates the possible values for the SignedIntegerCoding property
	/// </summary>
	public enum SignedIntegerCodingEnum
	{
		/// <summary>
		///   TwosComplement
		/// </summary>
		TwosComplement,

		/// <summary>
		///   SignAndAbsoluteValue
		/// </summary>
		SignAndAbsoluteValue
	}

	/// <summary>
	///   Enumerates the possible values for the SignedIntegerRightShiftBehavior property
	/// </summary>
	public enum SignedIntegerRightShiftBehaviorEnum
	{
		/// <summary>
		///   Arithmetic
		/// </summary>
		Arithmetic,

		/// <summary>
		///   Logical
		/// </summary>
		Logical
	}

	/// <summary>
	///   Enumerates the possible values for the SignedIntegerRoundingBehavior property
	/// </summary>
	public enum SignedIntegerRoundingBehaviorEnum
	{
		/// <summary>
		///   RoundToZero
		/// </summary>
		RoundToZero,

		/// <summary>
		///   RoundToFloor
		/// </summary>
		RoundToFloor
	}

	/// <summary>
	///   Enumerates the possible values for the TargetOs property
	/// </summary>
	public enum TargetOsEnum
	{
		/// <summary>
		///   Win32
		/// </summary>
		Win32,

		/// <summary>
		///   Win64
		/// </summary>
		Win64,

		/// <summary>
		/// Use TargetOsEnum.Linux32 instead
		/// </summary>
		[Obsolete("Use TargetOsEnum.Linux32 instead")] RTLinux32,

		/// <summary>
		/// Use TargetOsEnum.Linux64 instead
		/// </summary>
		[Obsolete("Use TargetOsEnum.Linux64 instead")] RTLinux64,

		/// <summary>
		///   Linux32
		/// </summary>
		Linux32,

		/// <summary>
		///   Linux64
		/// </summary>
		Linux64,

		/// <summary>
		///   QNX32
		/// </summary>
		QNX32,

		/// <summary>
		///   QNX64
		/// </summary>
		QNX64,
	}

	#endregion

	#region Interface declarations

	/// <summary>
	///   Represents an platform description element data
	/// </summary>
	public interface IPlatformDescription : IPlatformDescriptionObject, ISpecialData, IPlatformDescriptionRootElement
	{
		/// <summary>
		/// True when this description depends on a specific target rather than applying to any
		/// target. Read-only on the interface, so callers cannot set it directly; any value it
		/// reports comes from the implementing type.
		/// </summary>
		bool IsTargetDependent {
			get;
		}

		/// <summary>
		/// Compares this platform description with another and reports whether the two are
		/// compatible. The interface fixes no rule for what compatible means, so callers should not
		/// assume it is symmetric or that a null argument is accepted.
		/// </summary>
		bool IsCompatible(IPlatformDescription otherPlatformDescription);
		/// <summary>
		///   Gets/sets the ShortName attribute
		/// </summary>
		string ShortName { get; set; }

		/// <summary>
		///   Gets/sets the Description attribute
		/// </summary>
		string Description { get; set; }

		/// <summary>
		///   Gets/sets the TargetPlatform attribute
		/// </summary>
		string TargetPlatform { get; set; }

		/// <summary>
		///   Gets/sets the TargetOs attribute
		/// </summary>
		TargetOsEnum TargetOs { get; set; }

		/// <summary>
		///   Gets if the TargetOs attribute is set
		/// </summary>
		bool HasTargetOs { get; set; }

		/// <summary>
		///   Gets/sets the CompilerFamily attribute
		/// </summary>
		string CompilerFamily { get; set; }

		/// <summary>
		///   Gets/sets the BuildType attribute
		/// </summary>
		string BuildType { get; set; }

		/// <summary>
		///   Gets/sets the CStandardVersion attribute
		/// </summary>
		CStandardVersionEnum CStandardVersion { get; set; }

		/// <summary>
		///   Gets if the CStandardVersion attribute is set
		/// </summary>
		bool HasCStandardVersion { get; set; }

		/// <summary>
		///   Gets/sets the Cpp_StandardVersion attribute
		/// </summary>
		CppStandardVersionEnum CppStandardVersion { get; set; }

		/// <summary>
		///   Gets if the Cpp_StandardVersion attribute is set
		/// </summary>
		bool HasCppStandardVersion { get; set; }

		/// <summary>
		///   Gets/sets the InstructionSet attribute
		/// </summary>
		InstructionSetEnum InstructionSet { get; set; }

		/// <summary>
		///   Gets if the InstructionSet attribute is set
		/// </summary>
		bool HasInstructionSet { get; set; }

		/// <summary>
		///   Gets/sets the ABI_Version attribute
		/// </summary>
		string AbiVersion { get; set; }

		/// <summary>
		///   Gets/sets the ByteOrder attribute
		/// </summary>
		ByteOrderEnum ByteOrder { get; set; }

		/// <summary>
		///   Gets if the ByteOrder attribute is set
		/// </summary>
		bool HasByteOrder { get; set; }

		/// <summary>
		///   Gets/sets the SignedIntegerCoding attribute
		/// </summary>
		SignedIntegerCodingEnum SignedIntegerCoding { get; set; }

		/// <summary>
		///   Gets if the SignedIntegerCoding attribute is set
		/// </summary>
		bool HasSignedIntegerCoding { get; set; }

		/// <summary>
		///   Gets/sets the SignedIntegerRightShiftBehavior attribute
		/// </summary>
		SignedIntegerRightShiftBehaviorEnum SignedIntegerRightShiftBehavior { get; set; }

		/// <summary>
		///   Gets if the SignedIntegerRightShiftBehavior attribute is set
		/// </summary>
		bool HasSignedIntegerRightShiftBehavior { get; set; }

		/// <summary>
		///   Gets/sets the SignedIntegerRoundingBehavior attribute
		/// </summary>
		SignedIntegerRoundingBehaviorEnum SignedIntegerRoundingBehavior { get; set; }

		/// <summary>
		///   Gets if the SignedIntegerRoundingBehavior attribute is set
		/// </summary>
		bool HasSignedIntegerRoundingBehavior { get; set; }

		/// <summary>
		///   Gets the AbstractDataTypes collection
		/// </summary>
		IAbstractDataCollection AbstractDataTypes { get; }
	}

	#endregion
}
