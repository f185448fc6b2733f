/*
 * Base list for entity members that remembers the namespace they belong to, kept in one private
 * field. The constructor taking a namespace rejects null, while the parameterless one used for
 * serialization leaves it unset. Reads and writes go through paired Check, Try and plain methods:
 * the read check only clears stored errors and always succeeds, the write check defers to
 * CheckIsWriteable, and a successful write raises a change notification only when the reference
 * actually changes. Deep copies redirect the namespace to its clone through the copy protocol.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;


namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
	/// <summary>
	/// A base collection for all collection members of an entity.
	/// </summary>
	[Serializable]
	public abstract class SoftwareSystemBaseCollection<T> : OrderedEntityList<T> where T : INamedEntity, IEntityBase, ISortable
	{
		/// <summary>
		/// Key of this property's entry in PropertyErrorMessages, removed whenever a check runs
		/// with DeleteErrors.
		/// </summary>
		private const string NamespaceContextPropertyName = "NamespaceContextGui";
		
		private INamespace namespaceContext;
		
		internal SoftwareSystemBaseCollection(INamespace namespaceContext)
		{
			if (namespaceContext == null)
			{
				throw new ArgumentNullException("namespaceContext");
			}
			this.namespaceContext = namespaceContext;
		}

		// default constructor is only needed for serialization; will not be called manually
		protected SoftwareSystemBaseCollection()
		{
		}
	
		/// <summary>
		///     Returns a read-only version of the collection.
		/// </summary>
		/// <returns>An IReadOnlyEntityList&lt;T&gt; instance providing read-only access to the collection.</returns>
		public IReadOnlyEntityList<T> AsReadOnly()
		{
			// Returns a new ReadOnlyEntityList wrapper around this collection on each call.
			return new ReadOnlyEntityList<T>(this);
		}

		public void InternalSetNamespace(EntityFoundation.Core.Namespace owner)
		{
			// Assigns the field directly, skipping both the writeability check of
			// TrySetNamespaceContext and the change notification of SetNamespaceContext.
			namespaceContext = owner;
		}

                
        /// <summary>
        ///     Copy-constructor for deep- and shallow-copying instances.
        /// </summary>
        /// <param name="source">The source to copy. Must no be null.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol to use for deep copies. A copy protocol is required for deep copies.</param>
        /// <seealso cref="EntityContainerCollection" />
        protected SoftwareSystemBaseCollection(SoftwareSystemBaseCollection<T> source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            // Only a deep copy needs extra work, remapping the namespace; any value other than the
            // two known kinds raises an ArgumentException.
            switch(copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    break;
                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
		
		public bool CheckGetNamespaceContext(params EntityMessageContainer[] messages)
		{
			return this.CheckGetNamespaceContext(ErrorHandlingEnum.AllMessages, (EntityMessageContainer[]) messages);
		}

		internal bool CheckGetNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DeleteErrors)
			{
				PropertyErrorMessages.Remove(NamespaceContextPropertyName);
			}

			// No condition is checked, so reading NamespaceContext never fails and the private
			// TryGetNamespaceContext always returns true.
			return true;
		}
		
		public bool CheckSetNamespaceContext(INamespace value, params EntityMessageContainer[] messages)
		{
			return CheckSetNamespaceContext(value, ErrorHandlingEnum.AllMessages, (EntityMessageContainer[]) messages);
		}

		internal bool CheckSetNamespaceContext(INamespace value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DeleteErrors)
			{
				PropertyErrorMessages.Remove(NamespaceContextPropertyName);
			}
			// Writing is allowed exactly when CheckIsWriteable passes; the value itself is not
			// examined, so null gets through this check.
			return CheckIsWriteable(errorHandling, messages);
		}

		private INamespace GetNamespaceContext()
		{
			return namespaceContext;
		}
		
		private void InitializeByConstructor()
		{
			
		}

		/// <summary>
		///     Performs extra initialization steps for collection instances requested via deep copy.
		/// </summary>
		/// <param name="source">The copy source</param>
		/// <param name="copyProtocol">The copy protocol</param>
		private void InitializeForDeepCopy(SoftwareSystemBaseCollection<T> source, ICopyProtocol copyProtocol)
		{
			// Points the clone at the copy of the source's namespace held by the copy protocol. If
			// the source has no namespace or the protocol maps it to null, the field stays null,
			// and the as cast also leaves null when the mapped object is not an INamespace.
			if (source.namespaceContext != null && copyProtocol[source.namespaceContext] != null)
			{
				namespaceContext = copyProtocol[source.namespaceContext] as INamespace;
			}
		}
		
		/// <summary>
		/// Accessor for the NamespaceContext property.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public virtual INamespace NamespaceContext
		{
			get
			{
				INamespace namespaceContext;
				// ReturnFalse mode with no message containers; the try result is discarded and the
				// local simply holds the field value.
				TryGetNamespaceContext(out namespaceContext, ErrorHandlingEnum.ReturnFalse, new EntityMessageContainer[]{});
                return namespaceContext;
			}
			protected set
			{
				// Protected setter; when the collection is not writeable the assignment is
				// silently dropped, since the false result is discarded.
				TrySetNamespaceContext(value, ErrorHandlingEnum.ReturnFalse, new EntityMessageContainer[]{});
			}
		}

		internal void SetNamespaceContext(INamespace value)
		{
			// With interface-typed operands != compares references, so assigning the same instance
			// again raises no NotifyPropertyChanged, while a distinct object always does.
			if (namespaceContext != value)
			{
				namespaceContext = value;
				NotifyPropertyChanged("NamespaceContext");
			}
		}
		
		private bool TryGetNamespaceContext(out INamespace value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (CheckGetNamespaceContext(errorHandling, messages))
			{
				value = GetNamespaceContext();
			} 
			else 
			{
				retVal = false;
				value = null;
			}
			return retVal;
		}
		
		public bool TryGetNamespaceContext(out INamespace value, params EntityMessageContainer[] messages)
		{
			return TryGetNamespaceContext(out value, ErrorHandlingEnum.AllMessages, (EntityMessageContainer[]) messages);
		}

		private bool TrySetNamespaceContext(INamespace value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			if (CheckSetNamespaceContext(value, errorHandling, messages))
			{
				// Reached only after the write check passed; on failure the field is left
				// unchanged and false is returned.
				SetNamespaceContext(value);
			} 
			else 
			{
				retVal = false;
			}
			return retVal;
		}

		public bool TrySetNamespaceContext(INamespace value, params EntityMessageContainer[] messages)
		{
			return TrySetNamespaceContext(value, ErrorHandlingEnum.AllMessages, (EntityMessageContainer[]) messages);
		}
	}
}
