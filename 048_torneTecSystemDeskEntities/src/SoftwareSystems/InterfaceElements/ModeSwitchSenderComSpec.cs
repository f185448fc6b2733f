namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	using System;
	using System.Collections.Generic;
	using torneTecFoundation = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

	/// <summary>
	/// An object of the class is a library element which defines communication properties of a 
	/// R-Port which is connected to a mode switch interface element of 
	/// type ModeSwitchSenderComSpec .
	/// </summary>
	/// <remarks >The class inherits <see cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement"/> .</remarks>		
	/// <nodoc />	
	[global::System.Serializable]
	[global::Telerik.OpenAccess.Persistent]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
	public sealed class ModeSwitchSenderComSpec : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.IOrResolvableLibraryElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.ITargetDeletionObserver, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Fields

		/// <summary>
		/// This reference is excluded from value synchronization. It is set only through
		/// SynchronizeORFromValue, which derives it from the value's owner.
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NonSynchronized]
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute]
		 private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference modeDeclarationGroup;
		/// <summary>
		/// The acknowledgement request is an owned child. It is deep-copied with this element and
		/// synchronized through InternalSynchronizeFromValue.
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute]
		 private AcknowledgementRequest modeSwitchAcknowledgement;

		/// <summary>
		/// This is set once in the static constructor to the number of fields this class adds.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// This is set once in the static constructor from LibraryElement. Every local slot offset
		/// is added to it.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// This cache is shared by all instances and is filled lazily by GetDomainClassInfo.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
		#endregion

		#region Construction

		/// <summary>
		/// Creates a new owner-less value element which has this ModeSwitchSenderComSpec and name, description and the
		/// synchronizer properties like the specified one .
		/// </summary>
		/// <param name="owner">The owner for the new ModeSwitchSenderComSpec.</param>
		/// <param name="valueElement">The value element.</param>
		/// <returns></returns>
		internal static ModeSwitchSenderComSpec CreateNew( ModeSwitchInterfacePart owner, ModeSwitchSenderComSpecValue valueElement)
		{
			// The value element is linked to the new library element before synchronization, so
			// the link already exists while SynchronizeFromValue runs.
			ModeSwitchSenderComSpec result = new ModeSwitchSenderComSpec(owner);
			valueElement.LibraryElementLink = result;
			result.SynchronizeFromValue(valueElement);
			return result;
		}
		
		/// <summary>
		/// A new element starts with a queue length of 1. For elements loaded from the database the
		/// ORM overwrites this through OpenAccessEnhancedReplaceField.
		/// </summary>
		private int modeSwitchQueueLength = 1;
		
		/// <summary>
		/// Constructor only for internal ORM usage.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private ModeSwitchSenderComSpec() {}
        
		#endregion

		#region Initialization and Cleanup
		
		internal ModeSwitchSenderComSpec(ModeSwitchInterfacePart owner) : base(owner)
		{	
		}

		/// <summary>
		/// The copy constructor deep-copies both owned children through the same copy protocol, so
		/// a child that has already been copied is reused rather than duplicated.
		/// </summary>
		private ModeSwitchSenderComSpec(ModeSwitchSenderComSpec source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source,copyProtocol)
		{
			if (OpenAccessEnhancedGetmodeDeclarationGroup(source) != null)
			{
				OpenAccessEnhancedSetmodeDeclarationGroup(this, OpenAccessEnhancedGetmodeDeclarationGroup(source).DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference);
			}
			if (OpenAccessEnhancedGetmodeSwitchAcknowledgement(source) != null)
			{
				OpenAccessEnhancedSetmodeSwitchAcknowledgement(this, OpenAccessEnhancedGetmodeSwitchAcknowledgement(source).DeepCopy(copyProtocol) as AcknowledgementRequest);
			}
			// The queue length is copied here because it is a primitive and is not covered by the
			// deep copies above.
			this.InitializePrimitivesForCopy(source);
			// This runs after the acknowledgement has been assigned, so the copy's owner is
			// updated on the copied child and not on the source's child.
			this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetmodeSwitchAcknowledgement(this));
		}

		/// <summary>
		/// Creates an ownerless instance of the class ModeSwitchSenderComSpec.
		/// </summary>
		/// <returns>A new instance of the class ModeSwitchSenderComSpec.</returns>
		/// <remarks>The new interface element is ownerless and must be inserted manually as owned entity.</remarks>		
		/// <nodoc />
		public static ModeSwitchSenderComSpec CreateNewOwnerless()
		{
		    // A null owner yields an element that must be inserted as an owned entity by the
		    // caller.
		    return new ModeSwitchSenderComSpec((ModeSwitchInterfacePart)null);
		}

		#endregion

		#region Overriden methods

		/// <summary>
		/// Deletes a property child element.
		/// </summary>
		/// <param name="child">The element to delete.</param>
		/// <returns>True if the child element can be deleted.</returns>
		protected override bool DeletePropertyChild(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement child)
		{
			// Clearing goes through the public setter, so the writeability check applies and can
			// throw.
			if (child == OpenAccessEnhancedGetmodeDeclarationGroup(this))
			{
				this.ModeDeclarationGroup = null;
				return true;
			}
			// The extra null check keeps a null child from matching an absent acknowledgement.
			if (child == OpenAccessEnhancedGetmodeSwitchAcknowledgement(this) && OpenAccessEnhancedGetmodeSwitchAcknowledgement(this) != null)
			{
				AcknowledgementRequest old = OpenAccessEnhancedGetmodeSwitchAcknowledgement(this);
				OpenAccessEnhancedSetmodeSwitchAcknowledgement(this, null);
				// The notification is raised with the old child so listeners see the removal.
				this.UpdateAfterPropertyChange(old, null, "ModeSwitchAcknowledgement");
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		
		/// <summary>
		/// Overwrites the BaseElement.DeepCopy.
		/// </summary>
		/// <param name="copyProtocol">The copy protocol to provide copy actions.</param>
		/// <returns>This element copy.</returns>
		internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// If this element was already copied within the same protocol, that copy is returned.
			// This keeps shared and cyclic references down to one copy each.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			ModeSwitchSenderComSpec result = new ModeSwitchSenderComSpec(this,copyProtocol);
			// ORM-related initialization runs only after the copy constructor has filled all the
			// fields.
			result.InitializeByORMapper();
			return result;
		}
		
		/// <summary>
		/// Gets/Sets the ModeDeclarationGroup of the
		/// ModeSwitchSenderComSpec. Returns <c>null</c> if the target
		/// does not exist.
		/// </summary>
		/// <remarks>Caution: The converter generates a default value.</remarks>
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.NonSynchronized]
		[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
		public ModeDeclarationGroupPart ModeDeclarationGroup
		{
			get
			{
				// Null is returned both when no reference exists and when the target cannot be
				// resolved.
				if(OpenAccessEnhancedGetmodeDeclarationGroup(this) == null || !(bool)OpenAccessEnhancedGetmodeDeclarationGroup(this).CheckGetTarget() ) return null;
				return (ModeDeclarationGroupPart)OpenAccessEnhancedGetmodeDeclarationGroup(this).Target;
			}
			set
			{
				// The setter throws through EvaluateResultForException when the writeability check
				// fails. TrySetModeDeclarationGroup reports the failure without throwing.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetModeDeclarationGroup((ModeDeclarationGroupPart)value);
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
			}
		}

		/// <summary>
		/// Tries to set the ModeDeclarationGroupPart property
		/// of the ModeSwitchSenderComSpec.
		/// It may be used by synchronizer or property setter. 
		/// It calls the property setter and returns an object which indicates the success of the operation.
		/// Caution: The converter generates a default value.
		/// </summary>
		/// <param name="value">The value which will be set.</param>
		/// <returns>The (TRUE or FALSE) result of the private check set method.</returns>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetModeDeclarationGroup(ModeDeclarationGroupPart value)
		{
			// The check runs first, and the setter is called only on success. The result is
			// returned either way.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetModeDeclarationGroup((ModeDeclarationGroupPart)value);
			// The value is written only when the check result converts to true.
			if( result )
			{
				this.SetModeDeclarationGroup((ModeDeclarationGroupPart)value);
			}
			return result;
		}

		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetModeDeclarationGroup(ModeDeclarationGroupPart value)
		{
			// Writeability is the only condition here. The value itself is not validated.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable();
			return result;
		}
		
		internal void SetModeDeclarationGroup(ModeDeclarationGroupPart value)
		{
			// SetORProperty receives the current reference together with a setter delegate, so it
			// can replace the ObjectReference instance instead of mutating it.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SetORProperty(OpenAccessEnhancedGetmodeDeclarationGroup(this), newOR => OpenAccessEnhancedSetmodeDeclarationGroup(this, newOR), (torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)value, this, "ModeDeclarationGroup");
		}
		
	
		/// <summary>
		/// Implementation of the <see cref="EntityFoundation.Core.ObjectReference.ITargetDeletionObserver"/> interface.
		/// </summary>
		/// <param name="oRef">Object reference from which changes came.</param>
		public void OnTargetDeletion(torneTec.SystemDesk.Entities.EntityFoundation.Core.IObjectReference oRef)
		{
			// When the referenced mode declaration group is deleted, this whole element is
			// deleted, not just its reference. Notifications from other references are ignored.
			if (oRef == OpenAccessEnhancedGetmodeDeclarationGroup(this))
			{
				this.Delete();
			}
		}


		private void InitializePrimitivesForCopy(ModeSwitchSenderComSpec source)
		{
			 OpenAccessEnhancedSetmodeSwitchQueueLength(this, OpenAccessEnhancedGetmodeSwitchQueueLength(source));
		}

		/// <summary>
		/// Updates this element with synchronizable properties from a source.
		/// </summary>
		/// <param name="sourceElement">Source for element property values.</param>
		protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
		{
			// The cast throws InvalidCastException if the source is of another entity type.
			ModeSwitchSenderComSpec sourceElement = (ModeSwitchSenderComSpec)sourceEntity;
			// Primitives are updated before the base update runs.
			this.InitializePrimitivesForCopy(sourceElement);
			base.ShallowEntityUpdate (sourceEntity);
		}

		[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
		public int ModeSwitchQueueLength
		{
			get
			{
				return OpenAccessEnhancedGetmodeSwitchQueueLength(this);
			}
			set
			{
				// The setter throws on a failed check. Callers that need a result instead should
				// use TrySetModeSwitchQueueLength.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetModeSwitchQueueLength(value);
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
			}
		}
		
		/// <summary>
		/// Tries to set ModeSwitchQueueLength of ModeSwitchSenderComSpec. It may be used by synchronizer or property setter. 
		/// It calls the property setter and returns an object which indicates the success of the operation.
		/// </summary>
		/// <param name="value">The value which will be set.</param>
		/// <returns>The property change status of the operation.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetModeSwitchQueueLength(int value)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetModeSwitchQueueLength(value);
			// Writing an equal value is skipped, so no change notification or update counter
			// change happens for it.
			if( result && OpenAccessEnhancedGetmodeSwitchQueueLength(this) != value)
			{
				OpenAccessEnhancedSetmodeSwitchQueueLength(this, value);
				// A queue length change counts as synchronization-relevant, using the
				// UpdateCounter kind.
				this.UpdateAfterPrimitiveChange("ModeSwitchQueueLength", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
			}
			return result;
		}
		
		/// <summary>
		/// Checks whether the value of property ModeSwitchQueueLength of the ModeSwitchSenderComSpec can be set.
		/// </summary>
		/// <param name="value">The value which will be checked.</param>
		/// <returns>The writable check result of the operation.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetModeSwitchQueueLength(int value)
		{
			// Any integer, including zero and negative values, passes this check if the element is
			// writeable.
			return this.CheckIsWriteable();
		}
		
	
		/// <summary>
		/// <para >Gets the AcknowledgementRequest of the ModeSwitchSenderComSpec. Use <see cref="SetNewModeSwitchAcknowledgement"/> as property setter and
		/// <see cref="RemoveModeSwitchAcknowledgement"/> as property resetter.</para>
		/// <para >Note: The property can only be read if the element is valid and readable, 
		/// otherwise it is <see langowrd="null"/>. Use elements <see cref="BaseElement.IsValid()"/> method if the element is valid 
		/// and must changed.</para>
		/// </summary>
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
		[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		public AcknowledgementRequest ModeSwitchAcknowledgement
		{
			get
			{
				return OpenAccessEnhancedGetmodeSwitchAcknowledgement(this);
			}
			private set
			{
				// The writeability check throws before any comparison, even when the value would
				// not change.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.CheckIsWriteable()) ;
				// Assigning the same instance raises no notification.
				if(OpenAccessEnhancedGetmodeSwitchAcknowledgement(this) != value)
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement old = OpenAccessEnhancedGetmodeSwitchAcknowledgement(this);
					OpenAccessEnhancedSetmodeSwitchAcknowledgement(this, value);
					this.UpdateAfterPropertyChange( old, value, "ModeSwitchAcknowledgement" );
				}
			}
		}
		/// <summary>
		/// Checks whether the <see cref="ModeSwitchAcknowledgement"/> property can set. 
		/// </summary>
		/// <returns>PropertyChangeStatus.Ok if the set is possible, else a status code which indicates the conflict.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewModeSwitchAcknowledgement()
		{
			// Only writeability is checked. An existing acknowledgement does not make the check
			// fail.
			return this.CheckIsWriteable();
		}
		
		/// <summary>
		/// Checks whether the <see cref="ModeSwitchAcknowledgement"/> property can reset.
		/// </summary>
		/// <returns>PropertyChangeStatus.Ok if the set is possible, else a status code which indicates the conflict.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveModeSwitchAcknowledgement()
		{
			return this.CheckIsWriteable();
		}
		
		/// <summary>
		/// Creates a new AcknowledgementRequest and sets 
		/// the ModeSwitchAcknowledgement property of the ModeSwitchSenderComSpec.
		/// AcknowledgementRequest is initialized with default values.
		/// This is an element owned by the ModeSwitchSenderComSpec.
		/// If the current value is not <c>null</c>, nothing is changed.
		/// </summary>
		/// <returns>The new <see cref="AcknowledgementRequest"/> element.</returns>
		public AcknowledgementRequest SetNewModeSwitchAcknowledgement()
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetNewModeSwitchAcknowledgement();
			torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult) ;
			// An existing acknowledgement is kept and returned unchanged. Only a missing one is
			// created and announced.
			if( OpenAccessEnhancedGetmodeSwitchAcknowledgement(this) == null )
			{
				// The new request is created with this element as its owner.
				OpenAccessEnhancedSetmodeSwitchAcknowledgement(this, new AcknowledgementRequest(this));
				this.UpdateAfterPropertyChange(null, OpenAccessEnhancedGetmodeSwitchAcknowledgement(this), "ModeSwitchAcknowledgement");
			}
			return OpenAccessEnhancedGetmodeSwitchAcknowledgement(this);
		} 
	
		/// <summary>
		/// Removes the AcknowledgementRequest from the ModeSwitchSenderComSpec.
		/// </summary>
		public void RemoveModeSwitchAcknowledgement()
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckRemoveModeSwitchAcknowledgement();
			torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult) ;
			if ( OpenAccessEnhancedGetmodeSwitchAcknowledgement(this) != null )
			{
				// The child is deleted first, and then the change notification is raised.
				OpenAccessEnhancedGetmodeSwitchAcknowledgement(this).Delete();
				this.UpdateAfterPropertyChange(OpenAccessEnhancedGetmodeSwitchAcknowledgement(this), null, "ModeSwitchAcknowledgement");
			}
		}


		/// <summary>
		/// Synchronize value to element. Caution: The converter generates only default values.
		/// </summary>
		/// <param name="value">Value which will be synchronized to the element</param>
		/// <returns>Generated exceptions</returns>
		protected override List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> InternalSynchronizeFromValue(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement value)
		{
			// Base results come first, and the results of this class are appended after them.
			List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> exceptions = base.InternalSynchronizeFromValue(value);
			ModeSwitchSenderComSpecValue synchValue = (ModeSwitchSenderComSpecValue)value;
			// A null acknowledgement in the value removes the request here. Otherwise one is
			// created if missing, then deep-updated from the value.
			exceptions.AddRange(SynchronizePrimitiveClonableProperty(() => synchValue.ModeSwitchAcknowledgement, (valueItem) => 
			{
				if(valueItem == null)
				{
					RemoveModeSwitchAcknowledgement();
				}
				else
				{
					SetNewModeSwitchAcknowledgement();
					// This is safe to dereference because SetNewModeSwitchAcknowledgement returns
					// with the property set or throws.
					ModeSwitchAcknowledgement.DeepUpdate(valueItem);
				}
			}));
			// The queue length is written through the enhanced setter, so this path bypasses the
			// writeability check and the change notification of the public property.
			exceptions.AddRange(this.SynchronizePrimitiveProperty(() => synchValue.ModeSwitchQueueLength, newItem => OpenAccessEnhancedSetmodeSwitchQueueLength(this, newItem)));		
		
			return exceptions;
		}
		#endregion

		#region  Object value synchronization
		
		/// <summary>
		/// Synchronizes the object and value reference of the ModeSwitchSenderComSpec.
		/// </summary>
		/// <param name="value">The value which navigation properties should be set.</param>
		public System.Collections.Generic.IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> SynchronizeORFromValue(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement value)
		{
			List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> exceptions = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>();
			ModeSwitchSenderComSpecValue synchValue = value as ModeSwitchSenderComSpecValue;
			// The value's owner is expected to be a ModeDeclarationGroupValue. The reference
			// target is that owner's linked part element.
			ModeDeclarationGroupValue parent = synchValue.Owner as ModeDeclarationGroupValue;
				
			ModeDeclarationGroupPart modeDeclarationGroup = parent.PartElementLink as ModeDeclarationGroupPart;
			// This assignment goes through the checked setter, so a failed writeability check
			// throws instead of being added to the returned list.
			this.ModeDeclarationGroup = modeDeclarationGroup;
			
			return exceptions;
		}
		
		/// <summary>
		/// Creates the DomainClassInfo of this entity class.
		/// </summary>
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();
			// The field name strings must match the declared field names, and the delegates must
			// read and write the same field.
			result.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>("modeDeclarationGroup", ElementScalarFieldGetter_modeDeclarationGroup, ElementScalarFieldSetter_modeDeclarationGroup, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID);
			result.AddElementScalarFieldInfo<AcknowledgementRequest>("modeSwitchAcknowledgement", ElementScalarFieldGetter_modeSwitchAcknowledgement, ElementScalarFieldSetter_modeSwitchAcknowledgement, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID);
			result.AddPrimitiveScalarFieldInfo<System.Int32>("modeSwitchQueueLength", PrimitiveScalarFieldGetter_modeSwitchQueueLength, PrimitiveScalarFieldSetter_modeSwitchQueueLength);
			return result;
		}
		/// <summary>
		/// Static ElementScalarFieldGetter.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_modeDeclarationGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			// The cast throws if the item is not a ModeSwitchSenderComSpec.
			return OpenAccessEnhancedGetmodeDeclarationGroup((ModeSwitchSenderComSpec)item);
		}
		/// <summary>
		/// Static ElementScalarFieldSetter.
		/// </summary>
		private static void ElementScalarFieldSetter_modeDeclarationGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			OpenAccessEnhancedSetmodeDeclarationGroup((ModeSwitchSenderComSpec)item, value);
		}
		/// <summary>
		/// Static ElementScalarFieldGetter.
		/// </summary>
		private static AcknowledgementRequest ElementScalarFieldGetter_modeSwitchAcknowledgement(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			return OpenAccessEnhancedGetmodeSwitchAcknowledgement((ModeSwitchSenderComSpec)item);
		}
		/// <summary>
		/// Static ElementScalarFieldSetter.
		/// </summary>
		private static void ElementScalarFieldSetter_modeSwitchAcknowledgement(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, AcknowledgementRequest value)
		{
			OpenAccessEnhancedSetmodeSwitchAcknowledgement((ModeSwitchSenderComSpec)item, value);
		}
		/// <summary>
		/// Static PrimitiveScalarFieldGetter.
		/// </summary>
		private static int PrimitiveScalarFieldGetter_modeSwitchQueueLength(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			// Reads go through the enhanced getter, so unloaded fields are fetched by the state
			// manager.
			return OpenAccessEnhancedGetmodeSwitchQueueLength((ModeSwitchSenderComSpec)item);
		}
		/// <summary>
		/// Static PrimitiveScalarFieldSetter.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_modeSwitchQueueLength(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, int value)
		{
			// Writes go through the enhanced setter, so the persistence change tracking applies.
			OpenAccessEnhancedSetmodeSwitchQueueLength((ModeSwitchSenderComSpec)item, value);
		}
		/// <summary>
		/// Returns the DomainClassInfo of this entity class. If not already exist they will be created.
		/// </summary>
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
		{
			// The info is created once on first use and then shared across all instances.
			if(staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}

			return staticClassInfo;
		}
		
		/// <summary>
		/// Gets or Sets the ObjectReference modeDeclarationGroup
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetmodeDeclarationGroup( ModeSwitchSenderComSpec a)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = a.OpenAccessEnhancedStateManager;
			// Without a state manager the object is transient, so the plain field is the only
			// storage.
			if (System.Object.ReferenceEquals(state, null)) return a.modeDeclarationGroup;
			int numInheritedFields = OpenAccessEnhancedInheritedFieldCount;
			// A field that is already loaded is read from memory. Otherwise the state manager
			// supplies it, with the current field value passed as the fallback.
			if (state.isLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 0))
				return a.modeDeclarationGroup;
			return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)state.getObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 0, a.modeDeclarationGroup);
		}

		/// <summary>
		/// Gets or Sets the ObjectReference modeDeclarationGroup
		/// </summary>
		 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeDeclarationGroup( ModeSwitchSenderComSpec a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference b)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = a.OpenAccessEnhancedStateManager;
			if (System.Object.ReferenceEquals(state, null))
			{
				a.modeDeclarationGroup = b;
				return;
			}
			int numInheritedFields = OpenAccessEnhancedInheritedFieldCount;
			// The old and the new reference are both handed over so the state manager can track
			// the change. The plain field is not written here.
			state.setObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 0, a.modeDeclarationGroup, b);
			return;
		}


		/// <summary>
		/// Gets or Sets the AcknowledgementRequest modeSwitchAcknowledgement
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static AcknowledgementRequest OpenAccessEnhancedGetmodeSwitchAcknowledgement(ModeSwitchSenderComSpec a)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = a.OpenAccessEnhancedStateManager;
			if (System.Object.ReferenceEquals(state, null)) return a.modeSwitchAcknowledgement;
			int numInheritedFields = OpenAccessEnhancedInheritedFieldCount;
			if (state.isLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 1))
				return a.modeSwitchAcknowledgement;
			return (AcknowledgementRequest)state.getObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 1, a.modeSwitchAcknowledgement);
		}

		/// <summary>
		/// Gets or Sets the AcknowledgementRequest modeSwitchAcknowledgement
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSetmodeSwitchAcknowledgement(ModeSwitchSenderComSpec a, AcknowledgementRequest b)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = a.OpenAccessEnhancedStateManager;
			if (System.Object.ReferenceEquals(state, null))
			{
				a.modeSwitchAcknowledgement = b;
				return;
			}
			int numInheritedFields = OpenAccessEnhancedInheritedFieldCount;
			state.setObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 1, a.modeSwitchAcknowledgement, b);
			return;
		}


		/// <summary>
		/// Gets or Sets the System.Int32 modeSwitchQueueLength
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		 public static int OpenAccessEnhancedGetmodeSwitchQueueLength( ModeSwitchSenderComSpec a)
		{
			// When the flags are not positive, the plain field is read without consulting the
			// state manager.
			if (a.OpenAccessEnhancedFlags <= 0) return a.modeSwitchQueueLength;
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = a.OpenAccessEnhancedStateManager;
			if (System.Object.ReferenceEquals(state, null)) return a.modeSwitchQueueLength;
			int numInheritedFields = OpenAccessEnhancedInheritedFieldCount;
			if (state.isLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 2))
				return a.modeSwitchQueueLength;
			return state.getIntField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 2, a.modeSwitchQueueLength);
		}

		/// <summary>
		/// Gets or Sets the System.Int32 modeSwitchQueueLength
		/// </summary>
		 [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSetmodeSwitchQueueLength(ModeSwitchSenderComSpec a, int b)
		{
			// Only flags equal to zero write the plain field directly. Any other value falls
			// through to the state manager check.
			if (a.OpenAccessEnhancedFlags == 0)
			{
				a.modeSwitchQueueLength = b;
				return;
			}
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager state = a.OpenAccessEnhancedStateManager;
			if (System.Object.ReferenceEquals(state, null))
			{
				a.modeSwitchQueueLength = b;
				return;
			}
			int numInheritedFields = OpenAccessEnhancedInheritedFieldCount;
			// The old and the new value go to the state manager so that the change is tracked for
			// persistence.
			state.setIntField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, numInheritedFields + 2, a.modeSwitchQueueLength, b);
			return;
		}


		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int index)
		{
			// The switch works on offsets relative to the inherited field count: 0 is
			// modeDeclarationGroup, 1 is modeSwitchAcknowledgement and 2 is modeSwitchQueueLength.
			// These offsets must match the order of the fields array in the static constructor and
			// the "+ 0", "+ 1" and "+ 2" offsets in the enhanced getters and setters. Any other
			// index goes to the base class.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: modeDeclarationGroup = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
				// A null acknowledgement can be restored from storage, which matches an element
				// without a request.
				case 1: modeSwitchAcknowledgement = (AcknowledgementRequest)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
				// The stored queue length replaces the initializer default of 1.
				case 2: modeSwitchQueueLength = OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
				default: base.OpenAccessEnhancedReplaceField(index); break;
			}
		}

		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int index)
		{
			// This uses the same offset mapping as OpenAccessEnhancedReplaceField. Here the
			// current in-memory field value is handed to the state manager instead of being
			// replaced.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:  OpenAccessEnhancedStateManager.providedObjectField(this, index, modeDeclarationGroup); break;
				case 1:  OpenAccessEnhancedStateManager.providedObjectField(this, index, modeSwitchAcknowledgement); break;
				case 2:  OpenAccessEnhancedStateManager.providedIntField(this, index, modeSwitchQueueLength); break;
				default: base.OpenAccessEnhancedProvideField(index); break;
			}
		}
		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int index)
		{
		}

		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		
		static ModeSwitchSenderComSpec()
		{
			// This is the number of fields this class adds to the persistent layout. It must equal
			// the length of the fields array below and the 3 in
			// OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 3;
			// The absolute slot of a field is the base class count plus the local offset. For
			// example, if LibraryElement manages 10 fields, modeSwitchQueueLength sits at slot 12.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
			// The array order defines the local offsets 0, 1 and 2 that every enhanced accessor
			// and the switch statements rely on.
			global::System.Reflection.FieldInfo[] fields = new global::System.Reflection.FieldInfo[3];
			fields[0] = typeof(ModeSwitchSenderComSpec).GetField("modeDeclarationGroup", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fields[1] = typeof(ModeSwitchSenderComSpec).GetField("modeSwitchAcknowledgement", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			fields[2] = typeof(ModeSwitchSenderComSpec).GetField("modeSwitchQueueLength", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			global::System.Type baseClassType = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
			// The type is registered with a prototype instance built by the ORM-only parameterless
			// constructor. The ORM later calls OpenAccessEnhancedNewInstance on that prototype.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeSwitchSenderComSpec), fields, baseClassType, new ModeSwitchSenderComSpec());
		}
		
		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// This gives the total managed field count including inherited fields, so a derived
			// class can compute its own starting offset from it.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			// The ORM constructor is used, the state manager is attached, and only then are the
			// flags read, because the flags depend on the state manager.
			ModeSwitchSenderComSpec obj = new ModeSwitchSenderComSpec();
			obj.OpenAccessEnhancedReplaceStateManager(sm);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// This overload follows the same order as the one above, but without an object id.
			ModeSwitchSenderComSpec obj = new ModeSwitchSenderComSpec();
			obj.OpenAccessEnhancedReplaceStateManager(sm);
			obj.OpenAccessEnhancedReplaceFlags();
			return obj;
		}
		/// <summary>
		/// This method supports the persistence infrastructure.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// There are no fields of this class beyond the base clone to adjust.
			var result = (ModeSwitchSenderComSpec)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}

		#endregion
		

	}
}
