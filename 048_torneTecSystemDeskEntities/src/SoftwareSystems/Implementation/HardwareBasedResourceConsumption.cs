/*
 * An abstract serializable entity that holds three owned roles: an ECU reference wrapped in an
 * ObjectReference, a SoftwareContext and a HardwareConfiguration. Every read and write passes
 * through the same chain. A public property or public Try overload calls a private TryGet or
 * TrySet that takes an ErrorHandlingEnum, which calls a CheckGet or CheckSet step, which leads to
 * a plain field getter or an internal Set method. Plain properties use IgnoreMessage, the Gui
 * properties use ReturnMessage, and the public Try and Check overloads use ThrowException. The
 * copy constructor and InitializeSubsettedRolls connect the three role objects to this entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	#region Template: ImplementationRollFields, ImplementationRollFields2, ImplementationRollGetSet

	/// <summary>
	/// Marked serializable, so all its fields take part in serialization along with those of the
	/// base.
	/// </summary>
	[System.Serializable]
	public abstract class HardwareBasedResourceConsumption: torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ResourceConsumptionBase
	{
		
		#region constants
		/// <summary>
		/// Keys into PropertyErrorMessages; each one matches the name of the Gui property whose
		/// ReturnMessage path clears it.
		/// </summary>
		private const string EcuPropertyName = "EcuGui";
		private const string HardwareConfigurationPropertyName = "HardwareConfigurationGui";
		private const string SoftwareContextPropertyName = "SoftwareContextGui";
		#endregion

		#region Fields

		/// <summary>
		/// Holds a reference wrapper, not the Ecu itself; the ECU is reached through its Target, as
		/// EcuTarget does. Both public constructors run Initialize, which fills this field.
		/// </summary>
		private ObjectReference ecu = null;

		/// <summary>
		/// No initializer in this class creates this object, so it stays null until it is set or
		/// copied; the same holds for hardwareConfiguration.
		/// </summary>
		private SoftwareContext softwareContext = null;

		private HardwareConfiguration hardwareConfiguration = null;

		#endregion

		#region fields for the depend on roll

		private System.Guid ecuId;
		private System.Guid hardwareConfigurationId;
		private System.Guid softwareContextId;

		#endregion

		#endregion

		#region Template: ImplementationRollConstructors

		#region Constructors

		/// <summary>
		/// After the base constructor runs, Initialize replaces the ecu field with a fresh
		/// reference typed to Ecu.
		/// </summary>
		public HardwareBasedResourceConsumption(ORInitialize init)
			: base(init)
		{
			Initialize();
		}
					
		// copy constructor
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected HardwareBasedResourceConsumption(HardwareBasedResourceConsumption source, CopyKind copyKind, ICopyProtocol copyProtocol)
			:
			base(source, copyKind, copyProtocol)
		{
            // DeepCopy duplicates all three roles through the copy protocol, while ShallowCopy
            // shares softwareContext and hardwareConfiguration with the source.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // ecu can be set to null through its setters, so a null source role stays
                    // null in the copy.
                    this.ecu = source.ecu != null ? source.ecu.DeepCopy(copyProtocol) as ObjectReference : null;
                    
					// The as cast yields null if DeepCopy returns an object of another type, so a
					// non-null source role does not guarantee a non-null copy.
					if (source.softwareContext != null)
					{
						this.softwareContext = source.softwareContext.DeepCopy(copyProtocol) as SoftwareContext; 
					}
					else
					{
						this.softwareContext = null;
					}
                    
					if (source.hardwareConfiguration != null)
					{
						this.hardwareConfiguration = source.hardwareConfiguration.DeepCopy(copyProtocol) as HardwareConfiguration; 
					}
					else
					{
						this.hardwareConfiguration = null;
					}

                    // Only the freshly copied objects are passed here; the shallow branch never
                    // hands its shared role objects to UpdateOwnerAfterCopy.
                    UpdateOwnerAfterCopy(this.hardwareConfiguration);
                    UpdateOwnerAfterCopy(this.softwareContext);
                    break;

                case CopyKind.ShallowCopy:
                    // The ecu reference object itself is duplicated, even in a shallow copy. That
                    // is why its owner is updated after the switch for both copy kinds.
                    this.ecu = source.ecu != null ? source.ecu.ShallowCopy() as ObjectReference : null;
                    this.softwareContext = source.softwareContext;
                    this.hardwareConfiguration = source.hardwareConfiguration;
                    break;

                default:
                    // An undefined value prints as its number, so a CopyKind cast from 7 gives "7
                    // is not a valid enum for CopyKind".
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Runs for both copy kinds because ecu is a new object in each; the default branch
            // throws before reaching it.
            UpdateOwnerAfterCopy(this.ecu);
		}
		
		#region ORMapper constructor

		
		/// <summary>
		/// Parameterless constructor for the OR mapper; it ends in the same Initialize as the
		/// ORInitialize constructor.
		/// </summary>
		public HardwareBasedResourceConsumption()
		{
			InitializeByConstructor();
		}
		#endregion
			
		#endregion
		#endregion

		#region Template: ImplementationRollCheckGet, ImplementationRollCheckSet

		/// <summary>
		/// Reading a role has no precondition here: the internal overload returns true in every
		/// mode, so TryGetEcu never takes its failure branch.
		/// </summary>
		public bool CheckGetEcu(params EntityMessageContainer[] messages)
		{
			return CheckGetEcu(ErrorHandlingEnum.ThrowException, messages);
		}
		
		internal bool CheckGetEcu(ErrorHandlingEnum errorHandling, params
			EntityMessageContainer[] messages)
		{
			// In ReturnMessage mode the earlier error stored under the Gui property name is
			// removed before the check, so a stale message does not outlive a later access.
			if (errorHandling == ErrorHandlingEnum.ReturnMessage)
			{
			  this.PropertyErrorMessages.Remove(EcuPropertyName);
			}
			return true;
		}

		public bool CheckGetHardwareConfiguration(params
			EntityMessageContainer[] messages)
		{
			return CheckGetHardwareConfiguration(ErrorHandlingEnum.ThrowException,
			  messages);
		}
		
		internal bool CheckGetHardwareConfiguration(ErrorHandlingEnum errorHandling, params
			EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnMessage)
			{
			  this.PropertyErrorMessages.Remove(HardwareConfigurationPropertyName);
			}
			return true;
		}

		public bool CheckGetSoftwareContext(params EntityMessageContainer[] messages)
		{
			return CheckGetSoftwareContext(ErrorHandlingEnum.ThrowException, messages);
		}
		
		internal bool CheckGetSoftwareContext(ErrorHandlingEnum errorHandling, params
			EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnMessage)
			{
			  this.PropertyErrorMessages.Remove(SoftwareContextPropertyName);
			}
			return true;
		}

		/// <summary>
		/// Setting a role depends only on whether the entity is writeable; the value itself is
		/// never inspected.
		/// </summary>
		public bool CheckSetEcu(ObjectReference value, params EntityMessageContainer[]
			messages)
		{
			return CheckSetEcu(value, ErrorHandlingEnum.ThrowException, messages);
		}
		
		internal bool CheckSetEcu(ObjectReference value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnMessage)
			{
			  this.PropertyErrorMessages.Remove(EcuPropertyName);
			}
			// CheckIsWriteable receives the same mode and messages, so how a read-only entity is
			// reported is decided there.
			bool result = this.CheckIsWriteable(errorHandling, messages);
			return result;
		}

		public bool CheckSetHardwareConfiguration(HardwareConfiguration value, params
			EntityMessageContainer[] messages)
		{
			return CheckSetHardwareConfiguration(value, ErrorHandlingEnum.ThrowException,
			  messages);
		}
		
		internal bool CheckSetHardwareConfiguration(HardwareConfiguration value,
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnMessage)
			{
			  this.PropertyErrorMessages.Remove(HardwareConfigurationPropertyName);
			}
			bool result = this.CheckIsWriteable(errorHandling, messages);
			return result;
		}

		public bool CheckSetSoftwareContext(SoftwareContext value, params
			EntityMessageContainer[] messages)
		{
			return CheckSetSoftwareContext(value, ErrorHandlingEnum.ThrowException,
			  messages);
		}
		
		internal bool CheckSetSoftwareContext(SoftwareContext value, ErrorHandlingEnum
			errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnMessage)
			{
			  this.PropertyErrorMessages.Remove(SoftwareContextPropertyName);
			}
			bool result = this.CheckIsWriteable(errorHandling, messages);
			return result;
		}
		#endregion

		#region Template: ImplementationRollGetSet, ImplementationRollGetSet2


		#region methods

		#region Ecu

		/// <summary>
		/// Category attributes group properties in a property grid: Debug for the IgnoreMessage
		/// accessors, Content for the Gui ones.
		/// </summary>
		[Category("Debug")]
		public ObjectReference Ecu
		{
			get
			{
				ObjectReference result;
				// The boolean result is dropped, so a failed check shows up only as a null result,
				// and a rejected set leaves the field silently unchanged.
				TryGetEcu(out result, ErrorHandlingEnum.IgnoreMessage);
				return result;
			}
			set
			{
				TrySetEcu(value, ErrorHandlingEnum.IgnoreMessage);
			}
		}

		/// <summary>
		/// provides only non-filtered content, used for GUI
		/// </summary>
		[Category("Content")]
		public ObjectReference EcuGui
		{
			get
			{
				ObjectReference result;
				// ReturnMessage mode clears the EcuGui entry in PropertyErrorMessages before the
				// check runs.
				TryGetEcu(out result, ErrorHandlingEnum.ReturnMessage);
				return result;
			}
			set
			{
				TrySetEcu(value, ErrorHandlingEnum.ReturnMessage);
			}
		}

		[Category("Debug")]
		public torneTec.SystemDesk.Entities.HardwareSystems.Ecu EcuTarget
		{
			get
			{
				ObjectReference targetRef;
				this.TryGetEcu(out targetRef, ErrorHandlingEnum.IgnoreMessage);
				// The as cast gives null both when no reference is held and when the target is not
				// an Ecu.
				return targetRef != null ? targetRef.Target as torneTec.SystemDesk.Entities.HardwareSystems.Ecu : null;
			}
		}

		private ObjectReference GetEcu()
		{
			return this.ecu;
		}
		#endregion

		#region HardwareConfiguration

		[Category("Debug")]
		public HardwareConfiguration HardwareConfiguration
		{
			get
			{
				HardwareConfiguration result;
				TryGetHardwareConfiguration(out result, ErrorHandlingEnum.IgnoreMessage);
				return result;
			}
			set
			{
				TrySetHardwareConfiguration(value, ErrorHandlingEnum.IgnoreMessage);
			}
		}

		/// <summary>
		/// provides only non-filtered content, used for GUI
		/// </summary>
		[Category("Content")]
		public HardwareConfiguration HardwareConfigurationGui
		{
			get
			{
				HardwareConfiguration result;
				TryGetHardwareConfiguration(out result, ErrorHandlingEnum.ReturnMessage);
				return result;
			}
			set
			{
				TrySetHardwareConfiguration(value, ErrorHandlingEnum.ReturnMessage);
			}
		}

		private HardwareConfiguration GetHardwareConfiguration()
		{
			return this.hardwareConfiguration;
		}
		#endregion

		#region SoftwareContext

		[Category("Debug")]
		public SoftwareContext SoftwareContext
		{
			get
			{
				SoftwareContext result;
				TryGetSoftwareContext(out result, ErrorHandlingEnum.IgnoreMessage);
				return result;
			}
			set
			{
				TrySetSoftwareContext(value, ErrorHandlingEnum.IgnoreMessage);
			}
		}

		/// <summary>
		/// provides only non-filtered content, used for GUI
		/// </summary>
		[Category("Content")]
		public SoftwareContext SoftwareContextGui
		{
			get
			{
				SoftwareContext result;
				TryGetSoftwareContext(out result, ErrorHandlingEnum.ReturnMessage);
				return result;
			}
			set
			{
				TrySetSoftwareContext(value, ErrorHandlingEnum.ReturnMessage);
			}
		}

		private SoftwareContext GetSoftwareContext()
		{
			return this.softwareContext;
		}
		#endregion
		#endregion
		#endregion

		#region Template: ImplementationRollInitialize

		/// <summary>
		/// Builds the reference from a null first argument and the Ecu type, so ecu is non-null
		/// after either constructor.
		/// </summary>
		private void Initialize()
		{
            this.ecu = new ObjectReference(null, typeof(torneTec.SystemDesk.Entities.HardwareSystems.Ecu));
		}
		
		private void InitializeByConstructor()
		{
			this.Initialize();
		}

		/// <summary>
		/// Only delegates to the base; the ecu reference is created by the constructors, not on
		/// this path.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
		}

		/// <summary>
		/// Registers each role object in OwnedEntities under its role name before the base class
		/// registers its own; softwareContext and hardwareConfiguration may still be null at this
		/// point.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.ecu, this, "Ecu");
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.softwareContext, this, "SoftwareContext");
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.hardwareConfiguration, this, "HardwareConfiguration");
			
			base.InitializeSubsettedRolls();
		}

		#endregion

		#region Template: ImplementationRollSetters

		/// <summary>
		/// Assigning the object already held does nothing and raises no change event; the event
		/// carries the role name "Ecu", not "EcuGui".
		/// </summary>
		internal void SetEcu(ObjectReference value)
		{
			if (this.ecu != value)
			{
				this.ecu = value;
				this.NotifyPropertyChanged("Ecu");
			}
		}
		/// <summary>
		/// Same rule as SetEcu: notification only when the stored reference actually changes.
		/// </summary>
		internal void SetHardwareConfiguration(HardwareConfiguration value)
		{
			if (this.hardwareConfiguration != value)
			{
				this.hardwareConfiguration = value;
				this.NotifyPropertyChanged("HardwareConfiguration");
			}
		}
		internal void SetSoftwareContext(SoftwareContext value)
		{
			if (this.softwareContext != value)
			{
				this.softwareContext = value;
				this.NotifyPropertyChanged("SoftwareContext");
			}
		}
		#endregion

		#region Template: ImplementationRollTryGet, ImplementationRollTrySet


		#region Ecu

		/// <summary>
		/// Returns false with a null value only if the check fails, which CheckGetEcu as written
		/// never does.
		/// </summary>
		private bool TryGetEcu(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool result = true;
			if (this.CheckGetEcu(errorHandling, messages))
			{
				value = this.GetEcu();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}
		/// <summary>
		/// Public overloads fix ThrowException mode.
		/// </summary>
		public bool TryGetEcu(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetEcu(out value, ErrorHandlingEnum.ThrowException, messages);
		}
		#endregion

		#region HardwareConfiguration

		private bool TryGetHardwareConfiguration(out HardwareConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool result = true;
			if (this.CheckGetHardwareConfiguration(errorHandling, messages))
			{
				value = this.GetHardwareConfiguration();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}
		public bool TryGetHardwareConfiguration(out HardwareConfiguration value, params EntityMessageContainer[] messages)
		{
			return TryGetHardwareConfiguration(out value, ErrorHandlingEnum.ThrowException, messages);
		}
		#endregion

		#region SoftwareContext

		private bool TryGetSoftwareContext(out SoftwareContext value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool result = true;
			if (this.CheckGetSoftwareContext(errorHandling, messages))
			{
				value = this.GetSoftwareContext();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}
		public bool TryGetSoftwareContext(out SoftwareContext value, params EntityMessageContainer[] messages)
		{
			return TryGetSoftwareContext(out value, ErrorHandlingEnum.ThrowException, messages);
		}
		#endregion
		#endregion


		#region methods

		#region Template: ImplementationRollTrySet

		#region Ecu

		/// <summary>
		/// On a failed check the field is left unchanged and false is returned; on success SetEcu
		/// raises a change notification only if the value differs.
		/// </summary>
		private bool TrySetEcu(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetEcu(value, errorHandling, messages ))
			{
				this.SetEcu(value);
			}
			else
			{
				result = false;
			}

			return result;
		}
		public bool TrySetEcu(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetEcu(value, ErrorHandlingEnum.ThrowException,  messages);
		}
		#endregion

		#region HardwareConfiguration

		/// <summary>
		/// Same flow as TrySetEcu, gated by CheckIsWriteable through CheckSetHardwareConfiguration.
		/// </summary>
		private bool TrySetHardwareConfiguration(HardwareConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetHardwareConfiguration(value, errorHandling, messages ))
			{
				this.SetHardwareConfiguration(value);
			}
			else
			{
				result = false;
			}

			return result;
		}
		public bool TrySetHardwareConfiguration(HardwareConfiguration value, params EntityMessageContainer[] messages)
		{
			return TrySetHardwareConfiguration(value, ErrorHandlingEnum.ThrowException,  messages);
		}
		#endregion

		#region SoftwareContext

		/// <summary>
		/// Same flow as TrySetEcu; a false result means the write was refused and softwareContext
		/// keeps its old value.
		/// </summary>
		private bool TrySetSoftwareContext(SoftwareContext value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetSoftwareContext(value, errorHandling, messages ))
			{
				this.SetSoftwareContext(value);
			}
			else
			{
				result = false;
			}

			return result;
		}
		/// <summary>
		/// Public entry point that uses ThrowException mode, so failure reporting follows
		/// CheckIsWriteable in that mode.
		/// </summary>
		public bool TrySetSoftwareContext(SoftwareContext value, params EntityMessageContainer[] messages)
		{
			return TrySetSoftwareContext(value, ErrorHandlingEnum.ThrowException,  messages);
		}
		#endregion
		#endregion
		#endregion
	}
}
