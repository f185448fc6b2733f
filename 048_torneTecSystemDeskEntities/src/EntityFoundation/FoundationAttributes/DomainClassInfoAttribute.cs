using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
	/// <summary>
	/// Provides meta data for a domain class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public class DomainClassInfoAttribute : Attribute
	{
		/// <summary>
		/// Instantiates a new instance of this class.
		/// </summary>
		public DomainClassInfoAttribute()
		{
		}
	}
}
