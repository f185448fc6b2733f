using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CollectionAttributes
{
	/// <summary>
	/// Attribute class for specifying the name of a method which manipulates an entity list.
	/// This method is called in a call to e.g. entityListProperty.RemoveEntity(item).
	/// It is used for a specification of a "RemoveMethod" (e.g. in <see cref="EntityListOfRelation&lt;TElement&gt;"/>).
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false, Inherited = true )]
	public class RemoveMethodNameAttribute : CollectionContentModifierMethodAttribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RemoveMethodNameAttribute"/> class.
		/// </summary>
		/// <param name="removeMethodName">Name of the remove method.</param>
		/// <param name="checkRemoveMethodName">Name of the check remove method.</param>
		public RemoveMethodNameAttribute( string removeMethodName, string checkRemoveMethodName)
			:base(removeMethodName, checkRemoveMethodName)
		{ }
	}
}
