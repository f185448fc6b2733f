/*
 * Models one argument of an operation type as a variable that adds an argument mode on top of what
 * it inherits. Every read or write of the mode passes through a chain of calls. A public property
 * or Try method picks an error-handling mode, and the Try method runs the matching Check method.
 * Only if that check passes does it call the private getter or SetArgumentMode. Copies come
 * through the copy constructor, which copies the mode for both copy kinds, and
 * IsCompatibleArgument compares two arguments by mode and data type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	[Serializable]
	[NotificationDelegation("OperationNamespace", "Namespace")]
	public partial class OperationArgument : Variable, IContainsCustomAttributes, IScaleable
	{
		#region "Member variables"

		/// <summary>
		/// Backing field for ArgumentMode. The name-and-owner constructor sets it to IN and
		/// InitializePrimitivesForCopy copies it. Otherwise it changes only through
		/// SetArgumentMode, which keeps undo and change notification in step with the stored value.
		/// </summary>
		private ArgumentModeEnum argumentMode;
		#endregion
		
		#region "Constants"
		/// <summary>
		/// Key under which errors for the GUI-facing ArgumentModeGui property are kept in
		/// PropertyErrorMessages; the Check methods remove it only when called with UseToken.
		/// </summary>
		private const string ArgumentModePropertyName = "ArgumentModeGui";
		private const string OperationNamespacePropertyName = "OperationNamespaceGui";
		#endregion
		#region "Initialization"
		/// <summary>
		/// Copies the argument mode from the source before the base update runs; the cast throws
		/// InvalidCastException if the source is not an OperationArgument.
		/// </summary>
		protected override void ShallowEntityUpdate (EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy ((OperationArgument)sourceEntity);
			base.ShallowEntityUpdate (sourceEntity);
		}
		#endregion

		#region "EntityBase members"

		// factory method for constructors

		private static string DefaultName (Namespace owner)
		{
			// Builds a name from the ArgumentPrefix resource through GenerateValidNameWithPrefix
			// on the owner's OwnedMembers; if that list cannot be cast to IDerivedNamedEntityList
			// of NamedEntity, the cast throws.
			return ((IDerivedNamedEntityList<Entities.EntityFoundation.Core.NamedEntity>)(owner.OwnedMembers)).GenerateValidNameWithPrefix(Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ArgumentPrefix);
		}
		
		/// <summary>
		/// Chains to the named constructor, so an argument created from its owner alone gets a
		/// generated name.
		/// </summary>
		internal OperationArgument(OperationType owner) : this(DefaultName(owner), owner)
		{
		}
		
		internal OperationArgument(string name, OperationType owner) : base(name, owner)
		{
			// The mode is set to IN before InitializeByConstructor runs, so a persisted new
			// argument never carries an unset mode.
			this.argumentMode= ArgumentModeEnum.IN;
			InitializeByConstructor();
		}
		/// <summary>
		/// Default name for new OperationArgument assigned to an OperationType
		/// </summary>
		/// <param name="namespaceContext"></param>
		/// <returns></returns>
		private string CreateDefaultName(Namespace namespaceContext)
		{
			return DefaultName(namespaceContext);
		}

		/// <summary>
		/// Validity check whether two Operation arguments are compatible in the sance of e.g. InterfaceMappingParameters
		/// </summary>
		public bool IsCompatibleArgument(OperationArgument externArgument, params EntityMessageContainer[] messages)
		{
			// Check Argument Modes for compatibility
			bool returnCode = (externArgument != null);
			// Fails at once when the other argument is null. Otherwise both mode checks must pass
			// and the modes must match: two IN arguments go on to the data type step, while
			// differing modes give false.
			returnCode = returnCode && CheckGetArgumentMode(messages) 
				&& externArgument.CheckGetArgumentMode(messages) 
				&& this.ArgumentMode == externArgument.ArgumentMode;

			// Check Data Types for compatibility
			returnCode = returnCode && CheckGetDataType(messages) && externArgument.CheckGetDataType(messages);
			// With both data types set, the result is whatever IsCompatibleDataType returns. Both
			// null counts as compatible, while exactly one null, or any earlier failed check,
			// gives false.
			if(returnCode && this.DataType != null && externArgument.DataType != null)
			{ 
				return this.DataType.IsCompatibleDataType(externArgument.DataType);
			}
			else if(returnCode && this.DataType == null && externArgument.DataType == null)
			{
				// successful because both are null
				return true;
			}
				// no success because one of both is null
			else return false;
		}
		#endregion

		#region "Constructors"
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "init", Justification = "Standard SystemDesk Entity")]
        public OperationArgument(ORInitialize init)
			: base(init)
        {
        }
		
		protected OperationArgument(OperationArgument source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			// Both copy kinds copy the argument mode in the same way; any other CopyKind value
			// throws ArgumentException naming that value.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy (source);
					break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy (source);
					break;
				default:
					string x = string.Format (CultureInfo.InvariantCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException (x);
			}
		}
		#endregion
		#region "Properties"
		/// <summary>
		/// Argument Mode
		/// </summary>
		[Category("Debug")]
		public ArgumentModeEnum ArgumentMode
		{
			get
			{ 
					// Reads with UseException handling; the getter ignores the Try result, so a
					// failed check would yield the IN fallback.
					TryGetArgumentMode (out ArgumentModeEnum value, ErrorHandlingEnum.UseException); return value; 
			}
			set
			{ 
					TrySetArgumentMode (value, ErrorHandlingEnum.UseException); 
			}
		}
		/// <summary>
		/// Argument Mode for GUI
		/// </summary>
		[Category("Content")]
		public ArgumentModeEnum ArgumentModeGui
		{
			get
			{ 
					// Same read as ArgumentMode but with UseToken, which first clears any stored
					// error for ArgumentModeGui.
					TryGetArgumentMode (out ArgumentModeEnum value, ErrorHandlingEnum.UseToken); return value; 
			}
			set
			{ 
					TrySetArgumentMode (value, ErrorHandlingEnum.UseToken); 
			}
		}
		#endregion
		#region "Check methods"
		public bool CheckGetArgumentMode(params EntityMessageContainer[] messages)
		{
			return CheckGetArgumentMode (ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		/// <summary>
		/// Clears the GUI error entry under UseToken and then returns true in every case, so
		/// reading the mode never fails at this level.
		/// </summary>
		internal bool CheckGetArgumentMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.UseToken)
			{
				PropertyErrorMessages.Remove(ArgumentModePropertyName);
			}
			bool returnCode = true;
			return returnCode;
		}

		public bool CheckGetOperationNamespace(params EntityMessageContainer[] messages)
		{
			return CheckGetOperationNamespace (ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		internal bool CheckGetOperationNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.UseToken)
			{
				PropertyErrorMessages.Remove(OperationNamespacePropertyName);
			}
			// Short-circuits: the OperationType-specific check runs only if the inherited
			// Namespace check passed.
			bool returnCode = CheckGetNamespace (errorHandling, messages);
			returnCode = returnCode
				&& InternalCheckGetOperationNamespace (errorHandling, messages);
			return returnCode;
		}
		public bool CheckSetArgumentMode(ArgumentModeEnum value, params EntityMessageContainer[] messages)
		{
			return CheckSetArgumentMode(value, ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		internal bool CheckSetArgumentMode(ArgumentModeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.UseToken)
			{
				PropertyErrorMessages.Remove(ArgumentModePropertyName);
			}
			// Whether the mode may be set depends only on CheckIsWriteable; the new value itself
			// is not examined.
			bool returnCode = CheckIsWriteable(errorHandling, messages);
			return returnCode;
		}
		#endregion
	
		#region "Copy protocol support"
		internal override Object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the copy already recorded for this entity, so an argument reached twice in
			// one deep copy maps to a single copy.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{ 
					OperationArgument newEntity = new OperationArgument (this, CopyKind.DeepCopy, copyProtocol);
					// The new entity goes through the ORMapper initialization path, not
					// InitializeByConstructor, so MakePersistent is not called for it here.
					newEntity.InitializeByORMapper();
					return newEntity;
			}
		}
		#endregion		
		#region "ORMapper management members"

		private ArgumentModeEnum GetArgumentMode()
		{
			return this.argumentMode;
		}

		private OperationType GetOperationNamespace ()
		{
			return (OperationType)this.Namespace;
		}
		#region "Initialization Methods"
		private void InitializeByConstructor()
		{
			// Both calls run only when the runtime type is exactly OperationArgument; for a
			// derived class this method does neither.
			if(this.GetType() == typeof(OperationArgument))
			{
				InitializeSubsettedRolls();
			}
			if(this.GetType() == typeof(OperationArgument))
			{
				MakePersistent();
			}
		}
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			// After base initialization, InitializeSubsettedRolls runs only for the exact type,
			// matching InitializeByConstructor.
			if(this.GetType() == typeof(OperationArgument))
			{
				InitializeSubsettedRolls();
			}
		}
		private void InitializePrimitivesForCopy(OperationArgument source)
		{
			this.argumentMode = source.argumentMode;
		}
		#endregion
		internal bool InternalCheckGetOperationNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Checks Namespace as the subsetted OperationNamespace of type OperationType;
			// TryGetOperationNamespace runs this before GetOperationNamespace casts Namespace.
			return CheckGetSubsettedProperty<OperationType>(this.Namespace, "Namespace", "OperationNamespace", this, errorHandling, messages);
		}

		#region "Class specific properties and methods"

		/// <summary>
		/// context name space
		/// </summary>
		[Category("Debug")]
		public OperationType OperationNamespace
		{
			get
			{ 
					TryGetOperationNamespace (out OperationType value, ErrorHandlingEnum.UseException); return value; 
			}
		}
		internal void SetArgumentMode(ArgumentModeEnum value)
		{
			// An unchanged value is skipped, so it creates no undo command and no notification.
			// The command is created before the assignment because it takes the old value from the
			// field.
			if(this.argumentMode != value)
			{
					EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ArgumentMode", this.argumentMode, value);
					this.argumentMode = value;
					NotifyPropertyChanged("ArgumentMode");
			}
		}
		#endregion
		#endregion
		#region "ICloneable implementation"

		public override Object ShallowCopy()
		{
			// A shallow copy passes no copy protocol and is then completed by
			// InitializeShallowCopy with this entity as source.
			OperationArgument newEntity = new OperationArgument (this, CopyKind.ShallowCopy, null);
			newEntity.InitializeShallowCopy(this);
			return newEntity;
		}
		#endregion
		#region "Try methods"

		private bool TryGetArgumentMode(out ArgumentModeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnCode = true;
			if(CheckGetArgumentMode(errorHandling, messages))
			{
				value = GetArgumentMode();
			}
			else
			{
				returnCode = false;
				// On a failed check the out value falls back to IN and the method returns false.
				value = ArgumentModeEnum.IN;
			}
			return returnCode;
		}
		public bool TryGetArgumentMode(out ArgumentModeEnum value,params EntityMessageContainer[] messages)
		{
			return TryGetArgumentMode (out value, ErrorHandlingEnum.NoExceptionNoToken, messages);
		}

		private bool TryGetOperationNamespace (out OperationType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnCode = true;
			if (CheckGetOperationNamespace (errorHandling, messages))
			{
				value = GetOperationNamespace ();
			}
			else
			{
				returnCode = false;
				// On a failed check the caller receives null together with false.
				value = null;
			}
			return returnCode;
		}
		public bool TryGetOperationNamespace (out OperationType value, params EntityMessageContainer[] messages)
		{
			return TryGetOperationNamespace (out value, ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		private bool TrySetArgumentMode(ArgumentModeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnCode = true;
			// The value is stored only after CheckSetArgumentMode passes; a failed check leaves
			// the field unchanged and returns false.
			if(CheckSetArgumentMode(value, errorHandling, messages))
			{
				SetArgumentMode(value);
			}
			else
			{
				returnCode = false;
			}
			return returnCode;
		}
		public bool TrySetArgumentMode(ArgumentModeEnum value, params EntityMessageContainer[] messages)
		{
			return TrySetArgumentMode(value, ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		#endregion
	}				
	
}
