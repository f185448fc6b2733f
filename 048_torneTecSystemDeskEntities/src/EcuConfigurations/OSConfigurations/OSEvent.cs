/*
 * Models an event entity that sits inside an OS configuration and carries a single 64-bit mask.
 * Its parent is stored in the inherited Owner and exposed as OSConfiguration. Every read or write
 * of either property follows the same chain. A public property or TryGet/TrySet picks an
 * error-handling mode. A CheckGet/CheckSet method then combines writeability, owner and internal
 * checks. Only after those pass does the raw Get/Set run, which raises a change notification and,
 * for the mask, also records an undo command. Copies copy the mask, and DeepCopy reuses any copy
 * already held in the copy protocol.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;



	[System.Serializable, NotificationDelegation("OSConfiguration", "Owner")] 
	public partial class OSEvent : EcuConfigurationContainer
	{
	    #region Private Constants




		private const string OSConfigurationPropertyName = "OSConfigurationGui";
		private const string MaskPropertyName = "MaskGui";

		#endregion

		/// <summary>
		/// The only primitive state. SetMask writes it with undo and notification, while
		/// InitializePrimitivesForCopy assigns it directly during copies and skips both.
		/// </summary>
		private ulong mask  ;

		/// <summary>
		/// The public constructor is the one path in this class that reaches MakePersistent, by way
		/// of InitializeByConstructor.
		/// </summary>
		public OSEvent() : base(true)
		{
			InitializeByConstructor();
		}


		#region Public Properties

		#region Overriden Public Properties

	    /// <summary>
	    /// Path built from the owner's path plus "Events" plus Name, for example an owner path Cfg
	    /// and Name E1 give Cfg/Events/E1. Without a readable owner the path is just Name, and
	    /// without a readable Name it is empty.
	    /// </summary>
	    public override Pathname QualifiedName {
	        get {
                    if (CheckGetName())
                    {
                        // The argument-less CheckGetOSConfiguration runs in
                        // WriteInMessageParameter mode, so a failed check falls back to the
                        // name-only path. The throwing OSConfiguration getter is reached only
                        // after that check has passed.
                        if (CheckGetOSConfiguration() && OSConfiguration != null && OSConfiguration.CheckGetQualifiedName())
	                        return OSConfiguration.QualifiedName.AppendPathSegment("Events").AppendPathSegment(Name);
    		
		                return new Pathname(Name);
                    }
                    else
	                    return new Pathname();
	        }
	    }

	    public override EntityImageDictionary EntityImages {
	        get {
		        // Adds this class's icons (AllIcons) to whatever images the base type provides.
		        return base.EntityImages.AddRange(AllIcons);
	        }
	    }

	    public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation {
	        get {
		                return DefaultIcon;
	        }
	    }

	    /// <summary>
	    /// The cast throws InvalidCastException when sourceEntity is not an OSEvent. The mask is
	    /// copied before the base update runs.
	    /// </summary>
	    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((OSEvent)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

	
		#endregion

		#region Overriden Public Properties implementing IBrowsableEntity

		[System.ComponentModel.Category("Debug")] 
		public override bool IsBrowsableEntity {
		    get {
			    return true;
		    }
		}

		/// <summary>
		/// Mirrors QualifiedName but chains the owner's VisibleQualifiedName. The guard still tests
		/// the owner's CheckGetQualifiedName.
		/// </summary>
		[System.ComponentModel.Category("Debug")] 
		public override Pathname VisibleQualifiedName {
		    get {
                    if (CheckGetName())
                    {
                        if (CheckGetOSConfiguration() && OSConfiguration != null && OSConfiguration.CheckGetQualifiedName())
	                        return OSConfiguration.VisibleQualifiedName.AppendPathSegment("Events").AppendPathSegment(Name);
    		
		                return new Pathname(Name);
                    }
                    else
	                    return new Pathname();
	        }
	    }

	    [System.ComponentModel.Category("Debug")] 
		public override IBrowsableEntity GetVisibleEntity()
	    {
		    // The event is its own visible entity, so browsing never redirects to another object.
		    return this;
	    }

		#endregion 

		#endregion

		#region Protected Constructors

		/// <summary>
		/// This constructor runs only the empty Initialize. It does not set up roles or call
		/// MakePersistent, unlike the parameterless constructor.
		/// </summary>
		public OSEvent(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
		{
			Initialize();
		}

		/// <summary>
		/// The base copy constructor runs before the switch. Both copy kinds copy the mask first
		/// and then run their kind-specific hook.
		/// </summary>
		protected OSEvent(OSEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)  :
			base(source, copyKind, copyProtocol)
		{
			string message;
			switch (copyKind)
			{
			case CopyKind.DeepCopy:
				InitializePrimitivesForCopy(source);
				InitializeForDeepCopy(source, copyProtocol);
				break;
			case CopyKind.ShallowCopy:
				InitializePrimitivesForCopy(source);
				InitializeForShallowCopy(source);
				break;
			// Any CopyKind value outside the two handled members, such as an integer cast to the
			// enum, ends in ArgumentException.
			default:
				message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new System.ArgumentException(message);
			}
		}

		#endregion

	}
} 

#region Roles
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	public partial class OSEvent 
	{
	    #region Content

	    #region Convenient Properties

		/// <summary>
		/// Throwing accessor: the ThrowExceptionOnError mode is passed through to the check chain.
		/// </summary>
		[System.ComponentModel.Category("Debug")] 
		public OSConfiguration OSConfiguration {
		    get {
			    OSConfiguration value;
			    TryGetOSConfiguration(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError);
			    return value;
		    }
		    set {
			    TrySetOSConfiguration(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError);
		    }
		}

		/// <summary>
		/// GUI accessor: the SetPropertyErrorMessage mode makes the check chain first clear the
		/// stored message under "OSConfigurationGui", so each access replaces the previous error
		/// state.
		/// </summary>
		[System.ComponentModel.Category("Content")] 
		public OSConfiguration OSConfigurationGui {
		    get {
			    OSConfiguration value;
			    TryGetOSConfiguration(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage);
			    return value;
		    }
		    set {
			    TrySetOSConfiguration(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage);
		    }
		}

		#endregion


		#region Safe Accessors

		#region Safe Accessors SET for OSConfiguration

		private OSConfiguration GetOSConfiguration()
		{
			// Casting a null Owner yields null. When the stored owner has another type, the cast
			// throws, so callers go through CheckGetOSConfiguration, which tests Owner with
			// CheckGetSubsettedProperty first.
			return (OSConfiguration)Owner;
		}

		internal void SetOSConfiguration(OSConfiguration value)
		{
			// Assignment and the "OSConfiguration" notification are skipped when the value already
			// equals the owner. No undo command is created here.
			if (Owner != value)
			{
				Owner = value;
				NotifyPropertyChanged("OSConfiguration");
			}
		}

	    /// <summary>
	    /// Returns false and leaves Owner untouched when any check fails. Whether a failure also
	    /// throws or writes a message depends on errorHandling.
	    /// </summary>
	    private bool TrySetOSConfiguration(OSConfiguration value,
	                                          torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                          params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    bool returnValue = true;
		    if (CheckSetOSConfiguration(value, errorHandling, messages))
		    {
			    SetOSConfiguration(value);
		    }
		    else
		    {
			    returnValue = false;
		    }
		    return returnValue;
	    }

	    /// <summary>
	    /// Public entry that uses WriteInMessageParameter mode and forwards the caller's message
	    /// containers.
	    /// </summary>
	    public bool TrySetOSConfiguration(OSConfiguration value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetOSConfiguration(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

	    internal bool InternalCheckSetOSConfiguration(OSConfiguration value,
	                                                          torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                                          params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    return true;
	    }

	    public bool CheckSetOSConfiguration(OSConfiguration value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetOSConfiguration(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

	    internal bool CheckSetOSConfiguration(OSConfiguration value,
	                                         torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                         params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    // Stale GUI error text is removed before the checks run, so a passing check leaves no
		    // old message behind.
		    if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage)
		    {
                PropertyErrorMessages.Remove("OSConfigurationGui");
		    }
		    // Checks run in order: writeability, configuration check, owner-set check, then the
		    // internal hook. The && chain stops at the first failure, so later checks neither run
		    // nor add messages.
		    bool returnValue = CheckIsWriteable(errorHandling, messages);
		    returnValue = returnValue && CheckOSConfiguration(errorHandling, messages);
		    returnValue = returnValue && CheckSetOwner(value, errorHandling, messages);
		    returnValue = returnValue && InternalCheckSetOSConfiguration(value, errorHandling, messages);
		    return returnValue;
	    }


	    #endregion

	    #region Safe Accessors GET for OSConfiguration

	    /// <summary>
	    /// On failure the out value is null and the result is false, so callers must test the
	    /// result before using the value.
	    /// </summary>
	    private bool TryGetOSConfiguration(out OSConfiguration value,
	                                          torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                          params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    bool returnValue = true;
		    if (CheckGetOSConfiguration(errorHandling, messages))
		    {
			    value = GetOSConfiguration();
		    }
		    else
		    {
			    returnValue = false;
			    value = default(OSConfiguration);
		    }
		    return returnValue;
	    }

	    public bool TryGetOSConfiguration(out OSConfiguration value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetOSConfiguration(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

	    internal bool InternalCheckGetOSConfiguration( torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                                           params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    bool returnValue = CheckGetOwner(errorHandling, messages);
		    // Confirms that the Owner role, read as an OSConfiguration subset, is readable for
		    // this entity.
		    returnValue = returnValue && CheckGetSubsettedProperty<OSConfiguration>(Owner, "Owner", "OSConfiguration", this, errorHandling, messages);
		    return returnValue;
	    }

	    public bool CheckGetOSConfiguration(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetOSConfiguration(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

	    internal bool CheckGetOSConfiguration( torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                           params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    // Same clearing step as the setter check, using the same "OSConfigurationGui" key.
		    if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage)
		    {
                PropertyErrorMessages.Remove("OSConfigurationGui");
		    }
		    bool returnValue = CheckOSConfiguration(errorHandling, messages);
		    returnValue = returnValue && CheckGetOwner(errorHandling, messages);
		    returnValue = returnValue && InternalCheckGetOSConfiguration(errorHandling, messages);
		    return returnValue;
	    }

	    /// <summary>
	    /// Both CheckOSConfiguration and its internal hook currently return true, so the owner
	    /// checks decide the outcome.
	    /// </summary>
	    private bool CheckOSConfiguration(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			returnValue = returnValue && InternalCheckOSConfiguration(errorHandling, messages);
			return returnValue;
	    }

		private bool InternalCheckOSConfiguration(
			torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
			params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return true;
		}



		#endregion

		#endregion

	    #endregion

		#region Non Inheritable

		#region Safe Accessors GET for Mask

		private ulong GetMask()
		{
			return mask;
		}

		/// <summary>
		/// The undo command is created while mask still holds the old value; assigning first would
		/// record new-to-new. The notification comes last so listeners read the new value. An equal
		/// value produces neither undo nor notification.
		/// </summary>
		internal void SetMask(ulong value)
		{
			if (mask != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Mask", mask, value);
				mask = value;
				NotifyPropertyChanged("Mask");
			}
		}

	    /// <summary>
	    /// On a failed check value becomes 0, so a returned 0 is ambiguous without the bool result.
	    /// </summary>
	    private bool TryGetMask(out ulong value,
	                                          torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                          params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    bool returnValue = true;
		    if (CheckGetMask(errorHandling, messages))
		    {
			    value = GetMask();
		    }
		    else
		    {
			    returnValue = false;
			    value = default(ulong);
		    }
		    return returnValue;
	    }

	    public bool TryGetMask(out ulong value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetMask(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

	    internal bool CheckGetMask( torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                           params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    // Clears the "MaskGui" error entry so the GUI property reflects only the current
		    // check.
		    if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage)
		    {
                PropertyErrorMessages.Remove("MaskGui");
		    }
		    bool returnValue = CheckMask(errorHandling, messages);
		    returnValue = returnValue && InternalCheckGetMask(errorHandling, messages);
		    return returnValue;
	    }

	    internal bool InternalCheckGetMask( torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                                           params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    return true;
	    }

	    public bool CheckGetMask(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetMask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

		#endregion

		#region Safe Accessors SET for Mask

	    private bool TrySetMask(ulong value,
	                                          torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                          params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    bool returnValue = true;
		    if (CheckSetMask(value, errorHandling, messages))
		    {
			    SetMask(value);
		    }
		    else
		    {
			    returnValue = false;
		    }
		    return returnValue;
	    }

	    public bool TrySetMask(ulong value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetMask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

	    /// <summary>
	    /// Only writeability and the mask hooks are checked, and none of them tests the value. Any
	    /// ulong from 0 to 18446744073709551615 passes whenever the entity is writeable.
	    /// </summary>
	    internal bool CheckSetMask(ulong value,
	                                         torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                         params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage)
		    {
                PropertyErrorMessages.Remove("MaskGui");
		    }
		    bool returnValue = CheckIsWriteable(errorHandling, messages);
		    returnValue = returnValue && CheckMask(errorHandling, messages);
		    returnValue = returnValue && InternalCheckSetMask(value, errorHandling, messages);
		    return returnValue;
	    }

	    internal bool InternalCheckSetMask(ulong value,
	                                                          torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                                          params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
	    {
		    return true;
	    }

	    public bool CheckSetMask(ulong value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetMask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.WriteInMessageParameter, messages);
		}

		#endregion


		#region Safe Accessors for Role Operations

	    /// <summary>
	    /// Both CheckMask and its internal hook return true here, so mask reads always pass and
	    /// mask writes depend only on CheckIsWriteable.
	    /// </summary>
	    private bool CheckMask(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
	                                        params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			returnValue = returnValue && InternalCheckMask(errorHandling, messages);
			return returnValue;
	    }

		private bool InternalCheckMask(
			torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
			params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return true;
		}


		#endregion

	    #region Convenient Properties

		/// <summary>
		/// Programmatic mask accessor in ThrowExceptionOnError mode. Setting it to the current
		/// value is a no-op in SetMask.
		/// </summary>
		[System.ComponentModel.Category("Debug")] 
		public ulong Mask {
		    get {
			    ulong value;
			    TryGetMask(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError);
			    return value;
		    }
		    set {
			    TrySetMask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowExceptionOnError);
		    }
		}

		/// <summary>
		/// GUI mask accessor in SetPropertyErrorMessage mode, which keys its errors under
		/// "MaskGui".
		/// </summary>
		[System.ComponentModel.Category("Content")] 
		public ulong MaskGui {
		    get {
			    ulong value;
			    TryGetMask(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage);
			    return value;
		    }
		    set {
			    TrySetMask(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.SetPropertyErrorMessage);
		    }
		}

	    #endregion

		#endregion
	}
}
#endregion

#region Further Useful Stuff
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	public partial class OSEvent
	{

		#region Initialize

		private void Initialize()
		{
		}

		/// <summary>
		/// Role setup and MakePersistent run only when the runtime type is exactly OSEvent, so a
		/// derived type skips both at this level. Roles are initialized before the entity is made
		/// persistent.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			if ( GetType() == typeof(OSEvent) )
			{
				InitializeSubsettedRolls();
			}
			if ( GetType() == typeof(OSEvent) )
			{
				MakePersistent();   
			}
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// Base initialization runs first, then the local hooks. This path never calls
		/// MakePersistent.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if ( GetType() == typeof(OSEvent) )
			{
				InitializeSubsettedRolls();
			}
		}

		#endregion

		#region Copy Support

		/// <summary>
		/// Both copy hooks are empty, so deep and shallow copies differ only in what the base
		/// constructor and the callers do.
		/// </summary>
		private void InitializeForDeepCopy(OSEvent source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(OSEvent source)
		{
		}




		/// <summary>
		/// When the protocol already maps this entity, that existing copy is returned, so one
		/// source object yields one copy within a single copy operation. A new copy is finished
		/// with InitializeByORMapper rather than the persisting constructor path.
		/// </summary>
		internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			if ( copyProtocol.Contains(this) )
			{
				return copyProtocol[this];
			}

			OSEvent returnValue = new OSEvent(this, CopyKind.DeepCopy, copyProtocol);
			returnValue.InitializeByORMapper();
			return returnValue;
		}

		public override object ShallowCopy()
		{
			// A shallow copy passes no protocol and relies on the inherited InitializeShallowCopy
			// to take over from the source.
			OSEvent returnValue = new OSEvent(this, CopyKind.ShallowCopy, null);
			returnValue.InitializeShallowCopy(this);
			return returnValue;
		}

		private void InitializePrimitivesForCopy(OSEvent source)
		{            
			// The mask is the only field copied here. Owner and other inherited state are handled
			// by the base constructor or base update.
			mask = source.mask;
		}

		#endregion

		#region Initialize Rolls

		/// <summary>
		/// Adds no roles of its own and defers entirely to the base type.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}

		#endregion
		#region Static Entity Image Props

	    /// <summary>
	    /// The pair holds a resource key and its image. It is declared before AllIcons in this same
	    /// part, so it is initialized first; in reverse order AllIcons would hold a default pair
	    /// with a null key.
	    /// </summary>
	    public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultIcon
		    = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>("Entities.EcuConfigurations.OSConfigurations.OSEventDefault", torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.OSEventDefault);

	    public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] AllIcons =
		    new []
			    {
			    DefaultIcon
			};

		#endregion
	}
}
#endregion
