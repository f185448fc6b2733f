using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	#region Identifiable
	/// <summary>
	/// This class represents the base object for all hierarchically ordered objects in SystemDesk that need to have a global unique identifier.
	/// A global unique identifier is a guid that is generated upon construction.
	/// Object with global unique identifier are e.g. Variables, Functions, RootNodes, AutomationUnits that can be used by other objects to
	/// reference them.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(GlobalizedExpandableObjectConverter))]
	public abstract class Identifiable : HierarchicallyEntity,
		IIdentifiable, IContainsCustomAttributes, IEntityId, IPossibleORefTarget
	{
		#region Protected constants
		/// <summary>
		/// These names match the Gui properties below and are the keys under which
		/// PropertyErrorMessages holds errors, so renaming a Gui property means changing its
		/// constant too.
		/// </summary>
		protected const string CustomAttributesPropertyName = "CustomAttributesGui";
		protected const string CustomFileAttributesPropertyName = "CustomFileAttributesGui";
		protected const string CustomStringAttributesPropertyName = "CustomStringAttributesGui";
        #endregion

        #region Private constants
        /// <summary>
        /// This is the PropertyErrorMessages key for the id; it is cleared in CheckGetId when the
        /// Gui error handling is used.
        /// </summary>
        private const string IdPropertyName = "IdGui";
		#endregion

		#region Member Variables
		/// <summary>
		/// This is the root of the custom attribute subtree. The file and string lists are
		/// registered in it, and it is registered in OwnedEntities. It may be null when neither
		/// sublist is in use.
		/// </summary>
		private UnionEntityList<CustomAttribute> customAttributes;

		private EntityList<CustomFileAttribute> customFileAttributes;

		private EntityList<StringAttribute> customStringAttributes;

		/// <summary>
		/// Each constructor path assigns this. A new object gets a fresh Guid, a shallow copy takes
		/// the source value, and a deep copy gets a fresh Guid.
		/// </summary>
		private Guid id;
		#endregion

		#region Class Functions
		/// <summary>
		/// This function searches the associated pool for the object with the "targetGuid" parameter. 
		/// If no pool is active or no such object is found NULL is returned.
		/// </summary>
		/// <param name="targetType">Type of the object that has to be found in the associated pool.</param>
		/// <param name="targetGuid">Global unique guid that identifies the object that has to be found in the associated pool.</param>
		/// <returns>The object with the "targetGuid" parameter. If no pool is active or no such object is found NULL is returned.</returns>
		public static IIdentifiable GetObject(Type targetType, Guid targetGuid)
		{
			// Without an active pool no lookup is possible, so null is returned.
			if (Pool != null)
			{
				// The "as" cast also yields null when the pool holds an object under that Guid
				// that is not IIdentifiable.
				return Pool.GetObject(targetType, targetGuid) as IIdentifiable;
			}
			return null;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// This constructor is the standard constructor for Identifiable object that need to have a global unique identifier.
		/// </summary>
		public Identifiable() : this((HierarchicallyEntity)null)
		{
		}

		/// <summary>
		/// Constructs an Identifiable object that owns the parameter owner HierarchicallyEntity object.
		/// </summary>
		/// <param name="owner">The owner of the new Identifiable object.</param>
		public Identifiable(HierarchicallyEntity owner) : base(owner)
		{
			// A fresh Guid per instance is what lets the pool and object references find this
			// object.
			this.id = Guid.NewGuid();

			this.InitializeByConstructor();
		}

		#endregion

		#region Update functions
		/// <summary>
		/// Sets the private data members of the current Identifiable object to the values 
		/// of the parameter Identifiable object.
		/// </summary>
		/// <param name="sourceEntity">The source entity (e.g. with update data).</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Only if custom file attributes or custom string attributes are used (customAttributes must be initialized).
			if (((Identifiable)sourceEntity).customFileAttributes != null || ((Identifiable)sourceEntity).customStringAttributes != null)
			{
				// The lists must exist before the base update runs, or the custom attribute data
				// of the source would have no list to land in. This is skipped when the source
				// uses neither list, so it does not create empty lists.
				this.InitializeCustomAttributes();
			}

			// This runs after the lists are prepared, because the base update may fill them.
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// This function is invoked after the update function is done.
		/// The customStringAttributes and customFileAttributes EntityLists are set to NULL, if they are empty.
		/// If both are NULL, the customAttributes EntityList is also set to NULL.
		/// </summary>
		protected override void AfterDeepUpdate()
		{
			// Both sublists must exist and both be empty. If either one still holds an attribute,
			// the whole subtree is kept.
			if (this.customStringAttributes != null
				&& this.customStringAttributes.Count == 0
				&& this.customFileAttributes != null
				&& this.customFileAttributes.Count == 0)
			{
				// Each list is unregistered from OwnedEntities and from the union before the field
				// is nulled, so that no registration is left pointing at a dropped list.
				this.OwnedEntities.UnregisterEntityList(this.customStringAttributes);
				if (this.customAttributes != null)
				{
					this.customAttributes.UnregisterEntityList(this.customStringAttributes);
				}
				this.customStringAttributes = null;

				this.OwnedEntities.UnregisterEntityList(this.customFileAttributes);
				if (this.customAttributes != null)
				{
					this.customAttributes.UnregisterEntityList(this.customFileAttributes);
				}
				this.customFileAttributes = null;
			}
			// The union is only a container for the two sublists, so once neither sublist remains
			// it is dropped as well.
			if (this.customFileAttributes == null && this.customStringAttributes == null)
			{
				this.customAttributes = null;
			}

			// The base runs after the lists are trimmed, so it sees the final state.
			base.AfterDeepUpdate();
		}



		/// <summary>
		/// This function compares this Identifiable object with an source EntityBase object.
		/// </summary>
		/// <param name="sourceEntity">The source entity (e.g. with update data).</param>
		/// <returns>True if both EntityBase objects are identically, otherwise false.</returns>
		internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
		{
			bool identically;

			identically = base.AreDeepUpdateIdentically(sourceEntity);

			// If the source is not an Identifiable, the base result stands unchanged.
			if (identically && (sourceEntity is Identifiable))
			{
				// Objects count as identical only when they have the same runtime type, both ids
				// pass their checks, and the Guids are equal. A subclass instance with the same id
				// therefore does not match.
				identically = sourceEntity != null && this.GetType() == sourceEntity.GetType();
				identically = identically && this.CheckGetId();
				identically = identically && ((Identifiable)sourceEntity).CheckGetId();
				identically = identically && this.Id.Equals(((Identifiable)sourceEntity).Id);
			}

			return identically;
		}

		#endregion

		#region Deep copy functions
		/// <summary>
		/// Initialize the EntityBase object through the parameter Identifiable object for the deep copy process.
		/// </summary>
		/// <param name="source">The parameter Identifiable object.</param>
		/// <param name="copyProtocol">The current deep copy protocol.</param>
		private void InitializeForDeepCopy(Identifiable source, ICopyProtocol copyProtocol)
		{
			// A deep copy must not share the source's Guid. This overwrites the id that
			// InitializePrimitivesForCopy set just before.
			this.id = System.Guid.NewGuid();
		}
		#endregion

		internal override void SetOwner(HierarchicallyEntity value)
		{
			base.SetOwner(value);

			// ownerId is only updated when the new owner is an Identifiable. For any other owner,
			// or null, the previous ownerId is kept.
			Identifiable owner = value as Identifiable;
			if (owner != null)
			{
				this.ownerId = owner.Id;
			}
		}

		/// <summary>
		/// Deletes this HierarchicallyEntity object and calls recursive all its owned HierarchicallyEntitys delete function.
		/// If Pool is active, all object references that target this object are notified about the deletion.
		/// </summary>
		public override void Delete()
		{
			// Notification needs the pool to find the references. Without one, only the base
			// delete runs.
			if (Pool != null)
			{
                // Types that do not allow themselves as reference targets are skipped, so none of
                // their references are notified.
                if (this.ORefTargetAllowed)
                {
                    // References are looked up by this object's Guid, so the id must still be
                    // unchanged at this point.
                    IList orList = Pool.GetORForTarget(this.id);
                    foreach (ObjectReference objectReference in orList)
                    {
                        // References are notified before base.Delete runs, while this object and
                        // its owned entities are still in place.
                        objectReference.TargetNotifyDeleted(this, EventArgs.Empty);
                    }
                }
            }
			base.Delete();
		}

		/// <summary>
		/// This function initializes the necessary members for custom attributes.
		/// </summary>
		public virtual void InitializeCustomAttributes()
		{
			// Only customFileAttributes is tested, so once the file list exists, repeated calls do
			// nothing.
			if (this.customFileAttributes == null)
			{
				this.customAttributes = new UnionEntityList<CustomAttribute>();
				// The union is registered in OwnedEntities. The two sublists are registered only
				// in the union, which makes them part of the owned tree through it.
				this.OwnedEntities.RegisterEntityList(this.customAttributes);

				this.customFileAttributes = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<CustomFileAttribute>();
				this.customAttributes.RegisterEntityList(this.customFileAttributes);

				this.customStringAttributes = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<StringAttribute>();
				this.customAttributes.RegisterEntityList(this.customStringAttributes);
			}
		}

		/// <summary>
		/// This function determines whether the Identifiable object may be accessed by ORB.
		/// </summary>
        /// The Identifiable is accessible over the ORB by default. 
        /// If you don’t want to have an Identifiable accessible over the ORB you have to override the function ORefTargetAllowed, like the following example shows: 
        /// 
        /// <code>
        /// public override bool ORefTargetAllowed
        /// {
        ///     get
        ///     {
        ///         return false;
        ///     }
        /// }
        /// </code>
        /// 
		/// <returns>True if the Identifiable object is accessible by ORB, otherwise false.</returns>
		public virtual bool ORefTargetAllowed
        {
			// The default is true. Subclasses return false to stay out of object reference
			// lookups, and Delete then skips notifying references.
			get
			{
				return true;
			}
		}



		/// <summary>
		/// Update Pool with updated EntityInfo
		/// </summary>
		/// <param name="propertyName">Property that has been updated.</param>
		/// <param name="value">New property value.</param>
		protected void UpdateEntityInfo(String propertyName, object value)
		{
			// Without a pool there is nothing to keep in sync, so the update is dropped.
			if (Pool != null)
			{
				Pool.UpdateEntityInfo(this, propertyName, value);
			}
		}

		#region Constructors
		/// <summary>
		/// The ORMapper-Constructor initializes the class.
		/// </summary>
		/// <param name="init">ORMapper data.</param>
		public Identifiable(ORInitialize init) : base(init)
		{
			// Custom attributes must always be initialized
			this.customAttributes = new UnionEntityList<CustomAttribute>();
			// The mapper needs all three lists to exist while it loads. InitializeByORMapper later
			// removes them again if they stay empty.
			this.customStringAttributes = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<StringAttribute>();
			this.customFileAttributes = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<CustomFileAttribute>();

			// Only Initialize runs here. InternalInitialize runs later in InitializeByORMapper.
			this.Initialize();
		}

		/// <summary>
		/// Constructs a copy of the parameter Identifiable object by using the adequate copy mechanism which is identified by the parameter copyKind.\n
		/// Following copyKind are possible:
		/// \li \ref ShallowCopy : Copies just the properties of the identifiable object inlcuding GUID but not its owned entities.\n
		/// \li \ref DeepCopy : Copies all owned entities recursively with new GUIDs besides properties that are marked as reference property.\n
		/// 
		/// Following description explains the details of the two mechansim:
		/// The \ref DeepCopy scheme is used to copy an object and its owned entities. The reference targets of the 
		/// properties of the identifiables are adjusted if they are targets within the copying scope. If the reference targets of reference 
		/// properties are outside the copying scope, the source object are used for the new target property, except for reference targets 
		/// that are part of the copying scope but that are not epxlicitly owned (zwischenwirt objects). Take care that the source object 
		/// that is used in case of external targets is not deleted so that an unwanted deletion request is thrown.
		/// 
		/// \param source The source object.
		/// \param copyKind Describes the copy mechanism.
		/// \param copyProtocol Describes the copy protocol which needed for cloning.
		/// </summary>
		protected Identifiable(Identifiable source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// The two copy kinds treat lists and ids differently. A deep copy keeps a null list as
			// null and ends with a fresh Guid. A shallow copy always ends with three non-null
			// lists and keeps the source Guid.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// ownerId points at the copy of the owner only when the owner was itself
					// copied in this protocol and its copy is an Identifiable. For example, if
					// owner A was copied to A', ownerId becomes A'.Id. If the owner lies outside
					// the copy scope, ownerId is Guid.Empty.
					this.ownerId = source.CheckGetOwner() && source.Owner != null && copyProtocol.Contains(source.Owner) && copyProtocol[source.Owner] is Identifiable ? (copyProtocol[source.Owner] as Identifiable).Id : Guid.Empty;

					// A null source list stays null, so the copy uses exactly the lists the source
					// used.
					if (source.customAttributes != null)
					{
						this.customAttributes = source.customAttributes.DeepCopy(copyProtocol) as UnionEntityList<CustomAttribute>;
					}
					else
					{
						this.customAttributes = null;
					}

					if (source.customStringAttributes != null)
					{
						this.customStringAttributes = source.customStringAttributes.DeepCopy(copyProtocol) as EntityList<StringAttribute>;
					}
					else
                    {
                        this.customStringAttributes = null;
					}

					if (source.customFileAttributes != null)
					{
						this.customFileAttributes = source.customFileAttributes.DeepCopy(copyProtocol) as EntityList<CustomFileAttribute>;
					}
					else
					{
						this.customFileAttributes = null;
					}

                    // This must run before InitializeForDeepCopy. Swapping the two calls would
                    // leave the deep copy with the source's Guid.
                    this.InitializePrimitivesForCopy(source);

					this.InitializeForDeepCopy(source, copyProtocol);
					break;

				// A shallow copy keeps the source Guid, so the pool can match the copy to the
				// source during an update.
				case CopyKind.ShallowCopy:
					if (source.customAttributes != null)
					{
						this.customAttributes = source.customAttributes.ShallowCopy() as UnionEntityList<CustomAttribute>;
					}
                    else
                    {
                        // Missing lists are replaced with empty ones, so code working on a shallow
                        // copy can rely on all three lists being non-null.
                        this.customAttributes = new UnionEntityList<CustomAttribute>();
					}

					if (source.customStringAttributes != null)
					{
						this.customStringAttributes = source.customStringAttributes.ShallowCopy() as EntityList<StringAttribute>;
					}
                    else
                    {
                        this.customStringAttributes = new EntityList<StringAttribute>();
					}

					if (source.customFileAttributes != null)
					{
						this.customFileAttributes = source.customFileAttributes.ShallowCopy() as EntityList<CustomFileAttribute>;
					}
                    else
                    {
                        this.customFileAttributes = new EntityList<CustomFileAttribute>();
					}

                    this.InitializePrimitivesForCopy(source);

					this.InitializeForShallowCopy(source);
					break;

				default:
					// Any CopyKind other than DeepCopy or ShallowCopy is rejected, so the object
					// is never left half-built.
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}
		#endregion

		#region Check functions
		/// <summary>
		/// This function checks whether the member variable customAttributes has a valid value.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		private bool CheckCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;

			// InternalCheckCustomAttributes is the virtual hook for subclass rules. The chain
			// stops at the first failing check.
			isValid = isValid && this.InternalCheckCustomAttributes(errorHandling, messages);

			return isValid;
		}

		/// <summary>
		/// This function checks whether the member variable customFileAttributes has a valid value.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		private bool CheckCustomFileAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;

			isValid = isValid && this.InternalCheckCustomFileAttributes(errorHandling, messages);

			return isValid;
		}

		/// <summary>
		/// This function checks whether the member variable customStringAttributes has a valid value.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		private bool CheckCustomStringAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;

			isValid = isValid && this.InternalCheckCustomStringAttributes(errorHandling, messages);

			return isValid;
		}

		/// <summary>
		/// This function checks whether all custom attributes are set in a valid way. The function returns false if
		/// one custom attribute of one custom attributes is not set in a valid way.
		/// The meaning of a valid way of a custom attribute is described in the documentation of the virtual
		/// function CheckCustomAttributes of class CustomAttribute.
		/// </summary>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if all custom attributes are set in a valid way.</returns>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttribute.CheckCustomAttributes"/>
		public virtual bool CheckGetCustomAttributes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetCustomAttributes(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// This function checks whether all custom attributes are set in a valid way. The function returns false if
		/// one custom attribute of one custom attributes is not set in a valid way.
		/// The meaning of a valid way of a custom attribute is described in the documentation of the virtual
		/// function CheckCustomAttributes of class CustomAttribute.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if all custom attributes are set in a valid way.</returns>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttribute.CheckCustomAttributes"/>
		internal virtual bool CheckGetCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Any earlier Gui error for this property is removed before checking, so a passing
            // check leaves no stale message behind.
            if (errorHandling == ErrorHandlingEnum.Gui)
			{
                PropertyErrorMessages.Remove(CustomAttributesPropertyName);
            }

			// Only the member check and the subclass check are combined here.
			bool isValid = this.CheckCustomAttributes(errorHandling, messages);
			isValid = isValid && this.InternalCheckGetCustomAttributes(errorHandling, messages);

			return isValid;
		}

		/// <summary>
		/// This function checks whether all custom file attributes are set in a valid way. The function returns false if
		/// one custom file attribute of one custom file attributes is not set in a valid way.
		/// The meaning of a valid way of a custom file attribute is described in the documentation of the virtual
		/// function CheckCustomAttributes of class CustomAttribute.
		/// </summary>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if all custom file attributes are set in a valid way.</returns>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttribute.CheckCustomAttributes"/>
		public virtual bool CheckGetCustomFileAttributes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetCustomFileAttributes(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// This function checks whether all custom file attributes are set in a valid way. The function returns false if
		/// one custom file attribute of one custom file attributes is not set in a valid way.
		/// The meaning of a valid way of a custom file attribute is described in the documentation of the virtual
		/// function CheckCustomAttributes of class CustomAttribute.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if all custom file attributes are set in a valid way.</returns>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttribute.CheckCustomAttributes"/>
		internal virtual bool CheckGetCustomFileAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.Gui)
			{
                PropertyErrorMessages.Remove(CustomFileAttributesPropertyName);
            }

			// The file list check also requires the union check to pass, because the file list
			// lives inside the union.
			bool isValid = this.CheckCustomFileAttributes(errorHandling, messages);
			isValid = isValid && this.CheckGetCustomAttributes(errorHandling, messages);

			isValid = isValid && this.InternalCheckGetCustomFileAttributes(errorHandling, messages);

			return isValid;
		}

		/// <summary>
		/// This function checks whether all custom string attributes are set in a valid way. The function returns false if
		/// one custom string attribute of one custom string attributes is not set in a valid way.
		/// The meaning of a valid way of a custom string attribute is described in the documentation of the virtual
		/// function CheckCustomAttributes of class CustomAttribute.
		/// </summary>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if all custom string attributes are set in a valid way.</returns>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttribute.CheckCustomAttributes"/>
		public virtual bool CheckGetCustomStringAttributes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetCustomStringAttributes(ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// This function checks whether all custom string attributes are set in a valid way. The function returns false if
		/// one custom string attribute of one custom string attributes is not set in a valid way.
		/// The meaning of a valid way of a custom string attribute is described in the documentation of the virtual
		/// function CheckCustomAttributes of class CustomAttribute.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if all custom string attributes are set in a valid way.</returns>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttribute.CheckCustomAttributes"/>
		internal virtual bool CheckGetCustomStringAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.Gui)
			{
                PropertyErrorMessages.Remove(CustomStringAttributesPropertyName);
            }

			// As with file attributes, the string list is only valid if its parent union is valid
			// too.
			bool isValid = this.CheckCustomStringAttributes(errorHandling, messages);
			isValid = isValid && this.CheckGetCustomAttributes(errorHandling, messages);

			isValid = isValid && this.InternalCheckGetCustomStringAttributes(errorHandling, messages);

			return isValid;
		}


		internal virtual bool CheckGetId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.Gui)
			{
                // Any earlier Gui error for the id is removed before rechecking, so a passing
                // check leaves no stale message.
                PropertyErrorMessages.Remove(IdPropertyName);
            }

			bool isValid = this.CheckId(errorHandling, messages);
			// InternalCheckGetId is the hook that subclasses may override to reject the id.
			isValid = isValid && this.InternalCheckGetId(errorHandling, messages);

			return isValid;
		}

		/// <summary>
		/// Checks whether computed or automatically set values
		/// inside the Identifiable object are valid or not
		/// </summary>
		/// <param name="messages">Additional invalid messages (optional, default: none)</param>
		/// <returns>True if valid,
		/// false if check functions required</returns>
		public virtual bool CheckGetId(params EntityMessageContainer[] messages)
		{
			// The public overloads use Throw, so a failed check here is reported through the error
			// handling rather than silently.
			return this.CheckGetId(ErrorHandlingEnum.Throw, messages);
		}
		/// <summary>
		/// This function checks whether the member variable id has a valid value.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional; default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		private bool CheckId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isValid = true;

			isValid = isValid && this.InternalCheckId(errorHandling, messages);

			return isValid;
		}
		#endregion

		#region Properties
		// The custom attribute contract reads the lists as sequences.
		IEnumerable<CustomAttribute> IContainsCustomAttributes.CustomAttributes { get { return CustomAttributes; } }
		IEnumerable<CustomFileAttribute> IContainsCustomAttributes.CustomFileAttributes { get { return CustomFileAttributes; } }
		IEnumerable<StringAttribute> IContainsCustomAttributes.CustomStringAttributes { get { return CustomStringAttributes; } }

		/// <summary>
		/// This function gets the custom attributes of this Identifiable object.
		/// </summary>
		[Category("Debug")]
		public virtual IUnionEntityList<CustomAttribute> CustomAttributes
		{
			get
			{
				IUnionEntityList<CustomAttribute> value;

				// Empty error handling is used here, unlike the Gui variant, and the value may be
				// null when no custom attributes are in use.
				this.TryGetCustomAttributes(out value, ErrorHandlingEnum.Empty);

				return value;
			}
		}

		/// <summary>
		/// This function gets the custom attributes of this Identifiable object.
		/// </summary>
		[Category("Advanced")]
		public virtual IUnionEntityList<CustomAttribute> CustomAttributesGui
		{
			get
			{
				IUnionEntityList<CustomAttribute> value;

				// Gui error handling records any error under CustomAttributesPropertyName for
				// display.
				this.TryGetCustomAttributes(out value, ErrorHandlingEnum.Gui);

				return value;
			}
		}

		/// <summary>
		/// This function gets the custom file attributes of this Identifiable object.
		/// </summary>
		[Category("Debug")]
		public virtual IEntityList<CustomFileAttribute> CustomFileAttributes
		{
			get
			{
				IEntityList<CustomFileAttribute> value;

				this.TryGetCustomFileAttributes(out value, ErrorHandlingEnum.Empty);

				return value;
			}
		}

		/// <summary>
		/// This function gets the custom file attributes of this Identifiable object.
		/// </summary>
		[Category("Advanced")]
		public virtual IEntityList<CustomFileAttribute> CustomFileAttributesGui
		{
			get
			{
				IEntityList<CustomFileAttribute> value;

				this.TryGetCustomFileAttributes(out value, ErrorHandlingEnum.Gui);

				return value;
			}
		}

		/// <summary>
		/// This function gets the custom string attributes of this Identifiable object.
		/// </summary>
		[Category("Debug")]
		public virtual IEntityList<StringAttribute> CustomStringAttributes
		{
			get
			{
				IEntityList<StringAttribute> value;

				this.TryGetCustomStringAttributes(out value, ErrorHandlingEnum.Empty);

				return value;
			}
		}

		/// <summary>
		/// This function gets the custom string attributes of this Identifiable object.
		/// </summary>
		[Category("Advanced")]
		public virtual IEntityList<StringAttribute> CustomStringAttributesGui
		{
			get
			{
				IEntityList<StringAttribute> value;

				this.TryGetCustomStringAttributes(out value, ErrorHandlingEnum.Gui);

				return value;
			}
		}
		#endregion

		#region Get functions
		/// <summary>
		/// This function returns the custom attributes of this Identifiable object. 
		/// </summary>
		/// <returns>The value of the member variable customAttributes.</returns>
		protected virtual IUnionEntityList<CustomAttribute> GetCustomAttributes()
		{
			return this.customAttributes;
		}

		/// <summary>
		/// This function returns the custom file attributes of this Identifiable object. 
		/// </summary>
		/// <returns>The value of the member variable customFileAttributes.</returns>
		protected virtual IEntityList<CustomFileAttribute> GetCustomFileAttributes()
		{
			return this.customFileAttributes;
		}

		/// <summary>
		/// This function returns the custom string attributes of this Identifiable object. 
		/// </summary>
		/// <returns>The value of the member variable customStringAttributes.</returns>
		protected virtual IEntityList<StringAttribute> GetCustomStringAttributes()
		{
			return this.customStringAttributes;
		}

		/// <summary>
		/// This function returns the id of this Identifiable object. 
		/// </summary>
		/// <returns>The value of the member variable id.</returns>
		private Guid GetId()
		{
			return this.id;
		}
		#endregion

		#region Properties
		/// <summary>
		/// This function gets the unique ID in the project for the exchange of configuration data.
		/// File: The string is used for exchange of configuration data with file.\n
		/// ECU:  The string is used within the ECU to identify the object. Each device has to take care of
		///       its own ids.
		/// </summary>
		[Browsable(true)]
		public virtual Guid Id
		{
			get
			{
				Guid value;

				// Empty error handling is used, so a failed check yields the default Guid instead
				// of the stored id.
				this.TryGetId(out value, ErrorHandlingEnum.Empty);

				return value;
			}
		}
		#endregion

		/// <summary>
		/// This function calls the initialize functions of all classes in the hierarchy order,
		/// to initialize all class members.
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// This function initializes the Identifiable object for the constructor process.
		/// </summary>
		private void InitializeByConstructor()
		{
			// Initialize runs before InternalInitialize so that this class's own setup comes
			// first.
			this.Initialize();
			this.InternalInitialize();
		}

		/// <summary>
		/// This function initializes the Identifiable object for the ORMapper which allows instantiate a database object 
		/// by SQL-query's.
		/// Empty custom attribute lists are de-initialized.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// After loading, lists that came back empty are dropped. This returns the object to
			// the same state as one that never used custom attributes.
			if (this.customAttributes != null
				&& this.customStringAttributes.Count == 0
				&& this.customFileAttributes != null
				&& this.customFileAttributes.Count == 0)
			{
				this.customStringAttributes = null;
				this.customFileAttributes = null;
				this.customAttributes = null;
			}

			// This runs after trimming, so the base and InternalInitialize see only the lists that
			// remain.
			base.InitializeByORMapper();
			this.InternalInitialize();
		}

		/// <summary>
		/// Initialize the EntityBase object through the parameter HierarchicallyEntity object for the shallow copy process.
		/// </summary>
		/// <param name="source">The parameter Identifiable object.</param>
		private void InitializeForShallowCopy(Identifiable source)
		{
		}

		protected override void UpdateAfterShallowCopy(bool isSource)
		{
			base.UpdateAfterShallowCopy(isSource);

			// Only the copy, not the source, gets its lists ensured. The guard in
			// InitializeCustomAttributes leaves existing lists alone.
			if (!isSource)
			{
				this.InitializeCustomAttributes();
			}
		}

		/// <summary>
		/// Copies public available primitive datatypes and value types that are not part of the runtime configuration.
		/// </summary>
		/// <param name="source">The source of the deep / shallow copy. This source is of same type of this instance.</param>
		private void InitializePrimitivesForCopy(Identifiable source)
		{
			// This copies the Guid as is. For a deep copy, InitializeForDeepCopy replaces it
			// afterward.
			this.id = source.id;
		}

		/// <summary>
		/// This functions initializes all subsetted rolls. Inside this function the EntityLists are initialized to form a tree-structure defined as follow:
		/// 
		/// The rool EntityLists consist of:
		/// \li CustomAttributes
		/// \li CustomFileAttributes
		/// \li CustomStringAttributes
		/// 
		/// where CustomAttributes build the root of a EntityList subtree which consists CustomFileAttributes and CustomStringAttributes.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// The union is registered in OwnedEntities before the sublists are added to it,
			// matching the order used in InitializeCustomAttributes.
			if (this.customAttributes != null)
			{
				this.OwnedEntities.RegisterEntityList(this.customAttributes);
			}

			if (this.customFileAttributes != null)
			{
				this.customAttributes.RegisterEntityList(this.customFileAttributes);
			}

			if (this.customStringAttributes != null)
			{
				this.customAttributes.RegisterEntityList(this.customStringAttributes);
			}

			// The base roles are registered after this class's lists.
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// This function checks whether the member variable customAttributes has a valid value.
		/// The check function succeeds always.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional; default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		protected virtual bool InternalCheckCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always succeeds here. Subclasses override it to add their own rules.
			return true;
		}

		/// <summary>
		/// This function checks whether the member variable customFileAttributes has a valid value.
		/// The check function succeeds always.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional; default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		protected virtual bool InternalCheckCustomFileAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// This function checks whether the member variable customStringAttributes has a valid value.
		/// The check function succeeds always.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional; default: none).</param>
		/// <returns>True if the member variable has a valid value, otherwise false.</returns>
		protected virtual bool InternalCheckCustomStringAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// This function checks whether the custom attributes object has a valid value.
		/// The check function succeeds always.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if the custom attributes object has a valid value.</returns>
		internal virtual bool InternalCheckGetCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// This function checks whether the custom file attributes object has a valid value.
		/// The check function succeeds always.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if the custom file attributes object has a valid value.</returns>
		internal virtual bool InternalCheckGetCustomFileAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// This function checks whether the custom string attributes object has a valid value.
		/// The check function succeeds always.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional, default: none).</param>
		/// <returns>True if the custom string attributes object has a valid value.</returns>
		internal virtual bool InternalCheckGetCustomStringAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		internal virtual bool InternalCheckGetId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// This function checks whether the member variable id has a valid value. The function is invoked by the <see cref="CheckGetId" /> and <see cref="CheckId(ErrorHandlingEnum,EntityMessageContainer[])" /> functions.
		/// </summary>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Additional invalid messages (optional; default: none).</param>
		/// <returns>
		/// True if the member variable has a valid value.
		/// The check function succeeds always. 
		/// </returns>
		private bool InternalCheckId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Initializes all variables.
		/// </summary>
		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Gets the custom attributes of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable customAttributes.</param>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		private bool TryGetCustomAttributes(out IUnionEntityList<CustomAttribute> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			// If the check fails, value is set to null. Under Throw handling, the check is
			// expected to report the failure itself.
			if (this.CheckGetCustomAttributes(errorHandling, messages))
			{
				value = this.GetCustomAttributes();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the custom attributes of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable customAttributes.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		public virtual bool TryGetCustomAttributes(out IUnionEntityList<CustomAttribute> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetCustomAttributes(out value, ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Gets the custom file attributes of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable customFileAttributes.</param>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		private bool TryGetCustomFileAttributes(out IEntityList<CustomFileAttribute> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (this.CheckGetCustomFileAttributes(errorHandling, messages))
			{
				value = this.GetCustomFileAttributes();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the custom file attributes of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable customFileAttributes.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		public virtual bool TryGetCustomFileAttributes(out IEntityList<CustomFileAttribute> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetCustomFileAttributes(out value, ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Gets the custom string attributes of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returned always the value of the member variable customStringAttributes.</param>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		private bool TryGetCustomStringAttributes(out IEntityList<StringAttribute> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (this.CheckGetCustomStringAttributes(errorHandling, messages))
			{
				value = this.GetCustomStringAttributes();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the custom string attributes of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable customStringAttributes.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		public virtual bool TryGetCustomStringAttributes(out IEntityList<StringAttribute> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetCustomStringAttributes(out value, ErrorHandlingEnum.Throw, messages);
		}

		/// <summary>
		/// Gets the id of this Identifiable object.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable id.</param>
		/// <param name="errorHandling">Defines the errorhandling behavior.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		private bool TryGetId(out Guid value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			// The check always passes here unless a subclass overrides InternalCheckGetId.
			if (this.CheckGetId(errorHandling, messages))
			{
				value = this.GetId();
			}
			else
			{
				returnValue = false;
				// On a failed check, the caller receives the default Guid rather than the stored
				// one.
				value = new Guid();
			}
			return returnValue;
		}

		/// <summary>
		/// This function gets the id field of this
		/// Identifiable object with <b>checking</b>.
		/// </summary>
		/// <param name="value">Out parameter, returns always the value of the member variable id.</param>
		/// <param name="messages">Used to describe properties to be checked.</param>
		/// <returns>True if the member variable has a valid value, otherwise false. This function succeeds always.</returns>
		public virtual bool TryGetId(out Guid value, params EntityMessageContainer[] messages)
		{
			return this.TryGetId(out value, ErrorHandlingEnum.Throw, messages);
		}
	}
	#endregion
}
