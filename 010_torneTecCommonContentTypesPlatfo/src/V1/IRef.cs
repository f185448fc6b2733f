using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
	#region Interface declarations

	/// <summary>
	///   Represents a reference with an index
	/// </summary>
	public interface IRef : IPlatformDescriptionObject
	{
		/// <summary>
		///   Gets/sets the Index attribute
		/// </summary>
		string Index { get; set; }
	}

	#endregion
}
