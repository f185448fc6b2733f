using System;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
	/// <summary>
	/// This attribute is used to trigger the delayed events for properties with name "property".
	/// It works only for properties and not for elements of a list. The name of the selected property
	/// is set as default pathExpression for the delegated attribute.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Method, Inherited = false, AllowMultiple = false )]
	public sealed class PropertyChangedEventAttribute : Attribute
	{
		/// <summary>
		/// The constructor of the <see cref="PropertyChangedEventAttribute" />. Dont set any properties
		/// </summary>
		public PropertyChangedEventAttribute()
		{
		}

		/// <summary>
		/// Method which returns the PropertyName of the property where this attribute is set.
		/// </summary>
		/// <param name="property">The <see cref="PropertyInfo" /> of the property where the attribute is set.</param>
		/// <returns>The name of the property</returns>
		public string GetPropertyName( PropertyInfo property )
		{
			// The property's own name is used as the default path expression for the delegation
			// attribute. Nothing set on this attribute changes the result.
			return property.Name;
		}
	}
}
