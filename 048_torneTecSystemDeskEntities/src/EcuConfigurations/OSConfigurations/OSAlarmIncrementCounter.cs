namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using System;
	using System.Collections.Generic;
	using torneTec;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.EcuConfigurations;
	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using System.Collections;

	/// <summary>
	/// Represents an OS alarm that is a kind of an alarm action.
	///
	/// @renbelix
	/// Alarm action that increments the count value of an OS counter.
	/// @edsc
	/// @bmg ifx CvcOsAlarmIncrementCounter
	/// </summary>
	[Serializable]
	public class OSAlarmIncrementCounter 
		: EcuConfigurationContainer
		, IOSAlarmAction
	{
		/// <summary>
		/// Error messages for the reference are keyed by the Gui property name, matching what the
		/// throwing accessor reports.
		/// </summary>
		private const string OSCounterPropertyName = "OSCounterGui";
		private NamedObjectReference osCounter;
		private Guid osCounterId;

		/// <summary>
		/// Initializes a new instance of the <see cref="OSAlarmIncrementCounter"/> class.
		/// </summary>
		public OSAlarmIncrementCounter()
			: base(true)
		{
			InitializeByConstructor();
		}

		#region Serialization Support
		internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
		{
			// The reference is reset to a temporary empty one when it is empty, its target cannot
			// be resolved, or the target was not copied in this operation, so a copied alarm never
			// points at a counter outside the copied set.
			if (this.OSCounter.IsEmpty || 
                (!this.OSCounter.CheckGetTarget() || (this.OSCounter.Target == null) || !((protocol as Hashtable).ContainsValue(this.OSCounterTarget))))
			{
				// The protocol is cast to Hashtable and searched by value, so this only works when
				// the protocol is a Hashtable whose values are the copies.
				this.OSCounter.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(OSCounter)));
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="OSAlarmIncrementCounter"/> class.
		/// @cond c3bSystemDeskAPI
		/// </summary>
		/// <param name="init">Instance of ORInitialize supplied by ORMapper.</param>
		/// @endcond
		public OSAlarmIncrementCounter(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		/// @cond c3bSystemDeskAPI
		///
		/// <summary>
		/// Copy in Deep or Shallow mode.
		/// </summary>
		/// <param name="source">The source entity.</param>
		/// <param name="copyKind">The copy kind.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <exception cref="ArgumentException">CopyKind enum has invalid value.</exception>
		protected OSAlarmIncrementCounter(OSAlarmIncrementCounter source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// The reference object itself is deep copied through the protocol, so the copy
					// never shares a reference object with the source.
					this.osCounter = source.osCounter.DeepCopy(copyProtocol) as NamedObjectReference;
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					// A shallow copy still gets its own reference object, separate from the
					// source's one.
					this.osCounter = source.osCounter.ShallowCopy() as NamedObjectReference;
					InitializeForShallowCopy(source);
					break;
				default:
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());

					throw new System.ArgumentException(msg);
			}

			// The copied reference is owned by this new entity, not the source, for either copy
			// kind.
			UpdateOwnerAfterCopy(this.osCounter);
		}
		/// @endcond

		#region Reference Property OSCounter

		/// <summary>
		/// Gets or sets the value of the OSCounter property.
		/// </summary>
		/// <value><see cref="Core.NamedObjectReference" />specifying the OSCounter.</value>
		[System.ComponentModel.Category("Debug")]
		public NamedObjectReference OSCounter
		{
			get
			{
				NamedObjectReference returnValue;
				TryGetOSCounter(out returnValue, ErrorHandlingEnum.IgnoreAll);
				return returnValue;
			}
			set
			{
				TrySetOSCounter(value, ErrorHandlingEnum.IgnoreAll);
			}
		}

		/// <summary>
		/// Gets or sets the value of the OSCounterGui property.
		/// @renbelix
		/// Identifies the OS counter to be modified.
		/// @edsc
		/// @bmg source CvcOsAlarmIncrementCounter.RefCounter
		///
		/// @renbelix
		/// _de_The alarm increments the count value of this counter.
		/// @edsc
		/// </summary>
		/// <value><see cref="Core.NamedObjectReference" />specifying the OSCounter.</value>
		[System.ComponentModel.Category("Content")]
		public NamedObjectReference OSCounterGui
		{
			get
			{
				NamedObjectReference returnValue;
				TryGetOSCounter(out returnValue, ErrorHandlingEnum.ThrowEntityMessageContainerException);
				return returnValue;
			}
			set
			{
				TrySetOSCounter(value, ErrorHandlingEnum.ThrowEntityMessageContainerException);
			}
		}
		/// @cond c3bSystemDeskAPI
		private NamedObjectReference GetOSCounter()
		{
			return osCounter;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		internal void SetOSCounter(NamedObjectReference value)
		{
			// Comparison is by reference identity; unlike the callback name, no undo command is
			// recorded for this change.
			if (this.osCounter != value)
			{
				this.osCounter = value;
				NotifyPropertyChanged("OSCounter");
			}
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private bool TrySetOSCounter(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetOSCounter(value,errorHandling,messages))
			{
				SetOSCounter(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// @endcond

		#region Member TrySetOSCounter
		/// <summary>
		/// Tries to set the value of the OSCounter property and provides a message reference in case of an error.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">Message container for error messages.</param>
		/// <returns><b>true</b> if property value was successfully set; otherwise <b>false</b>.</returns>
		public bool TrySetOSCounter(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetOSCounter(value, ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion

		/// @cond c3bSystemDeskAPI
		internal bool InternalCheckSetOSCounter(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// @endcond

		#region Member CheckSetOSCounter
		/// <summary>
		/// Checks the property OSCounter for being writeable.
		/// </summary>
		/// <param name="value">The value for which writing of property should be checked.</param>
		/// <param name="messages">Message container for messages.</param>
		/// <returns><b>true</b> if no error occurs; otherwise, <b>false</b> and error messages are provided.</returns>
		public bool CheckSetOSCounter(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSCounter(value, ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion


		/// @cond c3bSystemDeskAPI
		internal bool CheckSetOSCounter(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
		 	if (errorHandling == ErrorHandlingEnum.ThrowEntityMessageContainerException)
			{
				PropertyErrorMessages.Remove(OSCounterPropertyName);
			}
	
			bool result = true;
 
		 	result = result &&  CheckIsWriteable(errorHandling, messages);
			result = result &&  CheckOSCounter(errorHandling, messages);	
			result = result &&  InternalCheckSetOSCounter(value, errorHandling, messages);
		
			return result;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private bool TryGetOSCounter(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetOSCounter(errorHandling, messages))
			{
				value = GetOSCounter();
			}
			else
			{ 
				result = false;
				// A failed read gives null, which OSCounterTarget then dereferences.
				value = null;
			}
			return result;
		}
		/// @endcond

		#region Member TryGetOSCounter
		/// <summary>
		/// Tries to get the value of the OSCounter property and provides a message reference in case of an error.
		/// </summary>
		/// <param name="value">Current <see cref="Core.NamedObjectReference" />.</param>
		/// <param name="messages">Message container for error messages.</param>
		/// <returns><b>true</b> if property value was successfully gotten; otherwise <b>false</b>.</returns>
		public bool TryGetOSCounter(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetOSCounter(out value, ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion


		/// @cond c3bSystemDeskAPI
		internal bool InternalCheckGetOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// @endcond

		#region Member CheckGetOSCounter
		/// <summary>
		/// Checks the property OSCounter for being gotten.
		/// </summary>
		/// <param name="messages">Message container for messages.</param>
		/// <returns><b>true</b> if no error occurs; otherwise, <b>false</b> and error messages are provided.</returns>
		public bool CheckGetOSCounter(params EntityMessageContainer[] messages)
		{
			return CheckGetOSCounter(ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion

		/// @cond c3bSystemDeskAPI
		internal bool CheckGetOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ThrowEntityMessageContainerException)
			{
				PropertyErrorMessages.Remove(OSCounterPropertyName);
			}

			bool result = true;

			result = result && CheckOSCounter(errorHandling, messages);
			result = result && InternalCheckGetOSCounter(errorHandling, messages);
			return result;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private bool CheckOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result &&  InternalCheckOSCounter(errorHandling, messages);
				
			return result;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private bool InternalCheckOSCounter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// @endcond

		#endregion

		#region Object Reference Properties

		/// <summary>
		/// Gets the resolved entity OSCounter.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public OSCounter OSCounterTarget 
		{
			get
			{
				NamedObjectReference namedObjectReference;
				TryGetOSCounter(out namedObjectReference, ErrorHandlingEnum.IgnoreAll);
				// The target is resolved through the reference; a target that is not an OSCounter
				// yields null.
				return namedObjectReference.NamedTarget as OSCounter;
			}
		}

		#endregion

		/// @cond c3bSystemDeskAPI
		private void Initialize()
		{
	       // A new entity starts with an empty reference typed to OSCounter rather than null, so
	       // reads of the reference do not return null before a counter is assigned.
	       osCounter = new NamedObjectReference(null, typeof(OSCounter));
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private void InitializeByConstructor()
		{
			// Initialize must run before role registration, because the registration uses the
			// osCounter it creates.
			Initialize();
			InternalInitialize();

			if (this.GetType() == typeof(OSAlarmIncrementCounter))
			{
				InitializeSubsettedRolls();
			}
			
			// Persisting is limited to the exact type so a derived class persists only after its
			// own setup.
			if (this.GetType() == typeof(OSAlarmIncrementCounter))
			{
				MakePersistent();
			}
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private void InternalInitialize()
		{
		}
		/// @endcond

		/// <summary>
		/// Initializes the object after a new instance was created by the ORMapper.
		/// For internal use only.
		/// @cond c3bSystemDeskAPI
		/// </summary>
		/// @endcond
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();

			// Roles are registered only for the exact type, so a derived override registers them
			// once.
			if (this.GetType() == typeof(OSAlarmIncrementCounter))
			{
				InitializeSubsettedRolls();
			}
		}

		#region Deep and Shallow Copy Implementation
		/// @cond c3bSystemDeskAPI
		private void InitializeForDeepCopy(OSAlarmIncrementCounter source, ICopyProtocol copyProtocol)
		{
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private void InitializeForShallowCopy(OSAlarmIncrementCounter source)
		{
		}
		/// @endcond


		/// <summary>
		/// Deep copy.
		/// @cond c3bSystemDeskAPI
		///
		/// To give full control over the deep copying process the copy mechanism is implement
		/// in three methods:
		///
		/// 1. The public <see cref="DeepCopy"/> method provides an external interface
		///    with the return type required by the framework.
		///
		/// 2. The internal <see cref="DeepCopy" (CopyProtocol)/> checks whether (a) the object has
		///    been copied before and should not be copied again
		///    or (b) check whether it should be considered as deep copied.
		///    If a new copy is required an instance is created using the
		///    internal copy constructor.
		///
		/// 3. The internal copy constructor is where the various attributes of the most derived class
		///    are copied using the partial private initialize made for that purpose.
		///    (Other source specific code may be added in this constructor as needed)
		///
		///    Attributes set (using the constructor) by the framework to fixed values are initialized
		///    via private initialization methods called at the end of the constructor.
		///    This allows the specific copy constructor implementation to focus on the actual copying
		///    and ignore all constant fields.
		///
		/// @endcond
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// An entity already copied in this operation returns its existing copy, preserving
			// shared references.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OSAlarmIncrementCounter target = new OSAlarmIncrementCounter(this, CopyKind.DeepCopy, copyProtocol);
			// Post-load initialization registers the copied reference as an owned entity of the
			// copy.
			target.InitializeByORMapper();
			return target;
		}


		/// <summary>
		/// Shallow copy.
		/// @cond c3bSystemDeskAPI
		///
		/// To give full control over the shallow copying process the copy mechanism is implemented
		/// in two methods:
		///
		/// 1. The public <see cref="ShallowCopy"/> method provides an external interface
		///    with the return type required by the framework.
		///    An instance is created using the internal copy constructor.
		///
		/// 2. The internal copy constructor is where the various attributes of the most derived class
		///    are copied using the partial private initialize made for that purpose.
		///    (Other source specific code may be added in this constructor as needed)
		///
		///    Attributes set (using the constructor) by the framework to fixed values are initialized
		///    via private initialization methods called at the end of the constructor.
		///    This allows the specific copy constructor implementation to focus on the actual copying
		///    and ignore all constant fields.
		///
		/// @endcond
		/// </summary>
		public override object ShallowCopy()
		{
			OSAlarmIncrementCounter target = new OSAlarmIncrementCounter(this, CopyKind.ShallowCopy, null);
			// The base shallow-copy step runs after the constructor has already copied the
			// reference.
			target.InitializeShallowCopy(this);
			return target;
		}
		#endregion
		#region Copy Constructor Support

		/// @cond c3bSystemDeskAPI
		///
		/// <summary>
		/// Initializes subsetted rolls.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// Roll: OwnedEntities.OSCounter  /OwnedEntities*
            OwnedEntities.RegisterEntity(osCounter, this, "OSCounter");

			// This class's owned reference is registered before the base class registers its own
			// roles.
			base.InitializeSubsettedRolls();
		}
		/// @endcond
		#endregion
	}
}
