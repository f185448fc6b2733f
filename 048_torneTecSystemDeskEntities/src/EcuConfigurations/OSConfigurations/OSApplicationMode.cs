/*
 * Holds one application mode of an OS configuration: an integer mode ID plus a parent
 * OSConfiguration that is stored in the inherited Owner. Each property is read and written through
 * a layered chain: a property or public overload picks an ErrorHandlingEnum mode, a Try method
 * runs the matching Check chain, and only on success calls the raw Get or Set. Plain properties
 * use Exception mode, the Gui properties use ErrorMessage mode, and the public Try/Check overloads
 * use ExceptionWithMessage. Instances come from the public constructor, the O/R-mapping
 * constructor or the copy constructor behind DeepCopy and ShallowCopy. The qualified names nest
 * the mode under its parent's path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	/// <summary>
	/// Names OSConfiguration and Owner, the same pair this class links: its OSConfiguration
	/// property is read from and written to Owner.
	/// </summary>
	[NotificationDelegation("OSConfiguration", "Owner")]
	[Serializable()]
	public class OSApplicationMode : EcuConfigurationContainer
	{
		
		/// <summary>
		/// Key for this property's entries in PropertyErrorMessages; every ErrorMessage-mode check
		/// removes it first, so only the latest check's outcome remains.
		/// </summary>
		private const string OSConfigurationPropertyName = "OSConfigurationGui";
		
		/// <summary>
		/// Key for ModeID's entries in PropertyErrorMessages; it carries the Gui property's name,
		/// since ModeIDGui is the path that runs ErrorMessage mode.
		/// </summary>
		private const string ModeIDPropertyName = "ModeIDGui";

		
		/// <summary>
		/// Backing field for ModeID. It changes through SetModeID or InitializePrimitivesForCopy,
		/// and only SetModeID records undo and notifies.
		/// </summary>
		private int modeID;


		
		/// <summary>
		/// Passes true to the base constructor, then runs InitializeByConstructor, which also makes
		/// the new instance persistent.
		/// </summary>
		public OSApplicationMode()
			: 
			base(true)
		{
			this.InitializeByConstructor();
		}

		#region [ GetQualifiedName / QualifiedName ]
		
		/// <summary>
		/// Three outcomes: with no readable Name, an empty Pathname; with Name but no usable
		/// parent, Name alone; otherwise the parent path plus two segments. For example, a mode
		/// named Run under a parent whose path is P yields P, then "Application Modes", then "Run".
		/// </summary>
		public override Pathname QualifiedName
		{
			get
			{
				Pathname physicalPath = new Pathname();
				if (CheckGetName())
				{
					if (CheckGetOSConfiguration())
					{
						if (OSConfiguration != null && OSConfiguration.CheckGetQualifiedName())
						{
							Pathname parentPath = OSConfiguration.QualifiedName;
							return parentPath.AppendPathSegment("Application Modes").AppendPathSegment(Name);
						}
					}
					return new Pathname(Name);
				}
				return physicalPath;
			}
		}
		#endregion

		#region [ ShallowUpdateTo ]
		
		/// <summary>
		/// Copies modeID before the base update runs. The cast throws InvalidCastException if
		/// sourceEntity is not an OSApplicationMode.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((OSApplicationMode) sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion

		#region [ Internal Entity Browser ]
		
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return false;
			}
		}

		
		/// <summary>
		/// Mirrors QualifiedName, but builds on the parent's VisibleQualifiedName. The gate still
		/// tests the parent's CheckGetQualifiedName.
		/// </summary>
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				Pathname physicalPath = new Pathname();
				if (CheckGetName())
				{
					if (CheckGetOSConfiguration())
					{
						if (OSConfiguration != null && OSConfiguration.CheckGetQualifiedName())
						{
							Pathname parentPath = OSConfiguration.VisibleQualifiedName;
							return parentPath.AppendPathSegment("Application Modes").AppendPathSegment(Name);
						}
					}
					return new Pathname(Name);
				}
				return physicalPath;
			}
		}

		
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}
		#endregion

		#region [ Construction for O/R Mapping ]
		
		/// <summary>
		/// Runs only Initialize, which is empty. Unlike the public constructor, it does not call
		/// MakePersistent or InitializeSubsettedRolls; DeepCopy, for instance, calls
		/// InitializeByORMapper afterwards for that.
		/// </summary>
		public OSApplicationMode(ORInitialize init)
			: base(init)
		{
			Initialize();
		}
		#endregion

		#region [ Copying ]
		
		/// <summary>
		/// Both copy kinds copy modeID first and then call a kind-specific hook; both hooks are
		/// empty. Any other CopyKind value throws ArgumentException.
		/// </summary>
		protected OSApplicationMode(OSApplicationMode source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{

			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.InitializePrimitivesForCopy(source);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					this.InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
					break;
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}

		}
		#endregion
		#region [ OSConfiguration ]
		
		/// <summary>
		/// Uses Exception mode. If the check fails without throwing, the getter returns null and
		/// the setter leaves Owner unchanged.
		/// </summary>
		[Category("Debug")]
		public OSConfiguration OSConfiguration
		{
			get
			{
				OSConfiguration v;
				this.TryGetOSConfiguration(out v, ErrorHandlingEnum.Exception);
				return v;
			}
			set
			{
				this.TrySetOSConfiguration(value, ErrorHandlingEnum.Exception);
			}
		}

		
		/// <summary>
		/// Same as OSConfiguration but in ErrorMessage mode, so a failed check clears and then
		/// records entries under OSConfigurationPropertyName.
		/// </summary>
		[Category("Content")]
		public OSConfiguration OSConfigurationGui
		{
			get
			{
				OSConfiguration v;
				this.TryGetOSConfiguration(out v, ErrorHandlingEnum.ErrorMessage);
				return v;
			}
			set
			{
				this.TrySetOSConfiguration(value, ErrorHandlingEnum.ErrorMessage);
			}
		}

		/// <summary>
		/// Raw read with no checks; the get chain runs first. A null Owner gives null, and an Owner
		/// of another type throws InvalidCastException.
		/// </summary>
		private OSConfiguration GetOSConfiguration()
		{
			return (OSConfiguration) Owner;
		}

		/// <summary>
		/// Raw write: it skips all checks and notifies only when the owner actually changes. Unlike
		/// SetModeID, this method itself creates no undo command.
		/// </summary>
		internal void SetOSConfiguration(OSConfiguration value)
		{
			if (Owner != value)
			{
				this.Owner = value;
				this.NotifyPropertyChanged("OSConfiguration");
			}
		}
		
		/// <summary>
		/// Returns false and leaves Owner untouched when any check in CheckSetOSConfiguration
		/// fails.
		/// </summary>
		private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetOSConfiguration(value, errorHandling, messages))
			{
				this.SetOSConfiguration(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		
		public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return this.TrySetOSConfiguration(value, ErrorHandlingEnum.ExceptionWithMessage, messages);
		}

		internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		
		public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetOSConfiguration(value, ErrorHandlingEnum.ExceptionWithMessage, messages);
		}
		
		/// <summary>
		/// Order matters because &amp;&amp; short-circuits: writeability, then the shared property
		/// check, then CheckSetOwner, then the hook. The first failure stops the later checks and
		/// any messages they would add.
		/// </summary>
		internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
			{
				PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			}
			bool retValue = CheckIsWriteable(errorHandling, messages);
			retValue = retValue && this.CheckOSConfiguration(errorHandling, messages);
			retValue = retValue && this.CheckSetOwner(value, errorHandling, messages);
			retValue = retValue && this.InternalCheckSetOSConfiguration(value, errorHandling, messages);

			return retValue;
		}

		private bool TryGetOSConfiguration(out OSConfiguration  value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetOSConfiguration(errorHandling, messages))
			{
				value = this.GetOSConfiguration();
			}
			else
			{
				result = false;
				value = default(OSConfiguration);
			}
			return result;
		}

		
		public bool TryGetOSConfiguration(out OSConfiguration  value, params EntityMessageContainer[] messages)
		{
			return this.TryGetOSConfiguration(out value, ErrorHandlingEnum.ExceptionWithMessage, messages);
		}

		/// <summary>
		/// Requires a readable Owner, then passes Owner with the property names "Owner" and
		/// "OSConfiguration" to EntityBase.CheckGetSubsettedProperty typed on OSConfiguration.
		/// </summary>
		internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retValue = this.CheckGetOwner(errorHandling, messages);
			retValue = retValue && EntityBase.CheckGetSubsettedProperty<OSConfiguration> (this.Owner, "Owner", "OSConfiguration", this, errorHandling, messages);

			return retValue;
		}

		
		public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
		{
			return this.CheckGetOSConfiguration(ErrorHandlingEnum.ExceptionWithMessage, messages);
		}
		
		/// <summary>
		/// Runs the shared property check, then the Owner read check, then the internal hook. Each
		/// step runs only if the previous ones passed.
		/// </summary>
		internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
			{
				PropertyErrorMessages.Remove(OSConfigurationPropertyName);
			}
			bool retValue = this.CheckOSConfiguration(errorHandling, messages);
			retValue = retValue && this.CheckGetOwner(errorHandling, messages);
			retValue = retValue && this.InternalCheckGetOSConfiguration(errorHandling, messages);

			return retValue;
		}

		/// <summary>
		/// Shared by the get and set chains; it currently passes whenever its internal hook does,
		/// and that hook returns true.
		/// </summary>
		private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retValue = true;
			 retValue = retValue && this.InternalCheckOSConfiguration(errorHandling, messages);

			return retValue;
		}

		private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		#endregion
		#region [ ModeID ]

		private int GetModeID()
		{
			return modeID;
		}

		/// <summary>
		/// An equal value does nothing, so no empty undo entry or notification is produced. A
		/// change from 3 to 5 records an undo command holding 3 and 5 before the field is assigned,
		/// then raises "ModeID".
		/// </summary>
		internal void SetModeID(int value)
		{
			if (modeID != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ModeID", modeID, value);
				modeID = value;
				this.NotifyPropertyChanged("ModeID");
			}
		}

		/// <summary>
		/// On a failed check, value is 0 and the result is false.
		/// </summary>
		private bool TryGetModeID(out int  value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetModeID(errorHandling, messages))
			{
				value = this.GetModeID();
			}
			else
			{
				result = false;
				value = default(int);
			}
			return result;
		}



		
		public bool TryGetModeID(out int value, params EntityMessageContainer[] messages)
		{
			return this.TryGetModeID(out value, ErrorHandlingEnum.ExceptionWithMessage, messages);
		}

		internal bool CheckGetModeID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
			{
				PropertyErrorMessages.Remove(ModeIDPropertyName);
			}
			bool retValue = this.CheckModeID(errorHandling, messages);
			retValue = retValue && this.InternalCheckGetModeID(errorHandling, messages);

			return retValue;
		}

		internal bool InternalCheckGetModeID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		
		public bool CheckGetModeID(params EntityMessageContainer[] messages)
		{
			return this.CheckGetModeID(ErrorHandlingEnum.ExceptionWithMessage, messages);
		}

		private bool TrySetModeID(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetModeID(value, errorHandling, messages))
			{
				this.SetModeID(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		
		public bool TrySetModeID(int value, params EntityMessageContainer[] messages)
		{
			return this.TrySetModeID(value, ErrorHandlingEnum.ExceptionWithMessage, messages);
		}

		/// <summary>
		/// Checks writeability, then the shared ModeID check, then the value hook. The hook returns
		/// true, so any int, including negatives and zero, is accepted.
		/// </summary>
		internal bool CheckSetModeID(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorMessage)
			{
				PropertyErrorMessages.Remove(ModeIDPropertyName);
			}
			bool retValue = CheckIsWriteable(errorHandling, messages);
			retValue = retValue && this.CheckModeID(errorHandling, messages);
			retValue = retValue && this.InternalCheckSetModeID(value, errorHandling, messages);

			return retValue;
		}

		internal bool InternalCheckSetModeID(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}


		
		public bool CheckSetModeID(int value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetModeID(value, ErrorHandlingEnum.ExceptionWithMessage, messages);
		}

		private bool CheckModeID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retValue = true;
			 retValue = retValue && this.InternalCheckModeID(errorHandling, messages);

			return retValue;
		}

		private bool InternalCheckModeID(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}

		
		/// <summary>
		/// Exception-mode access. If the check fails without throwing, reads yield 0 and writes are
		/// dropped.
		/// </summary>
		[Category("Debug")]
		public int ModeID
		{
			get
			{
				int v;
				this.TryGetModeID(out v, ErrorHandlingEnum.Exception);
				return v;
			}
			set
			{
				this.TrySetModeID(value, ErrorHandlingEnum.Exception);
			}
		}

		
		/// <summary>
		/// ErrorMessage-mode access for the editor, which records failures under ModeIDPropertyName
		/// instead of throwing.
		/// </summary>
		[Category("Content")]
		public int ModeIDGui
		{
			get
			{
				int v;
				this.TryGetModeID(out v, ErrorHandlingEnum.ErrorMessage);
				return v;
			}
			set
			{
				this.TrySetModeID(value, ErrorHandlingEnum.ErrorMessage);
			}
		}

		#endregion
		#region [ Initialization ]

		private void Initialize()
		{

		}

		/// <summary>
		/// The exact-type tests keep subsetted-role setup and MakePersistent from running when a
		/// subclass is being built. Role setup comes before persistence.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
			this.InternalInitialize();
			if(this.GetType() == typeof(OSApplicationMode)) this.InitializeSubsettedRolls();
			if(this.GetType() == typeof(OSApplicationMode)) this.MakePersistent();
		}

		private void InternalInitialize()
		{

		}

		/// <summary>
		/// Runs the base first, then the same steps as the constructor path except MakePersistent,
		/// so re-initialised or mapped objects are not persisted again here.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();
			if(this.GetType() == typeof(OSApplicationMode)) this.InitializeSubsettedRolls();
		}
		#endregion
		#region [ Initialization for Copying ]
		private void InitializeForDeepCopy(OSApplicationMode source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(OSApplicationMode source)
		{
		}

		#endregion

		#region [ DeepCopy / ShallowCopy ]

		
		/// <summary>
		/// If copyProtocol already holds a copy of this entity, that copy is returned, so an entity
		/// reached twice during one deep copy maps to a single copy. A new copy is finished with
		/// InitializeByORMapper, not the constructor path.
		/// </summary>
		internal override object  DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OSApplicationMode retValue = new OSApplicationMode(this, CopyKind.DeepCopy, copyProtocol);
			retValue.InitializeByORMapper();
			return retValue;
		}
		
		/// <summary>
		/// Passes a null protocol; the shallow branch of the copy constructor never uses it. The
		/// base InitializeShallowCopy then completes the copy from this.
		/// </summary>
		public override object ShallowCopy()
		{
			OSApplicationMode retValue = new OSApplicationMode(this, CopyKind.ShallowCopy, null);
			retValue.InitializeShallowCopy(this);
			return retValue;
		}
		#endregion
		#region [ ShallowCopy Helper ]

		/// <summary>
		/// Assigns the field directly, which bypasses the undo command and change notification that
		/// SetModeID would produce.
		/// </summary>
		private void InitializePrimitivesForCopy(OSApplicationMode source)
		{
			modeID = source.modeID;
		}
		#endregion
		#region [ EntityBase Interface]
		#region Initialization
		
		/// <summary>
		/// Adds no roles of its own beyond the base.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();

		}
		#endregion
		#endregion
	}
}
