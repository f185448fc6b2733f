using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
	/// <summary>
	/// represents a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable"/> object containing acknownledgement request variable values.
	/// </summary>
	[Serializable]
	public partial class AcknowledgementRequest : Identifiable {

		#region properties

		#region "AccessType" (*)
		/// <summary>
		/// The "Gui" suffixed key is the one under which error messages for AccessType are stored
		/// in PropertyErrorMessages, so ResetMessages removes this key and not the plain property
		/// name.
		/// </summary>
		private const string AccessTypePropertyName = "AccessTypeGui";
		private AcknowledgementType accessType;
		/// <summary>
		/// Setting an equal value is a no-op: no undo command is recorded and no change
		/// notification is raised, so repeated writes of the same value leave the undo history
		/// unchanged.
		/// </summary>
		internal void SetAccessType(AcknowledgementType value)
		{
			if (accessType != value)
			{
				// The undo command is created before the field changes so that it captures the old
				// value alongside the new one; moving this below the assignment would record the
				// new value twice.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "AccessType", accessType, value);
				accessType = value;
				NotifyPropertyChanged("AccessType");
			}
		}
		/// <summary>
		/// Reading AccessType never fails; with ResetMessages it only clears earlier messages for
		/// this property and still returns true.
		/// </summary>
		internal bool CheckGetAccessType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(AccessTypePropertyName);
			}
			return true;
		}
		private AcknowledgementType GetAccessType()
		{
			return this.accessType;
		}
		private bool TryGetAccessType(out AcknowledgementType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetAccessType(errorHandling, messages))
			{
				value = this.GetAccessType();
			}
			else
			{
				result = false;
				// Only reached if CheckGetAccessType returns false, which the shown check never
				// does; Transmission is the fallback value the out parameter must still receive.
				value = AcknowledgementType.Transmission;
			}
			return result;
		}
		/// <summary>
		/// The value is written only after CheckSetAccessType passes, so a read-only object keeps
		/// its old value and gets no undo entry.
		/// </summary>
		private bool TrySetAccessType(AcknowledgementType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetAccessType(value, errorHandling, messages))
			{
				this.SetAccessType(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Clearing old messages comes first so that a failed writeability check in this call
		/// leaves only its own messages for the property.
		/// </summary>
		internal bool CheckSetAccessType(AcknowledgementType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(AccessTypePropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			return result;
		}
		#endregion

		#region "Timeout" (*)
		private const string TimeoutPropertyName = "TimeoutGui";
		private float timeout;
		/// <summary>
		/// Comparison is exact float equality, so 1.0f to 1.0f is skipped but any differing value,
		/// even by rounding, records an undo step.
		/// </summary>
		internal void SetTimeout(float value)
		{
			if (timeout != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Timeout", timeout, value);
				timeout = value;
				NotifyPropertyChanged("Timeout");
			}
		}
		/// <summary>
		/// Like AccessType, reading Timeout always succeeds; the errorHandling mode only decides
		/// whether stored messages are cleared.
		/// </summary>
		internal bool CheckGetTimeout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(TimeoutPropertyName);
			}
			return true;
		}
		private float GetTimeout()
		{
			return this.timeout;
		}
		private bool TryGetTimeout(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetTimeout(errorHandling, messages))
			{
				value = this.GetTimeout();
			}
			else
			{
				result = false;
				// Fallback of 0 so the out parameter is assigned on the failure path.
				value = 0;
			}
			return result;
		}
		private bool TrySetTimeout(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetTimeout(value, errorHandling, messages))
			{
				this.SetTimeout(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		internal bool CheckSetTimeout(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(TimeoutPropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			return result;
		}
		#endregion

		#endregion

		/// <summary>
		/// Item from which this new Item is initialized
		/// </summary>
		/// <param name="sourceEntity">Source DataElement</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Primitives are copied before the base update runs, so the base sees this object with
			// the source's timeout and access type already in place.
			this.InitializePrimitivesForCopy((AcknowledgementRequest)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// initializes an package-accessible version of AcknowledgementRequest, used by the internal-use-only ORMapper, do not use in any other circumstance.
		/// </summary>
		/// <param name="init">initialization metadata provided by the ORMapper</param>
		public AcknowledgementRequest(ORInitialize init) : base(init) { }

		/// <summary>
		/// <b>Copy-constructor.</b><br/>
		/// Initializes an object by copying an existing one.
		/// </summary>
		/// <param name="source">Source object.</param>
		/// <param name="copyKind"></param>
		/// <param name="copyProtocol"></param>
		protected AcknowledgementRequest(AcknowledgementRequest source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: base(source, copyKind, copyProtocol)
		{
			// Both copy kinds copy the same primitive fields; the class holds no references that a
			// deep copy would need to duplicate.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.InitializePrimitivesForCopy(source);
					return;
				case CopyKind.ShallowCopy:
					this.InitializePrimitivesForCopy(source);
					return;
				default:
					// Any other CopyKind value, such as an undefined cast integer, is rejected
					// instead of producing a partly initialized object.
					string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
		}

		/// <summary>
		/// Constructor for user created instances only.
		/// </summary>
		public AcknowledgementRequest()
		{
			this.InitializeByConstructor();
		}

		/// <summary>
		/// Returns a read-only view of "AccessType" property.
		/// </summary>
		public bool CheckGetAccessType(params EntityMessageContainer[] messages)
		{
			return this.CheckGetAccessType(ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Defines the used data access type for communication.\nSee <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementType"/> for further details.
		/// </summary>
		/// <exception cref="InvalidOperationException">Thrown when some of the object's properties are invalid.</exception>
		public AcknowledgementType AccessType
		{
			get
			{
				AcknowledgementType value;
				TryGetAccessType(out value, ErrorHandlingEnum.ThrowExceptionOnError);
				return value;
			}
			set
			{
				TrySetAccessType(value, ErrorHandlingEnum.ThrowExceptionOnError);
			}
		}

		/// <summary>
		/// Returns a read-only view of "Timeout" property.
		/// </summary>
		public bool CheckGetTimeout(params EntityMessageContainer[] messages)
		{
			return this.CheckGetTimeout(ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Returns whether the "AccessType" property can be changed or not.
		/// </summary>
		public bool CheckSetAccessType(AcknowledgementType value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetAccessType(value, ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Returns whether the "Timeout" property can be changed or not.
		/// </summary>
		/// <remarks>
		/// If the object is read only, or the property type is not the expected one, the methods will return false.
		/// Please use the error or problem list as second parameter "messages" to get more detailed information about the check.
		/// </remarks>
		public bool CheckSetTimeout(float value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetTimeout(value, ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Recursively creates a deep copy of the object.
		/// </summary>
		/// <param name="copyProtocol">Dictionary of already copied objects.</param>
		/// <returns>Copy of the Object.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to their copies, so an object reached twice during
			// one deep copy yields the same copy and cycles do not recurse forever.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			AcknowledgementRequest copy = new AcknowledgementRequest(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is built through the copy constructor, which skips InitializeByConstructor,
			// so it gets the ORMapper initialization instead and is not made persistent by that
			// path.
			copy.InitializeByORMapper();
			return copy;
		} // end of DeepCopy()

		/// <summary>
		/// Handle all initialization you need to perform when a new instance is created.
		/// </summary>
		/// <remarks>	
		/// Called by all constructors.<br/>
		/// Be sure you don't access any property in this method!
		/// </remarks>
		private void InitializeByConstructor()
		{
			// The exact type test keeps a subclass from running these steps here; the most derived
			// class is left to do its own subsetted-role setup and persistence.
			if (this.GetType() == typeof(AcknowledgementRequest))
			{
				this.InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(AcknowledgementRequest))
			{
				// Subsetted roles are set up before the object is made persistent.
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Initialize after the creation of a persistent model.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			// Same exact type test as in InitializeByConstructor, so only a plain
			// AcknowledgementRequest sets up its subsetted roles at this level.
			if (this.GetType() == typeof(AcknowledgementRequest))
			{
				this.InitializeSubsettedRolls();
			}
		}
		/// <summary>
		/// Writes the fields directly, bypassing SetTimeout and SetAccessType, so copying creates
		/// no undo commands or change notifications.
		/// </summary>
		private void InitializePrimitivesForCopy(AcknowledgementRequest source)
		{
			this.timeout = source.timeout;
			this.accessType = source.accessType;
		}

		/// <summary>
		/// Initializes a copy of an existing object using shallow copy semantics.
		/// </summary>
		/// <returns>The copy of the current instance.</returns>
		public override object ShallowCopy()
		{
			AcknowledgementRequest copy = new AcknowledgementRequest(this, CopyKind.ShallowCopy, null);
			// A shallow copy passes no copy protocol; InitializeShallowCopy then brings in state
			// from this instance.
			copy.InitializeShallowCopy(this);
			return copy;
		} // end of ShallowCopy()

		/// <summary>
		/// Defines the maximum time in ms the tool waits for the acknowledge response of the end device.\nThis requires support of time monitoring on device side.
		/// </summary>
		/// <exception cref="InvalidOperationException">Thrown when some of the object's properties are invalid.</exception>
		public float Timeout
		{
			get
			{
				float value;
				TryGetTimeout(out value, ErrorHandlingEnum.ThrowExceptionOnError);
				return value;
			}
			set
			{
				TrySetTimeout(value, ErrorHandlingEnum.ThrowExceptionOnError);
			}
		}

		/// <summary>
		/// Returns the value of "AccessType" property.
		/// </summary>
		/// <param name="value">Read value.</param>
		/// <remarks>
		/// The return value specifies whether property could be read or not.
		/// </remarks>
		public bool TryGetAccessType(out AcknowledgementType value, params EntityMessageContainer[] messages)
		{
			return TryGetAccessType(out value, ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Returns the value of "Timeout" property.
		/// </summary>
		/// <param name="value">Read value.</param>
		/// <remarks>
		/// The return value specifies whether property could be read or not.
		/// </remarks>
		public bool TryGetTimeout(out float value, params EntityMessageContainer[] messages)
		{
			return TryGetTimeout(out value, ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Sets a new value at "AccessType" property.
		/// </summary>
		/// <param name="value">Value to be set.</param>
		/// <remarks>
		/// The return value specifies whether property could be set or not.
		/// If the object is read only, or the property type is not the expected one, the methods will return false and contribute an problem/error message to the message container.
		/// </remarks>
		public bool TrySetAccessType(AcknowledgementType value, params EntityMessageContainer[] messages)
		{
			return TrySetAccessType(value, ErrorHandlingEnum.UseContextMessages, messages);
		}

		/// <summary>
		/// Sets a new value at "Timeout" property.
		/// </summary>
		/// <param name="value">Value to be set.</param>
		/// <remarks>
		/// The return value specifies whether property could be set or not.
		/// If the object is read only, or the property type is not the expected one, the methods will return false and contribute an problem/error message to the message container.
		/// </remarks>
		public bool TrySetTimeout(float value, params EntityMessageContainer[] messages)
		{
			return TrySetTimeout(value, ErrorHandlingEnum.UseContextMessages, messages);
		}

	} // end of class AcknowledgementRequest
} // end of namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
