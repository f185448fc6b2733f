using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	#region Classes

	#region SenderReceiverInterfaceType

	#region Classes

	public partial class SenderReceiverInterfaceType
	{
		/// <summary>
		/// Represents a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessagePart">sender receiver interface</see> of containing object.
		/// </summary>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase"/>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.LocatableEntity"/>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IPossibleORefTarget"/>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity"/>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ISortable"/>
		[Serializable()]
		public class EventMessageList : EventMessageCollection
		{
			#region Public Part

			#region Constructors

			/// <summary>
			/// Konstruktor: 
			/// </summary>
			public EventMessageList(SenderReceiverInterfaceType namespaceContext)
				: base(namespaceContext)
			{
				// Only the exact list type registers its roles here, so a subclass can do its own
				// registration.
				InitializeByConstructor();
			}

			#endregion

			#region Public Properties

			#endregion

			#region Public Methods

			/// <summary>
			/// Checks if a <see cref="SenderReceiverInterfaceType.EventMessageList.EventMessageList">EventMessageList</see> entity, that has a certain 
			/// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.Name">Name</see>, 
			/// is in this <see cref="SenderReceiverInterfaceType">SenderReceiverInterfaceType</see>.
			/// </summary>
			/// <param name="eventMessageName">The name of the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity">data</see> interface that should be found.</param>
			/// <returns>True, if a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity">data</see> 
			/// element with a certain name is part of this list, otherwise False.</returns>
			public bool ContainsEventMessage(string eventMessageName)
			{
				// True when FindEventMessage finds a match; the comparison is by exact,
				// case-sensitive name.
				return this.FindEventMessage(eventMessageName) != null;
			}

			/// <summary>
			/// Returns a <see cref="SenderReceiverInterfaceType.EventMessageList.EventMessageList">EventMessageList</see> entity, that has a certain 
			/// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.Name">Name</see>, 
			/// the data element or null if none exists.
			/// </summary>
			/// <param name="eventMessageName">The name of the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity">data</see> interface that should be found.</param>
			/// <returns>A <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity">data</see> 
			/// element with a certain name part of this list, otherwise null.</returns>
			public EventMessagePart FindEventMessage(string eventMessageName)
			{
				// Linear search; if names repeat, the first match in list order is returned.
				foreach (EventMessagePart eventMessage in this)
				{
					if (eventMessage.Name == eventMessageName)
					{
						return eventMessage;
					}
				}
				return null;
			}

			#endregion

			#endregion

			#region Private Part

			#region Methods

			#endregion

			#region EntityList Overrides

			#region Check methods

			/// <summary>
			/// Checks if a <see cref="NamedEntity.EntityId">simple</see> model item can be added.
			/// </summary>
			/// <param name="item">The item to check if added.</param>
			/// <param name="errorHandling">Behavior of the check in cause of errors.</param>
			/// <param name="messages">Optional <see cref="torneTec.SystemDesk.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
			/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
			protected override bool CheckAddListItem(EventMessagePart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				// the default implementation also calls CheckGetNamespaceContext
				// that might fail if no owning member or alenamespace is assigned

				bool value = base.CheckAddListItem(item, errorHandling, messages);
				// Adding requires a readable namespace context because the next step casts it to
				// InterfaceType.
				value = value && CheckGetNamespaceContext(errorHandling, messages);
				// The owning interface must allow its parts to be written, otherwise the add is
				// refused.
				value = value && InterfaceType.CheckPartsWriteable((InterfaceType)NamespaceContext, errorHandling, messages);
				return value;
			}

			#endregion

			#endregion

			#region Constructors

			/// <summary>
			/// Protected constructor for copy operation.
			/// </summary>
			protected EventMessageList(EventMessageList source, CopyKind copyKind, ICopyProtocol copyProtocol)
				: base(source, copyKind, copyProtocol)
			{
				// Both copy kinds need no extra state here; the base copies the items.
				switch (copyKind)
				{
					case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
						break;

					case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
						break;

					default:
						string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(msg);
				}
			}

			#endregion

			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
				// Returns the copy already made for this list so the list is copied only once per
				// copy run.
				if (copyProtocol.Contains(this))
				{
					return copyProtocol[this];
				}
				else
				{
					EventMessageList result = new EventMessageList(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
					// Finishes the copy the way a mapper-loaded list is finished.
					result.InitializeByORMapper();
					return result;
				}
			}
			private void InitializeByConstructor()
			{
				if (this.GetType() == typeof(SenderReceiverInterfaceType.EventMessageList))
				{
					this.InitializeSubsettedRolls();
				}
			}

			#endregion

			#region EntityBase Override Operations

			/// <summary>
			/// Shallows copy.
			/// </summary>
			/// <returns>The result of the shallow copy operation.</returns>
			public override object ShallowCopy()
			{
				// A null protocol is passed because a shallow copy tracks no copied objects.
				EventMessageList result = new EventMessageList(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
				result.InitializeByORMapper();
				return result;
			}
			#endregion
		}
		#endregion
	}
	#endregion
	#endregion
}
