using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
	/// <summary>
	/// Defines a named property changed event.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
	public sealed class NamedPropertyChangedEventAttribute : Attribute
	{
		private string propertyName;

		/// <summary>
		/// Instantiates a new instance of type NamedPropertyChangedEventAttribute.
		/// </summary>
		/// <param name="propertyName">
		/// Must be a valid property name of the domain class the event applies to.
		/// </param>
		public NamedPropertyChangedEventAttribute(string propertyName)
		{
			// Stored unchecked; the name is not verified against any property here, so a misspelt
			// name goes unnoticed at this point.
			this.propertyName = propertyName;
		}

		/// <summary>
		/// Gets or sets the name of the property the event applies to.
		/// </summary>
		public string PropertyName
		{
			get { return propertyName; }
			set { propertyName = value; }
		}
	}
}
