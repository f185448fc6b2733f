using System;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	/// <summary>
	/// A base collection for collections of interface elements within an entity, such as operations or parameters parts.
	/// </summary>
	[Serializable]
	public abstract class InterfaceElementCollection<InterfaceElementPartType> : SoftwareSystemBaseCollection<InterfaceElementPartType> where InterfaceElementPartType:InterfaceElementPart
	{
		internal InterfaceElementCollection(INamespace namespaceContext)
			: base(namespaceContext)
		{
			this.InitializeByConstructor();
		}

		/// <summary>
		/// The base add runs first, so handlers see the item already in the collection. Nothing
		/// fires while DoNotify is false, and a delivered item may be null if the base accepts
		/// null.
		/// </summary>
		protected override void InternalAdd(InterfaceElementPartType item, bool bare)
		{
			base.InternalAdd(item, bare);
			if (interfaceElementAdded != null && DoNotify)
				interfaceElementAdded(item);
		}

		/// <summary>
		/// Same ordering as InternalAdd: the item is inserted at the index before handlers are
		/// called.
		/// </summary>
		protected internal override void InternalInsert(int index, InterfaceElementPartType item)
		{
			base.InternalInsert(index, item);
			if (interfaceElementAdded != null && DoNotify)
				interfaceElementAdded(item);
		}

		/// <summary>
		/// Removed fires only when the base reports an actual removal. An item that is not in the
		/// collection raises nothing and returns false.
		/// </summary>
		protected override bool InternalRemove(InterfaceElementPartType item, bool bare)
		{
			if (base.InternalRemove(item, bare))
			{
				if (interfaceElementRemoved != null && DoNotify)
					interfaceElementRemoved(item);
				return true;
			}
			return false;
		}

		protected override void InternalReplace(int index, InterfaceElementPartType item)
		{
			// The old item is captured before the replace, because afterwards this index holds the
			// new item. Removed fires for the old item before Added fires for the new one.
			InterfaceElementPartType oldItem = this[index];
			base.InternalReplace(index, item);
			if (interfaceElementRemoved != null && DoNotify)
				interfaceElementRemoved(oldItem);
			if (interfaceElementAdded != null && DoNotify)
				interfaceElementAdded(item);
		}

		/// <summary>
		///     Represents a method for a delegation/event target for the event InterfaceElementAdded.
		/// </summary>
		/// <param name="item">The item being added.</param>
		public delegate void InterfaceElementAddedHandler(InterfaceElementPartType item);
		/// <summary>
		///     Represents a method for a delegation/event target for the event InterfaceElementRemoved.
		/// </summary>
		/// <param name="item">The item being removed.</param>
		public delegate void InterfaceElementRemovedHandler(InterfaceElementPartType item);

		#region Event Definitions

		InterfaceElementAddedHandler interfaceElementAdded;

		/// <summary>
		///     Event that indicates that an item has been added.
		/// </summary>
		public event InterfaceElementAddedHandler InterfaceElementAdded
		{
			// Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls do
			// not lose handlers. Raising the event reads the field without taking that lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				interfaceElementAdded += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				interfaceElementAdded -= value;
			}
		}

		InterfaceElementAddedHandler interfaceElementRemoved;

		/// <summary>
		///     Event that indicates that an item has been removed.
		/// </summary>
		public event InterfaceElementAddedHandler InterfaceElementRemoved
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				interfaceElementRemoved += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				interfaceElementRemoved -= value;
			}
		}
		#endregion
		
		/// <summary>
        ///     Copy-constructor for deep- and shallow-copying instances.
        /// </summary>
        /// <param name="source">The source to copy. Must no be null.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol to use for deep copies. A copy protocol is required for deep copies.</param>
        /// <seealso cref="EntityContainerCollection" />
        protected InterfaceElementCollection(InterfaceElementCollection<InterfaceElementPartType> source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            // No per-kind work is needed at this level, but unknown kinds are still rejected.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
					break;
				case CopyKind.ShallowCopy:
					break;
                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
		private void InitializeByConstructor()
		{
		}	
	}

    
}
