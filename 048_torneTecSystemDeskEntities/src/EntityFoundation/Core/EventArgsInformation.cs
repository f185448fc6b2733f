using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System;
using System.Linq;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// Represents a structure for informations that are necesssary for invoking EntityListChanged
	/// </summary>
	public struct EventArgsInformation
	{
		public EntityListChangedType ListChangedType;

		public IBaseElement RemovedItem;

		public Guid AddedItemGuid;

		public Type AddedItemType;

		public IEntityList FirstList;

		public IEntityList SecondList;

		public int FirstIndex;

		public int SecondIndex;

		/// <summary>
		/// Initializes a new EventArgsInformation struct with the provided listChangedType, changedList, index and item parameters.
		/// </summary>
		/// <param name="listChangedType">The <see cref="EntityListChangedType"/> of the EntityListChanged event.</param>
		/// <param name="changedList">The changed list of the EntityListChanged event.</param>
		/// <param name="index">The index of the modified item in the changed list.</param>
		/// <param name="item">The item that has been added to or removed from the changed list.</param>
		public EventArgsInformation( EntityListChangedType listChangedType, IEntityList changedList, int index, IBaseElement item )
		{
			this.ListChangedType = listChangedType;
			this.FirstList = changedList;
			this.FirstIndex = index;
			if ( listChangedType == EntityListChangedType.EntityAdded )
			{
				this.AddedItemGuid = item.Id;
				this.AddedItemType = item.GetType();
				this.RemovedItem = null;
			}
			else if ( listChangedType == EntityListChangedType.EntityRemoved )
			{
				this.AddedItemGuid = Guid.Empty;
				this.AddedItemType = null;
				this.RemovedItem = item;
			}
			else
			{
				throw new NotImplementedException( "Only EntityListChangedTypes EntityAdded and EntityRomved are supported." );
			}

			// The second list and index stay unset for single-list changes.
			this.SecondList = null;
			this.SecondIndex = 0;
		}
	}
}
