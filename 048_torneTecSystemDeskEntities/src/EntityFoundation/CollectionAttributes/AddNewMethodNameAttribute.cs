using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CollectionAttributes
{
	/// <summary>
	/// Attribute class for specifying the name of a method which manipulates an entity list.
	/// This method is called in a call to e.g. entityListProperty.AddNewEntity(item).
	/// It is used for a specification of a "AddNewMethod" (e.g. in <see cref="EntityListOfRelation&lt;TElement&gt;"/>).
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false, Inherited = true )]
	public class AddNewMethodNameAttribute : CollectionContentModifierMethodAttribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AddNewMethodNameAttribute"/> class.
		/// </summary>
		/// <param name="addNewMethodName">Name of the add new method.</param>
		/// <param name="checkAddNewMethodName">Name of the check add new method.</param>
		public AddNewMethodNameAttribute( string addNewMethodName, string checkAddNewMethodName )
			:base(addNewMethodName, checkAddNewMethodName)
		{ }
	}
}
