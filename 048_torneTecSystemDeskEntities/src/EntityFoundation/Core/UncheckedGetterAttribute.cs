using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// Decorates properties which should be placed in the UnchangedGetter section by the merger
	/// instead of the BaseElement.ANYPROPERTY section.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class UncheckedGetterAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public UncheckedGetterAttribute()
		{
		}
	}
}
