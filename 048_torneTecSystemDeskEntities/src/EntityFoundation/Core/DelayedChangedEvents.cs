/*
 * Holds, for one owning element, the held-back list-change records and deleted elements. As a
 * struct, its copies share the same two lists.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// Represents a Structure for all delayed Events of BaseElement
	/// </summary>
	public struct DelayedChangedEvents
	{
		private BaseElement owningElement;

		public IList<EventArgsInformation> ListChangedEvents;

		public List<IBaseElement> DeletedEvents;

		/// <summary>
		/// The lists start empty here, whereas the default struct value leaves them null.
		/// </summary>
		public DelayedChangedEvents( BaseElement owner )
		{
			this.owningElement = owner;
			this.ListChangedEvents = new List<EventArgsInformation>();
			this.DeletedEvents = new List<IBaseElement>();
		}

		public BaseElement OwningElement
		{
			get
			{
				return this.owningElement;
			}
		}
	}
}
