using System;
using System.Reflection;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
	/// <summary>
	/// PropertyChangedDelegationAttribute class.
	/// </summary>
	[AttributeUsage( AttributeTargets.All, Inherited = false, AllowMultiple = true )]
	public sealed class PropertyChangedDelegationAttribute : Attribute
	{
		private string source;

		/// <summary>
		/// The constructor of the <see cref="PropertyChangedDelegationAttribute" />. Dont set any properties
		/// </summary>
		public PropertyChangedDelegationAttribute( string source )
		{
			// Source names the property whose change is forwarded; it may be used several times on
			// one member.
			this.source = source;
		}

		/// <summary>
		/// property
		/// </summary>
		public string Source
		{
			get
			{
				return this.source;
			}
		}

		/// <summary>
		/// methoD
		/// </summary>
		public string GetDestination( PropertyInfo property )
		{
			// The destination is always the name of the property that carries the attribute.
			return property.Name;
		}
	}
}
