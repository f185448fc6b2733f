/*
 * Holds one integer setting, the update bit position, with checked read and write paths, undo/redo
 * recording, change notification and copy support. Both public properties route through
 * TryGetUpdateBitPosition and TrySetUpdateBitPosition, differing only in the ErrorHandlingEnum
 * passed (FailFast or Gui), and each try method runs a chain of check methods before touching the
 * field. A successful write records an undo command, assigns the field and raises a
 * property-changed notification. Copies are built by the copy constructor: deep copies go through
 * a copy protocol and then InitializeByORMapper, while shallow copies go through
 * InitializeShallowCopy.
 */
#pragma warning disable 1591

#pragma warning restore 1591
namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
	using System;
	using System.Collections.Generic;
	
	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	
	#pragma warning disable 1591
	#pragma warning restore 1591
	
	/// <summary>
	/// </summary>
	#pragma warning disable 1591
	#pragma warning restore 1591
	[Serializable]
	
	public class ComUpdate : EcuConfigurationContainer 
	{
	
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ComUpdate"/> class.
        /// </summary>
		public ComUpdate()
            : base(true)
		{			
			// Runs after the base constructor, so base-class state is already set up before local
			// initialization and persistence happen.
			InitializeByConstructor();
			
		}
		#endregion
		
		
		
		
		/// <summary>
		/// Backing field; it is written only by SetUpdateBitPosition and
		/// InitializePrimitivesForCopy, and it starts at 0.
		/// </summary>
		private int updateBitPosition;
	
		#pragma warning disable 1591
		#pragma warning restore 1591
	
		
		
		#region InitializeForShallowEntityUpdate
		/// <summary>
		/// Makes a shallow update to all relevant primitive and non primitive references.
		/// </summary>
		/// <param name="sourceEntity">The source entity.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The cast throws if sourceEntity is not a ComUpdate, and the local value is copied
			// before the base class updates its own state.
			InitializePrimitivesForCopy((ComUpdate)sourceEntity);
			
			base.ShallowEntityUpdate(sourceEntity);
		}
	
		#pragma warning disable 1591
 		
		/// <summary>
		/// Empty, so a shallow copy takes over no references at this level; only the primitive
		/// copied earlier carries over.
		/// </summary>
		private void  InitializeForShallowCopy(ComUpdate source)
		{
		}
	
		#pragma warning restore 1591
		#endregion
	
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.ComUpdate(ORInitialize)'
		/// <summary>
		/// Unlike the parameterless constructor, this one runs only Initialize and skips
		/// InternalInitialize, subsetted-role setup and MakePersistent.
		/// </summary>
		public ComUpdate(ORInitialize init)
			: base(init)
		{
			Initialize(); //Override in inherited classes instead of the constructor!
		}
		#pragma warning restore 1591
		
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.ComUpdate(ComUpdate,CopyKind,IcopyProtocol)'
		protected ComUpdate(ComUpdate source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
				// Both valid kinds copy updateBitPosition first, and then run the kind-specific
				// step.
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
				
				// Any value outside the two handled kinds, such as an integer cast to CopyKind,
				// ends up here.
				default:
					var error = $"{copyKind.ToString()} is not a valid enum for CopyKind";
					
					throw new ArgumentException(error);
            }
	
		}
		#pragma warning restore 1591
	
		#region attribute getter/setter
	
        #pragma warning disable 1591 // Missing XML comment for publicly visible type or member
		private Int32 GetUpdateBitPosition()
		{
			return this.updateBitPosition;
	
		}
	
		internal void SetUpdateBitPosition(Int32 value)
		{
			// Writing the value already held records no undo command and raises no notification;
			// for example, 5 to 5 does nothing.
			if (updateBitPosition != value)
			{
				// The command is created while the field still holds the old value, so it must
				// come before the assignment to capture both the old and new values.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "UpdateBitPosition", updateBitPosition, value);
	
				updateBitPosition = value;
				// This is raised after the assignment so listeners read the new value.
				NotifyPropertyChanged("UpdateBitPosition");
			}
		}
	
		/// <summary>
		/// When the checks fail, the out value is forced to 0 and false is returned, so callers
		/// that ignore the result see 0.
		/// </summary>
		private bool TryGetUpdateBitPosition(out System.Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			if (CheckGetUpdateBitPosition(errorHandling, messages))
			{
				value = GetUpdateBitPosition();
			}
			else
			{
				ok = false;
				value = 0;
			}
			return ok;
		}
	
		/// <summary>
		///   Gets the value of the attribute updatebitposition.
		/// </summary>
		public bool TryGetUpdateBitPosition(out System.Int32 value, params EntityMessageContainer[] messages)
		{
			return TryGetUpdateBitPosition(out value, ErrorHandlingEnum.TryFunctionRethrowing, messages);
		}
		internal bool CheckGetUpdateBitPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In Gui mode, the earlier error stored under the Gui key is cleared before the checks
			// run again, so a fixed error does not stay visible.
			if (errorHandling == ErrorHandlingEnum.Gui)
			{
				PropertyErrorMessages.Remove(UpdateBitPositionPropertyName);
			}
	
	
			// The && short-circuits, so the internal get check runs only if the general check
			// passed.
			bool ok = CheckUpdateBitPosition(errorHandling, messages);
	
			ok = ok && InternalCheckGetUpdateBitPosition(errorHandling, messages);
	
			return ok;
		}
	
		internal bool InternalCheckGetUpdateBitPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
	
		public bool CheckGetUpdateBitPosition(params EntityMessageContainer[] messages)
		{
			return CheckGetUpdateBitPosition(ErrorHandlingEnum.TryFunctionRethrowing, messages);
		}
	
		/// <summary>
		/// The error key is the Gui property's name, not the plain property's name.
		/// </summary>
		const string UpdateBitPositionPropertyName = "UpdateBitPositionGui";
	
		private bool TrySetUpdateBitPosition(System.Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			
			if (CheckSetUpdateBitPosition(value, errorHandling, messages))
			{
				SetUpdateBitPosition(value);
			}
			else
			{
				ok = false;
			}
	
			return ok;
		}
	
		/// <summary>
		///   Sets a new value for the attribute updatebitposition.
		/// </summary>
		public bool TrySetUpdateBitPosition(System.Int32 value, params EntityMessageContainer[] messages)
		{
			return TrySetUpdateBitPosition(value, ErrorHandlingEnum.TryFunctionRethrowing, messages);
		}
	
		internal bool CheckSetUpdateBitPosition(System.Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Gui)
			{
				PropertyErrorMessages.Remove(UpdateBitPositionPropertyName);
			}
	
			// Writeability is checked first, so a non-writeable entity fails before any value
			// check runs.
			bool ok = CheckIsWriteable(errorHandling, messages);
			ok = ok && CheckUpdateBitPosition(errorHandling, messages);
	
			ok = ok && InternalCheckSetUpdateBitPosition(value, errorHandling, messages);
	
			return ok;
		}
	
	
	
		/// <summary>
		/// This is the value-specific validation hook; as written it accepts every Int32, including
		/// negative numbers.
		/// </summary>
		internal bool InternalCheckSetUpdateBitPosition(System.Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default is realized ok ;
			return true;
		}
	
		public bool CheckSetUpdateBitPosition(System.Int32 value, params EntityMessageContainer[] messages)
		{
			return CheckSetUpdateBitPosition(value, ErrorHandlingEnum.TryFunctionRethrowing, messages);
		}
		/// <summary>
		/// Checks the value of the attribute updatebitposition.
		/// </summary>
		bool CheckUpdateBitPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
	
			// Shared by both the get and set chains; it currently delegates to a hook that always
			// passes.
			ok = ok && InternalCheckUpdateBitPosition(errorHandling, messages);
			
			return ok;
		}	
		
		bool InternalCheckUpdateBitPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true; // standard implementation 
		}	
		/// <summary>
		///   Defines the attribute accessor for non gui values.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
        #pragma warning restore 1591 // Missing XML comment for publicly visible type or member
		public System.Int32 UpdateBitPosition
		{
			get
			{
				int value;
	
				// The bool result is ignored; if the checks fail, the getter returns 0 rather than
				// the stored value.
				TryGetUpdateBitPosition(out value, ErrorHandlingEnum.FailFast);
				return value ;
			}
			set
			{
				// The result is ignored; a rejected write leaves the field unchanged with no
				// indication to the caller.
				TrySetUpdateBitPosition(value, ErrorHandlingEnum.FailFast);
			}
		}
	
		/// <summary>
		///   Defines the attribute accessor for the gui.
		/// </summary>
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member
		[System.ComponentModel.Category("Content")]
		public System.Int32 UpdateBitPositionGui
		{
			get
			{
				int value;
	
				// Same path as UpdateBitPosition, but Gui mode clears and keeps property error
				// messages for display.
				TryGetUpdateBitPosition(out value, ErrorHandlingEnum.Gui);
				return value ;
			}
			set
			{
				TrySetUpdateBitPosition(value, ErrorHandlingEnum.Gui);
			}
		}



      #pragma warning restore 1591 // Missing XML comment for publicly visible type or member
	
	
		#endregion attribute getter/setter
	
		#region initialization
	
		void Initialize()
		{
		}
		
		void InitializeByConstructor()
		{
			
		
                        // Initialize some attributes
                        Initialize();
                        
			InternalInitialize();
			
			// GetType is the runtime type, so for a subclass instance both guarded steps are
			// skipped here.
			if (GetType() == typeof(ComUpdate))
			{
				InitializeSubsettedRolls();
			}

			if (GetType() == typeof(ComUpdate))
			{
				
				// Persistence comes last, after the subsetted roles are set up.
				MakePersistent();
			}
		}
	
		void InternalInitialize()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComUpdate"></see>-class.
		/// </summary>
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
		public override void InitializeByORMapper()
		{
			// Base initialization runs first, so local initialization builds on a finished base
			// state.
			base.InitializeByORMapper();
	
			InternalInitialize();

			if (GetType() == typeof(ComUpdate))
			{
				InitializeSubsettedRolls();
			}
		}
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member
	
		#region Copy Methods
	
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.InitializeForDeepCopy(IcopyProtocol)'
		void  InitializeForDeepCopy(ComUpdate source, ICopyProtocol copyProtocol)
		{
		}
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.InitializeForDeepCopy(IcopyProtocol)'
	
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.DeepCopy(IcopyProtocol)'
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Within one deep-copy run, an entity reached again returns the copy already made, so
			// it maps to one copy instead of being duplicated.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
	
			// The copy constructor copies the primitive value and runs the deep-copy step before
			// the mapper-style initialization finishes the new object.
			var copy = new ComUpdate(this, CopyKind.DeepCopy, copyProtocol);
			
			copy.InitializeByORMapper();
			return copy;
		}
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.DeepCopy(IcopyProtocol)'
	
		
		
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.ShallowCopy()'
		public override object ShallowCopy()
		{
	
			// The protocol is null because the shallow path in this class never reads it.
			var copy = new ComUpdate(this, CopyKind.ShallowCopy, null);
			
			// This finishes the shallow copy against the original source after construction.
			copy.InitializeShallowCopy(this);
			return copy;
		}
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.ShallowCopy()'
	
		
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.InitializePrimitivesForCopy(ComUpdate)'
		private void InitializePrimitivesForCopy(ComUpdate source)
		{
			// A plain value copy; the source and the copy change independently afterwards.
			updateBitPosition = source.updateBitPosition;
		}
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.InitializePrimitivesForCopy(ComUpdate)'
	
		#endregion Copy Methods
	
		#endregion initialization
	
		#region subsetted roll stuff
		#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.InitializeSubsettedRolls()'
		protected override void InitializeSubsettedRolls()
		{
			// Adds no roles of its own and only forwards to the base.
			base.InitializeSubsettedRolls();
		}
		#pragma warning restore 1591 // Missing XML comment for publicly visible type or member 'ComUpdate.InitializeSubsettedRolls()'
		#endregion
		
	}
}
