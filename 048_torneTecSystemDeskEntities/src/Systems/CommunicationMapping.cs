/*
 * Holds a named entity that owns two entity lists, network node mappings and bus mappings, and
 * refers to its ARSystem through the inherited Owner. Every property read or write goes through a
 * Try method, which runs a chain of Check methods and, only if they pass, calls the plain Get or
 * Set method. The error-handling mode depends on the caller: plain properties use Default, the Gui
 * properties use PropertyIsVisible, and the public Try and Check overloads use ThrowException.
 * Both lists are created, copied and registered as owned entities by the constructors and the
 * initialization methods.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.Systems
{
	[System.Serializable]
	[NotificationDelegation("ARSystem", "Owner")]
	public class CommunicationMapping : NamedEntity
	{
		#region Member Variables

		/// <summary>
		/// These names are the keys under which PropertyErrorMessages stores errors for a property.
		/// A PropertyIsVisible check removes the key first, so only the result of the current check
		/// remains.
		/// </summary>
		private const string ARSystemPropertyName = "ARSystemGui";
		private const string BusMappingsPropertyName = "BusMappingsGui";
		private const string NetworkNodeMappingsPropertyName = "NetworkNodeMappingsGui";

		#region Make Persistent

		/// <summary>
		/// Both lists are created empty in Initialize, or replaced by copies in the copy
		/// constructor. InitializeSubsettedRolls then registers them with OwnedEntities.
		/// </summary>
		private EntityList<BusMapping> busMappings;
		private EntityList<NetworkNodeMapping> networkNodeMappings;

		#endregion

		#endregion

		#region Constructors

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Only creates the empty lists. Registration and MakePersistent are not done here;
		/// owned-list registration happens later in InitializeByORMapper, as DeepCopy shows for its
		/// copies.
		/// </summary>
		public CommunicationMapping(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		/// <summary>
		/// Copies both lists according to copyKind, then runs the matching empty hook. A deep copy
		/// passes copyProtocol on to the lists; a shallow copy arrives with a null protocol, which
		/// is never used. Any other CopyKind value throws ArgumentException with the value's name
		/// in the message.
		/// </summary>
		protected CommunicationMapping(CommunicationMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			string message;

			switch (copyKind)
			{
				case CopyKind.DeepCopy:

					this.networkNodeMappings = source.networkNodeMappings.DeepCopy(copyProtocol) as EntityList<NetworkNodeMapping>; 
					this.busMappings = source.busMappings.DeepCopy(copyProtocol) as EntityList<BusMapping>; 
		
					InitializeForDeepCopy(source, copyProtocol);
					break;

				case CopyKind.ShallowCopy:

					this.networkNodeMappings = source.networkNodeMappings.ShallowCopy() as EntityList<NetworkNodeMapping>; 
					this.busMappings = source.busMappings.ShallowCopy() as EntityList<BusMapping>; 
		
					InitializeForShallowCopy(source);
					break;

				default:
					message = string.Format("{0} is not a valid enum for CopyKind", 
						copyKind.ToString());
					throw new ArgumentException(message);
			}
		}

		/// <summary>
		/// Unlike the ORInitialize constructor, this path also registers the owned lists and makes
		/// the entity persistent.
		/// </summary>
		public CommunicationMapping()
		{
			InitializeByConstructor();
		}

		#endregion

		#region Read Members

		[System.ComponentModel.Category("Debug")]
		public ARSystem ARSystem
		{
			// Uses Default handling; if the checks fail, TryGetARSystem sets the value to null, so
			// this getter returns null instead of the owner.
			get 
			{
				ARSystem _value;

				TryGetARSystem(out _value, ErrorHandlingEnum.Default);

				return _value;
			}

			set
			{
				TrySetARSystem(value, ErrorHandlingEnum.Default);
			}
		}

		/// <summary>
		/// Same read as ARSystem, but with PropertyIsVisible, so any stored "ARSystemGui" error is
		/// cleared before the checks run again.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public ARSystem ARSystemGui
		{
			get
			{
				ARSystem _value;

				TryGetARSystem(out _value, ErrorHandlingEnum.PropertyIsVisible);

				return _value;
			}
			set
			{
				TrySetARSystem(value, ErrorHandlingEnum.PropertyIsVisible);
			}
		}
		/// <summary>
		/// No setter: callers change the contents of the returned list, not the list reference.
		/// </summary>
		public IEntityList<BusMapping> BusMappings
		{
			get 
			{
				IEntityList<BusMapping> _value;

				TryGetBusMappings(out _value, ErrorHandlingEnum.Default);

				return _value;
			}
		}

		#endregion

		#region Checks

		/// <summary>
		/// Joins the checks with &amp;&amp;, so a later check runs only if the earlier ones passed;
		/// InternalCheckARSystem always returns true.
		/// </summary>
		private bool CheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			ok = ok && InternalCheckARSystem(errorHandling, messages);

			return(ok);
		}

		private bool CheckBusMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			ok = ok && InternalCheckBusMappings(errorHandling, messages);

			return(ok);
		}

		public bool CheckGetARSystem(params EntityMessageContainer[] messages)
		{
			return CheckGetARSystem(ErrorHandlingEnum.ThrowException, messages);
		}
		/// <summary>
		/// Order of steps: clear the visible error, run the general ARSystem check, run the base
		/// Owner read check, then the subsetted-property check. The first failure stops the chain.
		/// </summary>
		internal bool CheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyIsVisible)
			{
				PropertyErrorMessages.Remove(ARSystemPropertyName);
			}

			bool ok = CheckARSystem(errorHandling, messages);
			ok = ok && CheckGetOwner(errorHandling, messages);
			ok = ok && InternalCheckGetARSystem(errorHandling, messages);

			return (ok);
		}

		public bool CheckGetBusMappings(params EntityMessageContainer[] messages)
		{
			return CheckGetBusMappings(ErrorHandlingEnum.ThrowException, messages);
		}
		internal bool CheckGetBusMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyIsVisible)
			{
				PropertyErrorMessages.Remove(BusMappingsPropertyName);
			}

			bool ok = CheckBusMappings(errorHandling, messages);
			ok = ok && InternalCheckGetBusMappings(errorHandling, messages);

			return (ok);
		}

		public bool CheckGetNetworkNodeMappings(params EntityMessageContainer[] messages)
		{
			return CheckGetNetworkNodeMappings(ErrorHandlingEnum.ThrowException, messages);
		}
		internal bool CheckGetNetworkNodeMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyIsVisible)
			{
				PropertyErrorMessages.Remove(NetworkNodeMappingsPropertyName);
			}

			bool ok = CheckNetworkNodeMappings(errorHandling, messages);
			ok = ok && InternalCheckGetNetworkNodeMappings(errorHandling, messages);

			return (ok);
		}

		private bool CheckNetworkNodeMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			ok = ok && InternalCheckNetworkNodeMappings(errorHandling, messages);

			return(ok);
		}

		public bool CheckSetARSystem(ARSystem value, params EntityMessageContainer[] messages)
		{
			return CheckSetARSystem(value, ErrorHandlingEnum.ThrowException, messages);
		}
		/// <summary>
		/// CheckIsWriteable comes first, so a non-writable entity fails before any owner or value
		/// check runs.
		/// </summary>
		internal bool CheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyIsVisible)
			{
				PropertyErrorMessages.Remove(ARSystemPropertyName);
			}

			bool ok = CheckIsWriteable(errorHandling, messages);
			ok = ok && CheckARSystem(errorHandling, messages);
			ok = ok && CheckSetOwner(value, errorHandling, messages);
			ok = ok && InternalCheckSetARSystem(value, errorHandling, messages);

			return (ok);
		}

		#endregion

		#region Core Functionality

		/// <summary>
		/// The copy protocol acts as a memo: if this entity was already copied during the same deep
		/// copy, that copy is returned, so an entity reached twice is not duplicated. A new copy
		/// then runs InitializeByORMapper, which registers its copied lists as owned.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				CommunicationMapping copiedEntity = new CommunicationMapping(this, CopyKind.DeepCopy, copyProtocol);
				copiedEntity.InitializeByORMapper();
				return copiedEntity;
			}
		}

		private ARSystem GetARSystem()
		{
			// The cast passes a null Owner through as null; an Owner of another type raises
			// InvalidCastException.
			return (ARSystem)Owner;

		}

		private IEntityList<BusMapping> GetBusMappings()
		{
			return busMappings;
		}

		private IEntityList<NetworkNodeMapping> GetNetworkNodeMappings()
		{
			return networkNodeMappings;
		}

		private void Initialize()
		{
			networkNodeMappings = new EntityList<NetworkNodeMapping>(); 
			busMappings = new EntityList<BusMapping>(); 
		}

		/// <summary>
		/// Registration and MakePersistent run only when the runtime type is exactly
		/// CommunicationMapping; for a derived type this constructor path skips both.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
			this.InternalInitialize();
			if (this.GetType() == typeof(CommunicationMapping))
			{
				InitializeSubsettedRolls();
			}

			#region Make Persistent

			if (this.GetType() == typeof(CommunicationMapping))
			{
				MakePersistent();
			}

			#endregion
		}

		/// <summary>
		/// The base initialization runs first, then the hook, then owned-list registration, which
		/// is again limited to the exact CommunicationMapping type.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();

			this.InternalInitialize();
			if (this.GetType() == typeof(CommunicationMapping))
			{
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(CommunicationMapping source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(CommunicationMapping source)
		{
		}

		/// <summary>
		/// Registers network node mappings, then bus mappings, before the base class registers its
		/// own lists.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			OwnedEntities.RegisterEntityList(this.networkNodeMappings);
			OwnedEntities.RegisterEntityList(this.busMappings);

			base.InitializeSubsettedRolls();
		}

		private bool InternalCheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return (true);
		}

		private bool InternalCheckBusMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return (true);
		}

		internal bool InternalCheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Hands the actual read check to EntityBase.CheckGetSubsettedProperty, giving it the
			// Owner and the names "Owner" and "ARSystem" so that ARSystem is checked as a subset
			// of Owner.
			return(EntityBase.CheckGetSubsettedProperty<ARSystem>(this.Owner, "Owner", "ARSystem", this, errorHandling, messages));
		}

		internal bool InternalCheckGetBusMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return (true);
		}

		internal bool InternalCheckGetNetworkNodeMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return (true);
		}

		private bool InternalCheckNetworkNodeMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return (true);
		}

		internal bool InternalCheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return (true);
		}

		#region Read Members

		/// <summary>
		/// Read-only like BusMappings. The Gui variant below differs only in clearing and recording
		/// errors under "NetworkNodeMappingsGui".
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<NetworkNodeMapping> NetworkNodeMappings
		{
			get 
			{
				IEntityList<NetworkNodeMapping> _value;

				TryGetNetworkNodeMappings(out _value, ErrorHandlingEnum.Default);

				return _value;
			}
		}

		[System.ComponentModel.Category("Content")]
		public IEntityList<NetworkNodeMapping> NetworkNodeMappingsGui
		{
			get
			{
				IEntityList<NetworkNodeMapping> _value;

				TryGetNetworkNodeMappings(out _value, ErrorHandlingEnum.PropertyIsVisible);

				return _value;
			}
		}

		#endregion

		/// <summary>
		/// Writes Owner and raises the "ARSystem" change notification only when the value differs
		/// from the current Owner. Assigning the same value again raises nothing.
		/// </summary>
		internal void SetARSystem(ARSystem value)
		{
			if (this.Owner != value)
			{
				this.Owner = value;
				NotifyPropertyChanged("ARSystem");
			}
		}

		/// <summary>
		/// Passes a null protocol, because only the deep-copy branch of the constructor reads it.
		/// The base InitializeShallowCopy then finishes the copy from this entity.
		/// </summary>
		public override object ShallowCopy()
		{
			CommunicationMapping copiedEntity = new CommunicationMapping(this, CopyKind.ShallowCopy, null);
			copiedEntity.InitializeShallowCopy(this);
			return copiedEntity;
		}

		/// <summary>
		/// Returns true with the owner when the check chain passes; otherwise returns false with a
		/// null value. The errorHandling mode is passed to the checks, which decide how the failure
		/// is reported.
		/// </summary>
		private bool TryGetARSystem(out ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			if (CheckGetARSystem(errorHandling, messages))
			{
				value = GetARSystem();
			}
			else
			{
				ok = false;
				value = null;
			}

			return (ok);
		}

		/// <summary>
		/// Public entry point; uses ThrowException handling.
		/// </summary>
		public bool TryGetARSystem(out ARSystem value, params EntityMessageContainer[] messages)
		{
			return TryGetARSystem(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		private bool TryGetBusMappings(out IEntityList<BusMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			if (CheckGetBusMappings(errorHandling, messages))
			{
				value = GetBusMappings();
			}
			else
			{
				ok = false;
				value = null;
			}

			return (ok);
		}

		public bool TryGetBusMappings(out IEntityList<BusMapping> value, params EntityMessageContainer[] messages)
		{
			return TryGetBusMappings(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		private bool TryGetNetworkNodeMappings(out IEntityList<NetworkNodeMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			if (CheckGetNetworkNodeMappings(errorHandling, messages))
			{
				value = GetNetworkNodeMappings();
			}
			else
			{
				ok = false;
				value = null;
			}

			return (ok);
		}

		public bool TryGetNetworkNodeMappings(out IEntityList<NetworkNodeMapping> value, params EntityMessageContainer[] messages)
		{
			return TryGetNetworkNodeMappings(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// On a failed check, returns false and leaves Owner unchanged, with no change
		/// notification.
		/// </summary>
		private bool TrySetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			if (CheckSetARSystem(value, errorHandling, messages))
			{
				SetARSystem(value);
			}
			else
			{
				ok = false;
			}

			return (ok);
		}

		public bool TrySetARSystem(ARSystem value, params EntityMessageContainer[] messages)
		{
			return TrySetARSystem(value, ErrorHandlingEnum.ThrowException, messages);
		}

		#endregion
	}
}
