using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
	[Serializable]
	[NotificationDelegation("RteConfiguration", "Owner")]
	public class ProtectionMechanismSelection : EcuConfigurationContainer
	{
		/// <summary>
		/// These keys name the Gui properties. Error messages are stored and cleared under these
		/// names, so renaming a Gui property requires changing its key here.
		/// </summary>
		private const string ProtectedEntityPropertyName = "ProtectedEntityGui";
		private const string ProtectionTypePropertyName = "ProtectionTypeGui";
		private const string OSResourcePropertyName = "OSResourceGui";
		private const string RteConfigurationPropertyName = "RteConfigurationGui";
        private const string CanBeOmittedPropertyName = "CanBeOmittedGui";

		private ObjectReference protectedEntity;		
		private ProtectionType protectionType;		
		private NamedObjectReference osResource;		
		/// <summary>
		/// A new selection starts as omittable. The copy paths overwrite this value from the
		/// source.
		/// </summary>
		private bool canBeOmitted = true;
		
		private void Initialize()
		{
			// Both references are created empty but typed. ProtectedEntityType and the copy
			// constructor dereference these fields, so they must not be left null.
			protectedEntity = new ObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.IProtectableEntity));
			osResource = new NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSResource));
		}	
		
		private Guid osResourceId;
		private Guid protectedEntityId;
		
		/// <summary>
		/// Casts without checking, so passing a source of another type throws InvalidCastException.
		/// The primitives are copied before the base update runs.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{ 
			InitializePrimitivesForCopy((ProtectionMechanismSelection) sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		private void InternalInitialize()
		{					
		}		
		
		#region ProtectedEntity
				
		/// <summary>
        /// Gets or sets the protected entity.
		/// </summary>
		public ObjectReference ProtectedEntity
		{
			get
			{
				ObjectReference value;
				// ThrowException mode makes a failed check throw, so this getter never silently
				// returns the default reference.
				TryGetProtectedEntity(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetProtectedEntity(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Gets the type of the <see cref="ProtectedEntity"/>.
		/// </summary>
		/// <remarks>If the <see cref="ProtectedEntity"/> is not assigned and thus the target of the protected entity is null, the enumeration value 
		/// <see cref="ProtectedEntityType.None"/> is returned.
		/// </remarks>
		public ProtectedEntityType ProtectedEntityType
		{
			get
			{
				// When the reference has no live target, the type is None. This is the case for a
				// fresh instance, because Initialize creates the reference with a null target.
				if (protectedEntity.IsAlive)
				{
					// The exact target type is compared, so subclasses of these types fall through
					// to the exception.
					if (protectedEntity.TargetType == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea))
					{
						return ProtectedEntityType.ExclusiveArea;
					}
					else if (protectedEntity.TargetType == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.UsedInterRunnableVariableDetail))
					{
						return ProtectedEntityType.InterRunnableVariableAccess;
					}
					else
					{
						// Only exclusive areas and inter-runnable variable details are mapped. Any
						// other live target type makes the getter throw instead of returning None.
						// Adding a new protectable entity type requires a branch here.
						throw new ArgumentException("The protected entity type is not supported.");
					}
				}

				return ProtectedEntityType.None;
			}
		}

		/// <summary>
		/// Protecteds the get protected entity.
		/// </summary>
		private ObjectReference GetProtectedEntity()
		{
			return protectedEntity ;
		}

		/// <summary>
        /// Internals the set protected entity.
		/// </summary>
		/// <param name="value">The value.</param>
		internal void SetProtectedEntity(ObjectReference value)
		{
						// Compares the reference objects, not their targets. Passing the field's
						// own instance does nothing.
						if ( protectedEntity != value )
			{
                // The existing reference object is updated in place rather than replaced. The
                // instance registered in OwnedEntities therefore stays the one that holds the
                // target. Unlike ProtectionType and CanBeOmitted, this setter records no undo
                // command and raises no property-changed notification here.
                protectedEntity.Update(value);
			}
					}

		/// <summary>
		/// Tries the set protected entity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TrySetProtectedEntity(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckSetProtectedEntity(value, errorHandling, messages) )					
			{
				SetProtectedEntity(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
        /// Tries the set protected entity.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetProtectedEntity(ObjectReference value, params EntityMessageContainer[] messages)
		{
			// The public overload always uses SetErrorMessage, so failures are reported as
			// messages and never as exceptions.
			return TrySetProtectedEntity(value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal set protected entity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckSetProtectedEntity(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the set protected entity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetProtectedEntity(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetProtectedEntity(value, ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the set protected entity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckSetProtectedEntity(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In GUI mode, the previous error for this property is removed before the checks run.
			// A stale message then disappears once the value becomes valid, and a failed check can
			// add a fresh one.
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(ProtectedEntityPropertyName);
            }

			// The checks short-circuit in order: writeability first, then the general property
			// check, then the value-specific check. Later checks never run once an earlier one
			// fails.
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckProtectedEntity(errorHandling, messages);
			result = result && InternalCheckSetProtectedEntity(value, errorHandling, messages);

			return result;
		}
		
		/// <summary>
		/// Tries the get protected entity.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TryGetProtectedEntity(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckGetProtectedEntity(errorHandling, messages) )					
			{
				value = GetProtectedEntity();
			}
			else
			{
				result = false;
				// On failure, the out value is null. Only the non-throwing modes can reach the
				// caller with this value.
				value = default(ObjectReference);
			}
			return result;
		}

		/// <summary>
        /// Tries the get protected entity.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TryGetProtectedEntity(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetProtectedEntity(out value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal get protected entity.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckGetProtectedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the get protected entity.
		/// </summary>
		/// <param name="messages">The messages.</param>
		public bool CheckGetProtectedEntity(params EntityMessageContainer[] messages)
		{
			return CheckGetProtectedEntity(ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the get protected entity.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckGetProtectedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(ProtectedEntityPropertyName);
            }

			// Reading skips the writeability check, so a read-only entity can still be read.
			bool result = CheckProtectedEntity(errorHandling, messages);
			result = result && InternalCheckGetProtectedEntity(errorHandling, messages);

			return result;
		}



		/// <summary>
		/// Checks the protected entity.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		private bool CheckProtectedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckProtectedEntity(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Internals the check protected entity.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool InternalCheckProtectedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
        /// Gets the protected entity target.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.IProtectableEntity ProtectedEntityTarget
		{
			get
			{
				ObjectReference reference;
				TryGetProtectedEntity(out reference, ErrorHandlingEnum.ThrowException);
				// The cast uses "as", so an incompatible or absent target yields null rather than
				// an exception.
				return reference.Target as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.IProtectableEntity;
			}
		}		
		#endregion	
		
		#region ProtectionType
				 
		/// <summary>
		/// Gets or sets the type of the protection.
		/// </summary>
		/// <value>The type of the protection.</value>
		[Category("Debug")]
		public ProtectionType ProtectionType
		{
			get
			{
				ProtectionType value;
				TryGetProtectionType(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetProtectionType(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Gets or sets the type of the protection for GUI.
		/// </summary>
		/// <value>The type of the protection for GUI.</value>
		[Category("Content")]
		public ProtectionType ProtectionTypeGui
		{
			get
			{
				ProtectionType value;
				// GUI mode clears the stored message for this property and does not throw. The Gui
				// properties are the tolerant counterparts of the Debug properties.
				TryGetProtectionType(out value, ErrorHandlingEnum.UnsetErrorMessages);
				return value;
			}
			set
			{
				TrySetProtectionType(value, ErrorHandlingEnum.UnsetErrorMessages);
			}
		}

		/// <summary>
		/// Protecteds the get protection type.
		/// </summary>
		private ProtectionType GetProtectionType()
		{
			return protectionType ;
		}

		/// <summary>
        /// Internals the set protection type.
		/// </summary>
		/// <param name="value">The value.</param>
		internal void SetProtectionType(ProtectionType value)
		{
						if ( protectionType != value )
			{
                // The undo command is created before the field changes, so it captures the old
                // value. If this call were moved after the assignment, the recorded old and new
                // values would be equal.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ProtectionType", protectionType, value);
				protectionType = value;
				// Listeners are notified only after the field holds the new value, and only when
				// the value actually changed.
				NotifyPropertyChanged("ProtectionType");
			}
					}

		/// <summary>
		/// Tries the set protection type.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TrySetProtectionType(ProtectionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckSetProtectionType(value, errorHandling, messages) )					
			{
				SetProtectionType(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
        /// Tries the set protection type.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetProtectionType(ProtectionType value, params EntityMessageContainer[] messages)
		{
			return TrySetProtectionType(value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal set protection type.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckSetProtectionType(ProtectionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the set protection type.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetProtectionType(ProtectionType value, params EntityMessageContainer[] messages)
		{
			return CheckSetProtectionType(value, ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the set protection type.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckSetProtectionType(ProtectionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(ProtectionTypePropertyName);
            }

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckProtectionType(errorHandling, messages);
			result = result && InternalCheckSetProtectionType(value, errorHandling, messages);

			return result;
		}
		
		/// <summary>
		/// Tries the get protection type.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TryGetProtectionType(out ProtectionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckGetProtectionType(errorHandling, messages) )					
			{
				value = GetProtectionType();
			}
			else
			{
				result = false;
				// A failed read returns ProtectionType.Default, not the stored value. GUI callers
				// therefore see Default while the check fails.
				value = ProtectionType.Default;
			}
			return result;
		}

		/// <summary>
        /// Tries the get protection type.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TryGetProtectionType(out ProtectionType value, params EntityMessageContainer[] messages)
		{
			return TryGetProtectionType(out value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal get protection type.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckGetProtectionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the get protection type.
		/// </summary>
		/// <param name="messages">The messages.</param>
		public bool CheckGetProtectionType(params EntityMessageContainer[] messages)
		{
			return CheckGetProtectionType(ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the get protection type.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckGetProtectionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(ProtectionTypePropertyName);
            }

			bool result = CheckProtectionType(errorHandling, messages);
			result = result && InternalCheckGetProtectionType(errorHandling, messages);

			return result;
		}



		/// <summary>
		/// Checks the protection type.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		private bool CheckProtectionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckProtectionType(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Internals the check protection type.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool InternalCheckProtectionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion	
		
		#region OSResource
				 
		/// <summary>
		/// Gets or sets the OS resource.
		/// </summary>
		/// <value>The OS resource.</value>
		[Category("Debug")]
		public NamedObjectReference OSResource
		{
			get
			{
				NamedObjectReference value;
				TryGetOSResource(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetOSResource(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Gets or sets the OS resource for GUI.
		/// </summary>
		/// <value>The OS resource for GUI.</value>
		[Category("Content")]
		public NamedObjectReference OSResourceGui
		{
			get
			{
				NamedObjectReference value;
				TryGetOSResource(out value, ErrorHandlingEnum.UnsetErrorMessages);
				return value;
			}
			set
			{
				TrySetOSResource(value, ErrorHandlingEnum.UnsetErrorMessages);
			}
		}

		/// <summary>
		/// Protecteds the get OS resource.
		/// </summary>
		private NamedObjectReference GetOSResource()
		{
			return osResource ;
		}

		/// <summary>
        /// Internals the set OS resource.
		/// </summary>
		/// <param name="value">The value.</param>
		internal void SetOSResource(NamedObjectReference value)
		{
						// The OS resource reference is updated in place, so the registered instance
						// stays current. No undo command is recorded here.
						if ( osResource != value )
			{
				osResource.Update(value);
				NotifyPropertyChanged("OSResource");
			}
					}

		/// <summary>
		/// Tries the set OS resource.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TrySetOSResource(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckSetOSResource(value, errorHandling, messages) )					
			{
				SetOSResource(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
        /// Tries the set OS resource.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetOSResource(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetOSResource(value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal set OS resource.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckSetOSResource(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the set OS resource.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetOSResource(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSResource(value, ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the set OS resource.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckSetOSResource(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(OSResourcePropertyName);
            }

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckOSResource(errorHandling, messages);
			result = result && InternalCheckSetOSResource(value, errorHandling, messages);

			return result;
		}
		
		/// <summary>
		/// Tries the get OS resource.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TryGetOSResource(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckGetOSResource(errorHandling, messages) )					
			{
				value = GetOSResource();
			}
			else
			{
				result = false;
				value = default(NamedObjectReference);
			}
			return result;
		}

		/// <summary>
        /// Tries the get OS resource.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TryGetOSResource(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetOSResource(out value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal get OS resource.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckGetOSResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the get OS resource.
		/// </summary>
		/// <param name="messages">The messages.</param>
		public bool CheckGetOSResource(params EntityMessageContainer[] messages)
		{
			return CheckGetOSResource(ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the get OS resource.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckGetOSResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(OSResourcePropertyName);
            }

			bool result = CheckOSResource(errorHandling, messages);
			result = result && InternalCheckGetOSResource(errorHandling, messages);

			return result;
		}



		/// <summary>
		/// Checks the OS resource.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		private bool CheckOSResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckOSResource(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Internals the check OS resource.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool InternalCheckOSResource(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Gets the OS resource target.
		/// </summary>
		[Category("Debug")]
		public torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSResource OSResourceTarget
		{
			get
			{
				NamedObjectReference reference;
				TryGetOSResource(out reference, ErrorHandlingEnum.ThrowException);
				// Same pattern as ProtectedEntityTarget: the result is null when the named target
				// is absent or is not an OSResource.
				return reference.NamedTarget as torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSResource;
			}
		}		
		#endregion	
		
		#region RteConfiguration
				 
		/// <summary>
		/// Gets or sets the RTE configuration.
		/// </summary>
		/// <value>The RTE configuration.</value>
		[Category("Debug")]
		public RteConfiguration RteConfiguration
		{
			get
			{
				RteConfiguration value;
				TryGetRteConfiguration(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetRteConfiguration(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Gets or sets the RTE configuration for GUI.
		/// </summary>
		/// <value>The RTE configuration for GUI.</value>
		[Category("Content")]
		public RteConfiguration RteConfigurationGui
		{
			get
			{
				RteConfiguration value;
				TryGetRteConfiguration(out value, ErrorHandlingEnum.UnsetErrorMessages);
				return value;
			}
			set
			{
				TrySetRteConfiguration(value, ErrorHandlingEnum.UnsetErrorMessages);
			}
		}

		/// <summary>
		/// Protecteds the get RTE configuration.
		/// </summary>
		private RteConfiguration GetRteConfiguration()
		{
			// A direct cast: a null Owner yields null, and an Owner of another type throws
			// InvalidCastException.
			return (RteConfiguration)Owner;
		}

		/// <summary>
        /// Internals the set RTE configuration.
		/// </summary>
		/// <param name="value">The value.</param>
		internal void SetRteConfiguration(RteConfiguration value)
		{
						// Ownership is stored in the base Owner property, and this class keeps no
						// field of its own for it. Reading RteConfiguration therefore always
						// reflects the current Owner.
						if ( Owner != value )
			{
				Owner = value;
				NotifyPropertyChanged("RteConfiguration");
			}
					}

		/// <summary>
		/// Tries the set RTE configuration.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TrySetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckSetRteConfiguration(value, errorHandling, messages) )					
			{
				SetRteConfiguration(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
        /// Tries the set RTE configuration.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetRteConfiguration(RteConfiguration value, params EntityMessageContainer[] messages)
		{
			return TrySetRteConfiguration(value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal set RTE configuration.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckSetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the set RTE configuration.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetRteConfiguration(RteConfiguration value, params EntityMessageContainer[] messages)
		{
			return CheckSetRteConfiguration(value, ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the set RTE configuration.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckSetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(RteConfigurationPropertyName);
            }

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckRteConfiguration(errorHandling, messages);
			// Setting the RTE configuration changes the owner. CheckSetOwner must therefore
			// approve the new value in addition to the usual writeability check.
			result = result && CheckSetOwner(value, errorHandling, messages);
			result = result && InternalCheckSetRteConfiguration(value, errorHandling, messages);

			return result;
		}
		
		/// <summary>
		/// Tries the get RTE configuration.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TryGetRteConfiguration(out RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckGetRteConfiguration(errorHandling, messages) )					
			{
				value = GetRteConfiguration();
			}
			else
			{
				result = false;
				value = default(RteConfiguration);
			}
			return result;
		}

		/// <summary>
        /// Tries the get RTE configuration.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TryGetRteConfiguration(out RteConfiguration value, params EntityMessageContainer[] messages)
		{
			return TryGetRteConfiguration(out value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Checks the internal get RTE configuration.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckGetRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Besides the owner check, this verifies that Owner is acceptable as the subsetted
			// RteConfiguration role. Reading fails if Owner is set but is not an RteConfiguration.
			bool result = CheckGetOwner(errorHandling, messages);
			result = result && EntityBase.CheckGetSubsettedProperty<RteConfiguration>(Owner, "Owner", "RteConfiguration", this, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Checks the get RTE configuration.
		/// </summary>
		/// <param name="messages">The messages.</param>
		public bool CheckGetRteConfiguration(params EntityMessageContainer[] messages)
		{
			return CheckGetRteConfiguration(ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the get RTE configuration.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckGetRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(RteConfigurationPropertyName);
            }

			bool result = CheckRteConfiguration(errorHandling, messages);
			// CheckGetOwner is also called inside InternalCheckGetRteConfiguration, so it runs
			// twice on this path.
			result = result && CheckGetOwner(errorHandling, messages);
			result = result && InternalCheckGetRteConfiguration(errorHandling, messages);

			return result;
		}



		/// <summary>
		/// Checks the RTE configuration.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		private bool CheckRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckRteConfiguration(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Internals the check RTE configuration.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool InternalCheckRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}		
		#endregion	
		
		#region CanBeOmitted
				
		/// <summary>
		/// Protecteds the get can be omitted.
		/// </summary>
		private bool GetCanBeOmitted()
		{
			return canBeOmitted ;
		}

		/// <summary>
        /// Internals the set can be omitted.
		/// </summary>
		/// <param name="value">The value.</param>
		internal void SetCanBeOmitted(bool value)
		{
						if ( canBeOmitted != value )
			{
                // Same order as in SetProtectionType: record the undo step with the old value,
                // assign, then notify.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "CanBeOmitted", canBeOmitted, value);
				canBeOmitted = value;
				NotifyPropertyChanged("CanBeOmitted");
			}
					}

		/// <summary>
		/// Tries the set can be omitted.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TrySetCanBeOmitted(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckSetCanBeOmitted(value, errorHandling, messages) )					
			{
				SetCanBeOmitted(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
        /// Tries the set can be omitted.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TrySetCanBeOmitted(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetCanBeOmitted(value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
		/// Tries the get can be omitted.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool TryGetCanBeOmitted(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckGetCanBeOmitted(errorHandling, messages) )					
			{
				value = GetCanBeOmitted();
			}
			else
			{
				result = false;
				// A failed read reports false, which is also a legal stored value. Callers must
				// use the return value to tell the two apart.
				value = default(bool);
			}
			return result;
		}

		/// <summary>
        /// Tries the get can be omitted.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool TryGetCanBeOmitted(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetCanBeOmitted(out value, ErrorHandlingEnum.SetErrorMessage, messages);
		}

		/// <summary>
        /// Checks the get can be omitted.
		/// </summary> 
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckGetCanBeOmitted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(CanBeOmittedPropertyName);
            }

			bool result = CheckCanBeOmitted(errorHandling, messages);
			result = result && InternalCheckGetCanBeOmitted(errorHandling, messages);

			return result;
		}

		/// <summary>
        /// Checks the internal get can be omitted.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckGetCanBeOmitted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
        /// Checks the get can be omitted.
		/// </summary> 
		/// <param name="messages">The messages.</param>
		public bool CheckGetCanBeOmitted(params EntityMessageContainer[] messages)
		{
			return CheckGetCanBeOmitted(ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
        /// Checks the set can be omitted.
		/// </summary> 
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		internal bool CheckSetCanBeOmitted(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			
			if ( errorHandling == ErrorHandlingEnum.UnsetErrorMessages )
            {
                PropertyErrorMessages.Remove(CanBeOmittedPropertyName);
            }

			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckCanBeOmitted(errorHandling, messages);
			result = result && InternalCheckSetCanBeOmitted(value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Internals the check set can be omitted.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		internal bool InternalCheckSetCanBeOmitted(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
        /// Checks the set can be omitted.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="messages">The messages.</param>
		public bool CheckSetCanBeOmitted(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetCanBeOmitted(value, ErrorHandlingEnum.SetErrorMessage, messages);   
		}

		/// <summary>
		/// Checks the can be omitted.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		/// <returns>True, if successful, or false.</returns>
		private bool CheckCanBeOmitted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			
			bool result = true;
			result = result && InternalCheckCanBeOmitted(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Internals the check can be omitted.
		/// </summary>
		/// <param name="errorHandling">The error handling.</param>
		/// <param name="messages">The messages.</param>
		private bool InternalCheckCanBeOmitted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Gets or sets the can be omitted.
		/// </summary>
		/// <value>The can be omitted.</value>
		[Category("Debug")]
		public bool CanBeOmitted
		{
			get
			{
				bool value;
				TryGetCanBeOmitted(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				// The setter ignores the try result. A rejected write leaves the value unchanged
				// without any notification.
				TrySetCanBeOmitted(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Gets or sets the can be omitted for GUI.
		/// </summary>
		/// <value>The can be omitted for GUI.</value>
		[Category("Content")]
		public bool CanBeOmittedGui
		{
			get
			{
				bool value;
				TryGetCanBeOmitted(out value, ErrorHandlingEnum.UnsetErrorMessages);
				return value;
			}
			set
			{
				TrySetCanBeOmitted(value, ErrorHandlingEnum.UnsetErrorMessages);
			}
		}
		#endregion	
		




		/// <summary>
		/// Reference fields are created before any role registration, because
		/// InitializeSubsettedRolls registers those exact objects.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();		
			InternalInitialize();
		
			// Subsetted roles are registered here only when the exact runtime type is
			// ProtectionMechanismSelection. A subclass that runs this constructor path skips this
			// step, so registration happens at most once per instance.
			if (GetType() == typeof(ProtectionMechanismSelection))
			{
				InitializeSubsettedRolls();
			}

			// Same exact-type guard as above, so a subclass constructor is not made persistent
			// before its own state is set up. Only the parameterless constructor path reaches this
			// call. Instances built through the ORInitialize constructor or copied never call
			// MakePersistent here.
			if (GetType() == typeof(ProtectionMechanismSelection))
			{
			MakePersistent();
			}
		}
		
		public override void InitializeByORMapper()
		{
			// The base class runs its initialization first, so this class's steps see a fully
			// initialized base entity.
			base.InitializeByORMapper();
			
			InternalInitialize();
			
			// Exact-type guard, as in InitializeByConstructor, so subsetted roles are registered
			// only once even when a subclass also overrides this method.
			if (GetType() == typeof(ProtectionMechanismSelection))
			{
				InitializeSubsettedRolls();
			}
			
		}
		
		/// <summary>
		/// Initialize the instance for deep copy
		/// </summary>
		
		private void InitializeForDeepCopy(ProtectionMechanismSelection source, ICopyProtocol copyProtocol)
		{		
		}
		
		/// <summary>
		/// Initialize the instance for shallow copy
		/// </summary>
        private void InitializeForShallowCopy(ProtectionMechanismSelection source)
		{		
		}
		
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this entity was already copied during the current deep copy, the existing copy is
			// returned. Without this check, an entity reached twice through shared or cyclic
			// references would be duplicated.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			// The copy constructor deep-copies both references through the same protocol. A
			// reference target that was already copied therefore resolves to that same copy.
			ProtectionMechanismSelection newInstance = new ProtectionMechanismSelection(this, CopyKind.DeepCopy, copyProtocol);
			
			// Called after construction because the copy constructor never registers subsetted
			// roles. This step registers the copied references with the new instance.
			newInstance.InitializeByORMapper();
			return newInstance;
		}

		public override object ShallowCopy()
		{			
			ProtectionMechanismSelection newInstance = new ProtectionMechanismSelection(this, CopyKind.ShallowCopy, null);
			// A shallow copy is finished by InitializeShallowCopy rather than
			// InitializeByORMapper. Do not assume that subsetted roles are registered the same way
			// as for a deep copy.
			newInstance.InitializeShallowCopy(this);
			return newInstance;
		}
		
		/// <summary>
		/// Copies only the value-type state. The two reference fields are deliberately left out,
		/// because the copy constructor handles them per copy kind. A new primitive field must be
		/// added here, or copies and shallow updates will silently keep its default.
		/// </summary>
		private void InitializePrimitivesForCopy(ProtectionMechanismSelection source)
		{			
			canBeOmitted = source.canBeOmitted;
			protectionType = source.protectionType;			
		}
		protected override void InitializeSubsettedRolls()
		{
			// Registers the two reference objects as owned parts of this entity. Because
			// SetProtectedEntity updates in place, the registered instance keeps tracking the
			// current protected entity.
			OwnedEntities.RegisterEntity(protectedEntity, this, "ProtectedEntity");
			OwnedEntities.RegisterEntity(osResource, this, "OSResource");
			// The base registration runs after this class has registered its own references.
			base.InitializeSubsettedRolls();
		}

		#region ORM mapping	
		
		/// <summary>
		/// Initializes a new instance of the <see cref ="ProtectionMechanismSelection"/> class.
		/// </summary>
		public ProtectionMechanismSelection()
			: base(true)
		{
			InitializeByConstructor();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProtectionMechanismSelection"/> class using the specified initialization.
		/// </summary>
		/// <param name="init">The initialization.</param>
		public ProtectionMechanismSelection(ORInitialize init)	
			: base(init)		
		{
            // Only the reference fields are created here. Subsetted roles are not registered at
            // this point; InitializeByORMapper does that later, after the mapper has filled the
            // instance.
            Initialize();
		}

        protected ProtectionMechanismSelection(ProtectionMechanismSelection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)		
		{
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The result is cast with "as". A copy of an unexpected type would leave the
                    // field null rather than throw here.
                    osResource = source.osResource.DeepCopy(copyProtocol) as NamedObjectReference;
// The protected entity is copied together with the OS resource. The copy therefore never shares a
// reference object with the source.
protectedEntity = source.protectedEntity.DeepCopy(copyProtocol) as ObjectReference;
					// Primitive values are copied separately because reference fields need
					// copy-kind-specific handling and primitives do not.
					InitializePrimitivesForCopy(source);					
					this.InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    // A shallow copy still creates new reference objects, so changing a reference
                    // on the copy does not alter the source.
                    osResource = source.osResource.ShallowCopy() as NamedObjectReference;
protectedEntity = source.protectedEntity.ShallowCopy() as ObjectReference;
					InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
                    break;

                // Any CopyKind other than DeepCopy or ShallowCopy throws ArgumentException, so no
                // half-copied instance is ever returned.
                default:
                    // The message includes the rejected value to make the failing call site
                    // traceable.
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

			// Runs only after both switch branches have assigned the new reference objects. If it
			// ran earlier, it would act on the references created by the base constructor path
			// instead of the copies.
			UpdateOwnerAfterCopy(osResource);
UpdateOwnerAfterCopy(protectedEntity);
		}
		#endregion
	}
}
