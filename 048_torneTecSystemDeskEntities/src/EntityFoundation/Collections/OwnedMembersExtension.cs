using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
	/// <summary>
	/// Class that provides extension methods for usage in scripting
	/// </summary>
	public static class OwnedMembersExtension
	{
		/// <summary>
		///Determines whether an element is in other enumerable object or not
		/// </summary>
		/// <param name="ownedMembers"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool Contains(this IEnumerable<NamedEntity> ownedMembers, NamedEntity value)
		{
			// Compares references only, and never calls overridden equality operators or Equals.
			foreach (NamedEntity e in ownedMembers)
			{
				if ((object)e == (object)value)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		///Determines whether an element is in other enumerable object or not
		/// </summary>
		/// <param name="ownedEntities"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool Contains(this IEnumerable<BaseElement> ownedEntities, BaseElement value)
		{
			foreach (BaseElement e in ownedEntities)
			{
				if ((object)e == (object)value)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		///Determines whether an element or its id is in other enumerable object or not
		/// </summary>
		/// <param name="ownedMembers"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ContainsValueOrID(this IEnumerable<NamedEntity> ownedMembers, NamedEntity value)
		{
			// Tries the reference match first, then falls back to comparing Ids. value must not be
			// null, and an element missing from the list is compared against every entry.
			if (ownedMembers.Contains(value))
            {
                return true;
            }

			foreach (NamedEntity e in ownedMembers)
			{
				if (e.Id.Equals(value.Id))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		///Determines whether an element is in other enumerable object or not
		/// </summary>
		/// <param name="ownedMembers"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public static bool ContainsKey(this IEnumerable<NamedEntity> ownedMembers, string key)
		{
			foreach (NamedEntity e in ownedMembers)
			{
				// Compares names case-sensitively. An element with a null name throws here.
				if (e.Name.Equals(key))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		///Determines whether an element or its id is in other enumerable object or not
		/// </summary>
		/// <param name="ownedMembers"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool ContainsValue(this IEnumerable<NamedEntity> ownedMembers, NamedEntity value)
		{
			// Same as ContainsValueOrID, so a different object with the same Id counts as
			// contained.
			return ownedMembers.ContainsValueOrID(value);
		}

	}
}
