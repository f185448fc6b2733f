using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// When used on a property of a subclass of BaseElement all checks are deactivated.
	/// In Combination with UncheckedGetter and a minimised getter and setter you can use the property something like a field with overhead.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false )]
	public sealed class UncheckedSetterAttribute : Attribute
	{
		/// <summary>
		/// The constructor of the <see cref="UncheckedSetterAttribute" />. Dont set any properties
		/// </summary>
		public UncheckedSetterAttribute()
		{
		}
	}
}
