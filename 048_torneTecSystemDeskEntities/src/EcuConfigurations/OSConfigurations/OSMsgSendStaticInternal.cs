using System.ComponentModel;
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	#region generated code

	#region OSMsgSendStaticInternal

	/// <summary>
	/// object implementation for metaclass OSMsgSendStaticInternal
	/// </summary>
	/// <remarks>
	/// (<formalname>OSMsgSendStaticInternal</formalname>, )
	/// </remarks>
	[Serializable]
	public class OSMsgSendStaticInternal : OSMessageProperty
	{
		#region property names and member variables

		/// <summary>
		/// Errors are stored under the GUI property name, so they match what the CDataTypeGui
		/// binding shows.
		/// </summary>
		private const string CDataTypePropertyName = "CDataTypeGui";

		private string cDataType;
		#endregion

		#region ShallowCopy
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((OSMsgSendStaticInternal)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		#region CheckSet attribute setters

		# region CheckSetCDataType
		internal bool InternalCheckSetCDataType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The value must pass the general string check before the C identifier check runs, so
			// one rejection stops the other. The text must be usable as a C identifier.
			bool check = global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CheckSetString(this, CDataTypePropertyName, value, errorHandling, messages);
			check = check && global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CheckSetCIdentifierString(this, CDataTypePropertyName, value, errorHandling, messages);
			return check;
		}
		#endregion

		#endregion
		#region constructors

		// Constructors

		public OSMsgSendStaticInternal(ORInitialize init): base(init)
		{
			this.Initialize();
		}

		/// <summary>
		/// Copy-constructor
		/// </summary>
		/// <param name="source"></param>
		/// <param name="copyKind">DeepCopy or ShallowCopy</param>
		/// <param name="copyProtocol">if <paramref name="copyKind"/> is DeepCopy,
		/// a CopyProtocol as an instance of <see cref="ICopyProtocol"/>. </param>
		/// <remarks>
		/// Do not call this constructor explicitly. Copies of instances have to be created by calling <see cref="ShallowCopy"/> respective <see cref="DeepCopy"/>.
		/// <para>
		/// Copy-constructor for this and inherited types.
		/// </para>
		/// </remarks>
		protected OSMsgSendStaticInternal(OSMsgSendStaticInternal source,
			CopyKind copyKind, ICopyProtocol copyProtocol): base(source, copyKind, copyProtocol)
		{
			switch( copyKind )
			{
				case CopyKind.ShallowCopy:
					// Only the primitive field is copied; this type has no reference roles, so
					// shallow and deep copies do the same work here.
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;
				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
					break;
				default:
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public OSMsgSendStaticInternal():base()
		{
			this.InitializeByConstructor();
		}

		#endregion
		#region CDataType

		#region GetCDataType, SetCDataType, TrySetCDataType and CheckSetCDataType

		private string GetCDataType()
		{
			return this.cDataType;
		}

		internal void SetCDataType(string value)
		{
			// Uses string value equality, so setting equal text again records no undo step and
			// raises no notification.
			if (this.cDataType != value)
			{
				// The undo command keeps the old and the new value, and is recorded before the
				// field changes.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "CDataType", this.cDataType, value);
				this.cDataType = value;
				NotifyPropertyChanged("CDataType");
			}
		}

		private bool TryGetCDataType(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// On failure the out value stays null.
			value = default(String);
			bool result = true;
			if (CheckGetCDataType(errorHandling, messages))
			{
				value = GetCDataType();
			}
			else
			{
				result = false;
			}
			return result;
		}

		///<summary>
		/// tries to get the value for metaclass OSMsgSendStaticInternal / CDataType (non-persistent)
		///</summary>
		public bool TryGetCDataType(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetCDataType(out value, ErrorHandlingEnum.GetErrors, messages);
		}

		internal bool CheckGetCDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SaveErrors)
			{
				PropertyErrorMessages.Remove(CDataTypePropertyName);
			}
			bool check = CheckCDataType(errorHandling, messages);
			check = check && InternalCheckGetCDataType(errorHandling, messages);
			return check;
		}
		internal bool InternalCheckGetCDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		///<summary>
		/// check getting value for metaclass OSMsgSendStaticInternal / CDataType (non-persistent)
		///</summary>
		public bool CheckGetCDataType(params EntityMessageContainer[] messages)
		{
			return CheckGetCDataType(ErrorHandlingEnum.GetErrors, messages);
		}

		private bool TrySetCDataType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetCDataType(value, errorHandling, messages))
			{
				SetCDataType(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		///<summary>
		/// tries to set the value for metaclass OSMsgSendStaticInternal / CDataType (non-persistent)
		///</summary>
		public bool TrySetCDataType(string value, params EntityMessageContainer[] messages)
		{
			return TrySetCDataType(value, ErrorHandlingEnum.GetErrors, messages);
		}

		internal bool CheckSetCDataType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SaveErrors)
			{
				PropertyErrorMessages.Remove(CDataTypePropertyName);
			}

			// The writeable check runs first. The identifier rule in InternalCheckSetCDataType
			// runs last, only after the shared checks pass.
			bool check = CheckIsWriteable(errorHandling, messages);

			check = check && CheckCDataType(errorHandling, messages);
			check = check && InternalCheckSetCDataType(value, errorHandling, messages);
			return check;
		}

		///<summary>
		/// check setting value for metaclass OSMsgSendStaticInternal / CDataType (non-persistent)
		///</summary>
		public bool CheckSetCDataType(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetCDataType(value, ErrorHandlingEnum.GetErrors, messages);
		}

		#endregion
		#region CheckCDataType

		private bool CheckCDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			check = check && InternalCheckCDataType(errorHandling, messages);
			return check;
		}

		private bool InternalCheckCDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion


		/// <summary>
		/// property CDataType of OSMsgSendStaticInternal (non-persistent)
		/// </summary>
		[Category("Debug")]
		public string CDataType
		{
			get
			{
				string tVal;
				TryGetCDataType(out tVal, ErrorHandlingEnum.ThrowOnError);
				return tVal;
			}
			set
			{
				TrySetCDataType(value, ErrorHandlingEnum.ThrowOnError);
			}
		}

		#region CDataTypeGui


		/// <summary>
		/// property CDataTypeGui for GUI for OSMsgSendStaticInternal (non-persistent)
		/// </summary>
		[Category("Content")]
		public string CDataTypeGui
		{
			get
			{
				string tVal;
				TryGetCDataType(out tVal, ErrorHandlingEnum.SaveErrors);
				return tVal;
			}
			set
			{
				TrySetCDataType(value, ErrorHandlingEnum.SaveErrors);
			}
		}

		#endregion


		#endregion
		#region Initialize

		private void Initialize()
		{
		}

		private void InitializeByConstructor()
		{
			this.Initialize();
			InternalInitialize();
			// Only an exact instance of this type registers its roles and becomes persistent; a
			// subclass does both in its own constructor.
			if (this.GetType() == typeof(OSMsgSendStaticInternal))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(OSMsgSendStaticInternal))
			{
				this.MakePersistent();
			}
		}

		private void InternalInitialize()
		{
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (this.GetType() == typeof(OSMsgSendStaticInternal))
			{
				InitializeSubsettedRolls();
			}
		}
		#endregion
		#region InitializeForCopy

		// Suppress compiler warnings for unused variable copyProtocol in method InitializeForDeepCopy
