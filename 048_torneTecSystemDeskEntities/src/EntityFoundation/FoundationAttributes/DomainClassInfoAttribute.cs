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

		/// <summary>
		/// Instantiates a new instance of this class with the class's description: its fields
		/// (identifier, image, display name, description, category...) separated by '|'.
		/// </summary>
		public DomainClassInfoAttribute(string description)
		{
			Description = description;
		}

		/// <summary>
		/// Gets the class's description as given, or null.
		/// </summary>
		public string Description { get; private set; }
	}
}
