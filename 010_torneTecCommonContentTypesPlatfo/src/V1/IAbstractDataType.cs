using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
	#region Interface declarations

	/// <summary>
	///   Represents an abstract data type element data
	/// </summary>
	public interface IAbstractDataType : IPlatformDescriptionObject, ISpecialData
	{
		/// <summary>
		/// Checks if this data type is compatible with another data type.
		/// </summary>
		/// <param name="otherAbstractDataType">the other data type to compare to</param>
		/// <returns>true if compatible; otherwise false</returns>
		bool IsCompatible(IAbstractDataType otherAbstractDataType);
		/// <summary>
		/// Evaluate the native type for normalization
		/// </summary>
		/// <returns>The normalized native type</returns>
		string GetNormalizedNativeType();
		/// <summary>
		///   Gets/sets the Type attribute
		/// </summary>
		string NativeType { get; set; }

		/// <summary>
		///   Gets/sets the Description attribute
		/// </summary>
		string Description { get; set; }

		/// <summary>
		///   Gets/sets the Category attribute
		/// </summary>
		DataTypeCategoryEnum Category { get; set; }

		/// <summary>
		///   Gets if the Category attribute is set
		/// </summary>
		bool HasCategory { get; set; }

		/// <summary>
		///   Gets/sets the Bits attribute
		/// </summary>
		uint NumberOfBits { get; set; }

		/// <summary>
		///   Gets if the Bits attribute is set
		/// </summary>
		bool HasNumberOfBits { get; set; }

		/// <summary>
		///   Gets/sets the Min attribute
		/// </summary>
		string Min { get; set; }

		/// <summary>
		///   Gets/sets the Max attribute
		/// </summary>
		string Max { get; set; }

		/// <summary>
		///   Gets/sets the Alignment attribute
		/// </summary>
		uint Alignment { get; set; }

		/// <summary>
		///   Gets if the Alignment attribute is set
		/// </summary>
		bool HasAlignment { get; set; }

		/// <summary>
		///   Gets/sets the AtomicAccess attribute
		/// </summary>
		bool AtomicAccess { get; set; }

		/// <summary>
		///   Gets if the AtomicAccess attribute is set
		/// </summary>
		bool HasAtomicAccess { get; set; }
    }

	#endregion
}