#pragma warning disable 0168

		private void InitializeForDeepCopy(OSMsgSendStaticInternal source, ICopyProtocol copyProtocol)
		{
		}

#pragma warning restore 0168
		private void InitializeForShallowCopy(OSMsgSendStaticInternal source)
		{
		}

		/// <summary>
		/// DeepCopy for this object.
		/// </summary>
		///<!--
		/// <param name="copyProtocol">the copy protocol, must not be <see langword="null"/></param>
		///<return>a deep copy of self</return>
		///-->
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the existing copy if this entity was already copied in this run, so a shared
			// entity is copied only once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OSMsgSendStaticInternal copy = new OSMsgSendStaticInternal(this, CopyKind.DeepCopy, copyProtocol);
			copy.InitializeByORMapper();
			return copy;
		}

		///<summary>
		///ShallowCopy for this object.
		///</summary>
		///<!--<returns>a shallow copy of the class entity</returns>-->
		public override object ShallowCopy()
		{
			OSMsgSendStaticInternal copy = new OSMsgSendStaticInternal(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
			return copy;
		}

		#endregion
		#region InitializeForCopy primitives

		///<summary>
		/// initialization of copies for primitive properties
		///</summary>
		private void InitializePrimitivesForCopy(OSMsgSendStaticInternal source)
		{
			// Copies the string field directly, bypassing the identifier checks and the undo
			// history.
			this.cDataType = source.cDataType;
		}
		#endregion
		#region InitializeRolls

		/// <summary>
		/// Initialize named rolls only (for ROM initializer).
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}

		#endregion
	}
	#endregion
	#endregion generated code

}
