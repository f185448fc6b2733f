/*
 * Holds the operations of a client-server interface type, building each new OperationPart against
 * that interface and exposing it as InterfaceNamespaceContext, a typed view of the inherited
 * NamespaceContext. Reading that property runs a chain: TryGetInterfaceNamespaceContext calls
 * CheckGetInterfaceNamespaceContext, which clears stale errors, runs the base namespace check and
 * then the subsetted-type check, and only if both pass casts NamespaceContext. Copies go through
 * the copy constructor followed by InitializeByORMapper, with deep copies first asking the copy
 * protocol whether this collection already has a clone.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    [Serializable]
    [NotificationDelegation("InterfaceNamespaceContext", "NamespaceContext")]
	public class OperationCollection : InterfaceElementCollection<OperationPart>
	{
		/// <summary>
		/// Key under which errors for InterfaceNamespaceContext are kept in PropertyErrorMessages;
		/// it carries a Gui suffix, so it differs from the property name itself.
		/// </summary>
		private const string InterfaceNamespaceContextPropertyName = "InterfaceNamespaceContextGui";
		
		internal OperationCollection(ClientServerInterfaceType namespaceContext)
			: base(namespaceContext)
		{
			this.InitializeByConstructor();
		}

		/// <summary>
		/// Convenience overload that reports all messages by forwarding to the overload below.
		/// </summary>
		public bool CheckAddNewOperation(params EntityMessageContainer[] messages)
		{
			return this.CheckAddNewOperation(ErrorHandlingEnum.AllMessages, (EntityMessageContainer[])messages);
		}

		public bool CheckAddNewOperation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return this.CheckAddNew(errorHandling, messages);
		}

		public OperationPart AddNewOperation()
		{
			return this.AddNew();
		}
	
		/// <summary>
		/// Each new operation is bound to the current InterfaceNamespaceContext, which comes back
		/// as null rather than throwing when the subsetted check fails.
		/// </summary>
		public override OperationPart CreateNew()
		{
			return new OperationPart(InterfaceNamespaceContext);
		}
		
		/// <summary>
        ///     Copy-constructor for deep- and shallow-copying instances.
        /// </summary>
        /// <param name="source">The source to copy. Must no be null.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol to use for deep copies. A copy protocol is required for deep copies.</param>
        /// <seealso cref="EntityContainerCollection" />
        protected OperationCollection(OperationCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            // The base constructors do the actual copying; both valid kinds need no extra work
            // here, and any other CopyKind value raises an ArgumentException.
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
		
		public bool CheckGetInterfaceNamespaceContext(params EntityMessageContainer[] messages)
		{
			return CheckGetInterfaceNamespaceContext(ErrorHandlingEnum.AllMessages, (EntityMessageContainer[]) messages);
		}

		/// <summary>
		/// With DeleteErrors, the stored error for this property is cleared before checking again.
		/// The &amp;&amp; makes the subsetted-type check run only when the base namespace check has
		/// passed.
		/// </summary>
		internal bool CheckGetInterfaceNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DeleteErrors)
			{
				PropertyErrorMessages.Remove(InterfaceNamespaceContextPropertyName);
			}
			bool success = CheckGetNamespaceContext(errorHandling, messages);
			success = success && InternalCheckGetInterfaceNamespaceContext(errorHandling, messages);
			return success;
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// copyProtocol is dereferenced, so it must not be null. If this collection was already
			// copied during the same deep copy, the existing clone is returned, so shared or
			// cyclic references all end up at a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OperationCollection clone = new OperationCollection(this, CopyKind.DeepCopy, copyProtocol);
			clone.InitializeByORMapper();
			return clone;
		}

		private ClientServerInterfaceType GetInterfaceNamespaceContext()
		{
			// Plain cast; it is reached only after CheckGetInterfaceNamespaceContext has
			// succeeded.
			return (ClientServerInterfaceType) this.NamespaceContext;
		}
		
		private void InitializeByConstructor()
		{
			// Note: This check is required so that the subsetted roles are initialized only for an instance of OperationCollection class,
			// not for a collection instance derived from this class.
			if (GetType() == typeof (OperationCollection))
			{
				InitializeSubsettedRolls();
			}
			
		}	
		
		/// <summary>
		/// Accessor method for retrieving the computed value of the InterfaceNamespaceContext property.
		/// </summary>
		/// <seealso cref="EntityFoundation.EntityMessageCategoryEnum.Consistency"/>
		/// <seealso cref="ReadOnlyPropertyAttribute"/>
  		[System.ComponentModel.Category("Debug")]
		public virtual ClientServerInterfaceType InterfaceNamespaceContext
		{
			get
			{
				ClientServerInterfaceType clientServerInterfaceNamespaceContext;
				// ReturnFalse mode: a failed check yields null instead of reporting messages, and
				// the boolean result is ignored.
				TryGetInterfaceNamespaceContext(out clientServerInterfaceNamespaceContext, ErrorHandlingEnum.ReturnFalse, new EntityMessageContainer[]{});
                return clientServerInterfaceNamespaceContext;
			}
		}

		internal bool InternalCheckGetInterfaceNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Hands NamespaceContext, together with both property names, to
			// EntityBase.CheckGetSubsettedProperty to decide whether it can be read as a
			// ClientServerInterfaceType.
			return EntityBase.CheckGetSubsettedProperty<ClientServerInterfaceType>(NamespaceContext, "NamespaceContext", "InterfaceNamespaceContext", this, errorHandling, messages);
		}

		public override object ShallowCopy()
		{
			// No copy protocol is passed; the shallow branches of the copy constructors shown
			// never read it.
			OperationCollection clone = new OperationCollection(this, CopyKind.ShallowCopy, null);
			clone.InitializeByORMapper();
			return clone;
		}

		private bool TryGetInterfaceNamespaceContext(out ClientServerInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			// value is assigned on both paths, as an out parameter requires; on failure it is null
			// and false is returned.
			if (CheckGetInterfaceNamespaceContext(errorHandling, messages))
			{
				value = GetInterfaceNamespaceContext();
			} 
			else 
			{
				retVal = false;
				value = null;
			}
			return retVal;
		}
		
		public bool TryGetInterfaceNamespaceContext(out ClientServerInterfaceType value, params EntityMessageContainer[] messages)
		{
			return TryGetInterfaceNamespaceContext(out value, ErrorHandlingEnum.AllMessages, (EntityMessageContainer[]) messages);
		}
	}
}
