/*
 * An abstract named entity that belongs to an interface part and holds an object reference to an
 * interface element part, using that part's name as its own when it can. The internal constructor
 * sets Owner, creates an empty reference, then passes the given part to that reference's Update.
 * Both properties use a check, try and get/set layering: public getters use IgnoreError, and the
 * try methods run a check before they touch the field or Owner. The copy constructor copies the
 * reference deeply or shallowly and then re-links ownership through it.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
#region Entity class

	/// <summary>
	/// Pairs OwnerInterfacePart with Owner; the OwnerInterfacePart getter below returns Owner cast
	/// to InterfacePart.
	/// </summary>
	[global::System.Serializable]
	[NotificationDelegation("OwnerInterfacePart", "Owner")]
	public abstract class PortInterfaceElement :
		NamedEntity,
		IPortInterfaceElement
	{
		#region Fields

		/// <summary>
		/// Created empty by Initialize, replaced by the copy constructor, and registered among
		/// OwnedEntities in InitializeSubsettedRolls.
		/// </summary>
		private ObjectReference interfaceElementEntityPart;
		/// <summary>
		/// Set only in the internal constructor, from the Id of the part that was passed in.
		/// </summary>
		private Guid interfaceElementEntityPartId;

		#endregion

		#region Direction

		public abstract IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction);

		#endregion

		#region ctors

		/// <summary>
		/// Order matters here: InitializeByConstructor must create the empty reference before
		/// Update is called on it, because the field is still null until then.
		/// </summary>
		internal PortInterfaceElement(InterfaceElementPart interfaceElementEntityPart, InterfacePart ownerInterfacePart)
			: base(interfaceElementEntityPart.Name)
		{
			Owner = ownerInterfacePart;
			interfaceElementEntityPartId = interfaceElementEntityPart.Id;
			InitializeByConstructor();
			this.interfaceElementEntityPart.Update(interfaceElementEntityPart);
		}

		#endregion

		#region Equals

		/// <summary>
		/// When the base comparison fails, two named entities still count as identical if their
		/// QualifiedName values are equal. This fallback applies only when the source is a
		/// NamedEntity and neither side is a shallow copy.
		/// </summary>
		internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
		{
			bool result = base.AreDeepUpdateIdentically(sourceEntity);
			if (!result && sourceEntity is NamedEntity && !this.IsShallowCopied && !sourceEntity.IsShallowCopied)
			{
				result = this.QualifiedName.Equals((sourceEntity as NamedEntity).QualifiedName);
			}
			return result;
		}

		#endregion

		#region Name

		/// <summary>
		/// Returns the referenced part's name only if the reference exists, its IsAlive is true and
		/// the part's CheckGetName passes; otherwise it returns the stored name.
		/// </summary>
		public override string Name
		{
			get
			{
				if (InterfaceElementEntityPart != null && InterfaceElementEntityPart.IsAlive
					&& InterfaceElementEntityPartTarget.CheckGetName())
				{
					return InterfaceElementEntityPartTarget.Name;
				}
				else
				{
					return base.Name;
				}
			}
		}
		#endregion
		#region Constructors

		/// <summary>
		/// Used by the OR mapper; Initialize gives the field a fresh empty reference here as well.
		/// </summary>
		public PortInterfaceElement(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		#endregion

		#region Copy

		protected PortInterfaceElement(PortInterfaceElement source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// A deep copy passes copyProtocol to the reference's DeepCopy, while a shallow copy
			// calls ShallowCopy. Any other CopyKind throws an ArgumentException before ownership
			// is touched.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.interfaceElementEntityPart = source.interfaceElementEntityPart.DeepCopy(copyProtocol) as ObjectReference;
					break;

				case CopyKind.ShallowCopy:
					this.interfaceElementEntityPart = source.interfaceElementEntityPart.ShallowCopy() as ObjectReference;
					break;

				default:
					string errorMsg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(errorMsg);
			}

			// Runs after the switch, so ownership is updated with the copied reference and never
			// with the source's reference.
			UpdateOwnerAfterCopy(this.interfaceElementEntityPart);
		}

		#endregion

		#region Property: InterfaceElementEntityPart

		/// <summary>
		/// The key under which this property's error messages are removed from
		/// PropertyErrorMessages. It differs from the "InterfaceElementEntityPart" name used for
		/// change notification.
		/// </summary>
		private const string InterfaceElementEntityPartPropertyName = "InterfaceElementEntityPartGui";

		[Category("Debug")]
		public virtual ObjectReference InterfaceElementEntityPart
		{
			get
			{
				// The get check returns true in every case, so this getter returns the field as it
				// is.
				ObjectReference value;
				TryGetInterfaceElementEntityPart(out value, ErrorHandlingEnum.IgnoreError);
				return value;
			}
			protected set
			{
				TrySetInterfaceElementEntityPart(value, ErrorHandlingEnum.IgnoreError);
			}
		}

		[Category("Debug")]
		public virtual InterfaceElementPart InterfaceElementEntityPartTarget
		{
			get
			{
				ObjectReference value;
				TryGetInterfaceElementEntityPart(out value, ErrorHandlingEnum.IgnoreError);

				// The as cast gives null when the reference's target is not an
				// InterfaceElementPart.
				return (value.Target as InterfaceElementPart);
			}
		}

		public bool CheckGetInterfaceElementEntityPart(params EntityMessageContainer[] messages)
		{
			return CheckGetInterfaceElementEntityPart(ErrorHandlingEnum.ShowError, messages);
		}

		/// <summary>
		/// Reading is never refused; SuppressError only clears any stored error messages for this
		/// property.
		/// </summary>
		internal bool CheckGetInterfaceElementEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SuppressError)
			{
				PropertyErrorMessages.Remove(InterfaceElementEntityPartPropertyName);
			}

			return true;
		}

		public bool CheckSetInterfaceElementEntityPart(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetInterfaceElementEntityPart(value, ErrorHandlingEnum.ShowError, messages);
		}

		internal bool CheckSetInterfaceElementEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SuppressError)
			{
				PropertyErrorMessages.Remove(InterfaceElementEntityPartPropertyName);
			}

			// Validity depends only on CheckIsWriteable; the incoming value itself is not
			// inspected.
			bool isValid = this.CheckIsWriteable(errorHandling, messages);


			return isValid;
		}

		private ObjectReference GetInterfaceElementEntityPart()
		{
			return this.interfaceElementEntityPart;
		}

		internal void SetInterfaceElementEntityPart(ObjectReference value)
		{
			// Compares by reference, so a change notification is raised only when a different
			// instance is assigned; assigning the same instance does nothing.
			if (!ReferenceEquals(this.interfaceElementEntityPart, value))
			{
				this.interfaceElementEntityPart = value;

				NotifyPropertyChanged("InterfaceElementEntityPart");

			}
		}

		/// <summary>
		/// If the check fails, value is set to null and false is returned; otherwise value is the
		/// field itself.
		/// </summary>
		private bool TryGetInterfaceElementEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOK = true;
			if (CheckGetInterfaceElementEntityPart(errorHandling, messages))
			{
				value = GetInterfaceElementEntityPart();
			}
			else
			{
				isOK = false;
				value = null;
			}

			return isOK;
		}

		public bool TryGetInterfaceElementEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetInterfaceElementEntityPart(out value, ErrorHandlingEnum.ShowError, messages);
		}

		private bool TrySetInterfaceElementEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			// The field is left untouched when the entity is not writeable.
			if (CheckSetInterfaceElementEntityPart(value, errorHandling, messages))
			{
				SetInterfaceElementEntityPart(value);
			}
			else
			{
				isOk = false;
			}

			return isOk;
		}

		protected bool TrySetInterfaceElementEntityPart(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetInterfaceElementEntityPart(value, ErrorHandlingEnum.ShowError, messages);
		}

		#endregion
		#region Property: OwnerInterfacePart

		private const string OwnerInterfacePartPropertyName = "OwnerInterfacePartGui";

		[Category("Debug")]
		public virtual torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart OwnerInterfacePart
		{
			get
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart value;
				TryGetOwnerInterfacePart(out value, ErrorHandlingEnum.IgnoreError);
				return value;
			}
		}

		public bool CheckGetOwnerInterfacePart(params EntityMessageContainer[] messages)
		{
			return CheckGetOwnerInterfacePart(ErrorHandlingEnum.ShowError, messages);
		}

		internal bool CheckGetOwnerInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SuppressError)
			{
				PropertyErrorMessages.Remove(OwnerInterfacePartPropertyName);
			}

			// invoke class level checks
			bool isValid = CheckGetOwner(errorHandling, messages);

			// The && short-circuits, so the subsetted-property check is skipped once the
			// class-level owner check has failed.
			isValid = isValid && InternalCheckGetOwnerInterfacePart(errorHandling, messages);

			return isValid;
		}

		internal bool InternalCheckGetOwnerInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Validates Owner as the subsetted "Owner" property viewed as an InterfacePart.
			return CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart>(this.Owner, "Owner", "OwnerInterfacePart", this, errorHandling, messages);
		}

		private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart GetOwnerInterfacePart()
		{
			// This is a hard cast, so it throws if Owner is not an InterfacePart. It is reached
			// only after CheckGetOwnerInterfacePart has passed.
			return (torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart)Owner;
		}

		private bool TryGetOwnerInterfacePart(out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOK = true;
			if (CheckGetOwnerInterfacePart(errorHandling, messages))
			{
				value = GetOwnerInterfacePart();
			}
			else
			{
				isOK = false;
				value = null;
			}

			return isOK;
		}

		public bool TryGetOwnerInterfacePart(out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart value, params EntityMessageContainer[] messages)
		{
			return TryGetOwnerInterfacePart(out value, ErrorHandlingEnum.ShowError, messages);
		}

		#endregion

		#region Initialization

		private void Initialize()
		{
			// Starts with a null target, while the reference is constrained to the
			// InterfaceElementPart type.
			interfaceElementEntityPart = new ObjectReference((IIdentifiable)null, typeof(InterfaceElementPart));
		}

		private void InitializeByConstructor()
		{
			Initialize();
		}

		/// <summary>
		/// Adds nothing beyond the base call; the OR-mapper constructor has already run Initialize.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
		}

		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(interfaceElementEntityPart, this, "InterfaceElementEntityPart");
			base.InitializeSubsettedRolls();
		}

		#endregion
	}

#endregion
}
