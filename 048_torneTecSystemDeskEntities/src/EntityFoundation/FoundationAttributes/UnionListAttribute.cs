using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
	/// <summary>
	/// Serves as base class for all attributes which mark fields as candidates to be part of union lists.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
	public abstract class UnionListAttribute : Attribute
	{
		#region members
		/// <summary>
		/// AllowMultiple permits several of these on one field, so a field may belong to several
		/// union lists.
		/// </summary>
		private string unionListName;
		private Guid unionListID = Guid.Empty;
		/// <summary>
		/// A parent link only; nothing here stops a list from containing itself or forming a cycle.
		/// </summary>
		UnionListAttribute containingUnionList;

		/// <summary>
		/// Instantiates a new instance of type UnionListAttribute.
		/// </summary>
		/// <param name="unionListID">
		/// The identifier of the union list the attribute represents.
		/// </param>
		/// <param name="unionListName">
		/// The name should properly describe the union list the attribute represents.
		/// </param>
		/// <param name="containingUnionList">
		/// The union list this union list is contained in.
		/// </param>
		public UnionListAttribute(Guid unionListID, string unionListName, UnionListAttribute containingUnionList)
		{
			// Equality and hashing depend on this value, and no property can change it after
			// construction.
			this.unionListID = unionListID;
			this.unionListName = unionListName;
			this.containingUnionList = containingUnionList;
		}


		/// <summary>
		/// Gets or sets the union list this union list is contained in.
		/// </summary>
		public UnionListAttribute ContainingUnionList
		{
			get { return containingUnionList; }
			set { containingUnionList = value; }
		}
		#endregion // members

		#region propertiess

		internal Guid UnionListID
		{
			get
			{
				return unionListID;
			}
		}
		#endregion // properties

		#region overrides
		/// <summary>
		/// Determines whether or not the given instance is the same as this one.
		/// </summary>
		/// <param name="obj">
		/// The object to check against.
		/// </param>
		/// <returns>
		/// Returns a boolean indicating whether or not the given instance is the same as this one.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}

			// Identity is the ID alone, so two attributes with the same GUID but different names
			// or parents count as equal.
			if (obj is UnionListAttribute)
			{
				return unionListID.Equals(((UnionListAttribute)obj).unionListID);
			}

			return base.Equals(obj);
		}

		/// <summary>
		/// Gets the hash code for this instance.
		/// </summary>
		/// <returns>
		/// Returns the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// Must stay derived only from unionListID to match Equals; hashing the name or the
			// parent as well would break dictionary and set lookups.
			return unionListID.GetHashCode();
		}
		#endregion // overrides
	}
}
