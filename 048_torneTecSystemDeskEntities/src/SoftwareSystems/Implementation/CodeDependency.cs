namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	// *-*-*-* BEGIN USER REGION NamespaceUsings *-*-*-*
	// *-*-*-* END USER REGION NamespaceUsings *-*-*-*

	#region imports
	using System;



	using System.Collections.Generic; // Used by Set navigations of other class packages

	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

	// *-*-*-* BEGIN USER REGION Imports *-*-*-*
	// *-*-*-* END USER REGION Imports *-*-*-*
	#endregion

	// ---------------------------------------------------------
	// class 'CodeDependency'
	// ---------------------------------------------------------
	[Serializable()]
	public abstract class CodeDependency : 
		Identifiable // // Entity base classes
	{
		// _________________________________________________________
		#region Constants (of class)
		// ---------------------------------------------------------
		// ---------------------------------------------------------
		// Role GUI Property names
		// ---------------------------------------------------------
		//private TAG-ROLE-GUI-START
		//-----------------------------------------------------------
		// PropertyRole PropertyName
		//-----------------------------------------------------------
		private const string UsagesPropertyName = "UsagesGui";

		// TAG-ROLE-GUI-END
		#endregion
		// _________________________________________________________



		// _________________________________________________________
		#region some general methods (see Template.cs for infos)

		protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
			// Copies this level's primitive field before the base class copies its own, so one
			// update brings every level of the hierarchy in line with the source.
			InitializePrimitivesForCopy((CodeDependency)sourceEntity);
			base.ShallowEntityUpdate (sourceEntity);
		}
		
		// *-*-*-* BEGIN USER REGION UpdateGuiPropertyExtensions *-*-*-*
		// *-*-*-* END USER REGION UpdateGuiPropertyExtensions *-*-*-*

		#endregion
		// _________________________________________________________


		#region fields (owned attributes)
		//////////////////////////////////////////////////////////////
		private DependencyUsageEnum usages;
		
		/// <summary>
		/// Constructor for the OR mapper. It leaves usages at its default, and the mapper fills it
		/// in afterwards.
		/// </summary>
		public CodeDependency(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
		{
			// empty constructor, needed to ensure OR-Mapping functionality
		}

		// COPY constructor
		protected CodeDependency(CodeDependency source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
				base (source, copyKind, copyProtocol)
		{
			// Both copy kinds copy the usages value the same way, because an enum field has no
			// references to share or to duplicate.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);
					// *-*-*-* BEGIN USER REGION DeepCopyConstructor *-*-*-*
					// *-*-*-* END USER REGION DeepCopyConstructor *-*-*-*
					break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
					// *-*-*-* BEGIN USER REGION ShallowCopyConstructor *-*-*-*
					// *-*-*-* END USER REGION ShallowCopyConstructor *-*-*-*
					break;
				// Any CopyKind other than DeepCopy or ShallowCopy throws an ArgumentException, so
				// a copy can't be left with its fields unset.
				default:
					string message = String.Format ("{0} is not a valid enum for CopyKind", copyKind.ToString ());
					throw new ArgumentException (message);
			}
		}

		// CREATE constructor
		public CodeDependency()
		{
			// Runs the user-defined start-up steps for a newly created dependency. It does nothing
			// unless the user region is filled in.
			InitializeByConstructor();
		}
		#endregion

	#region navigations (as read write property)
	// non derived read-write properties (opposite is not Association.IsReadOnly)
	// Source multiplicity 0..*
	// Target multiplicity 0..*
	#region entity Usages : DependencyUsage
	
	#region Property Usages
	public bool CheckGetUsages (params EntityMessageContainer[] messages)
	{
		return CheckGetUsages(ErrorHandlingEnum.CollectMessages, messages);
	}
	
	internal bool CheckGetUsages (ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		// Only the GUI mode clears stale messages for this property. The collect and throw modes
		// leave the published list unchanged.
		if (errorHandling == ErrorHandlingEnum.PublishMessages)
		{
			PropertyErrorMessages.Remove(UsagesPropertyName);
		}
		// *-*-*-* BEGIN USER REGION CheckGetUsages *-*-*-*
		// *-*-*-* END USER REGION CheckGetUsages *-*-*-*
		return true;
	}

	public bool CheckSetUsages (DependencyUsageEnum value, params EntityMessageContainer[] messages)
	{
		return CheckSetUsages(value, ErrorHandlingEnum.CollectMessages, messages);
	}

	internal bool CheckSetUsages (DependencyUsageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.PublishMessages)
		{
			PropertyErrorMessages.Remove(UsagesPropertyName);
		}
		// A write is allowed only when the entity is writeable. Any message about the failure goes
		// to the chosen error handling mode.
		bool result = CheckIsWriteable(errorHandling, messages);
		// *-*-*-* BEGIN USER REGION CheckSetUsages *-*-*-*
		// *-*-*-* END USER REGION CheckSetUsages *-*-*-*
		return result;
	}

	private torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.DependencyUsageEnum GetUsages ()
	{
		return usages;
	}

	internal void SetUsages (DependencyUsageEnum value)
	{
		// *-*-*-* BEGIN USER REGION SetUsagesBeforePropertyChange *-*-*-*
		// *-*-*-* END USER REGION SetUsagesBeforePropertyChange *-*-*-*
		if (usages != value)
		{
			// The undo command records the old value before the field changes, so undo can restore
			// it. An unchanged value records nothing and raises no change event.
			UndoRedoWrapper.CreatePropertyChangeCommand(this, "Usages", usages, value);
			usages = value;
			NotifyPropertyChanged("Usages");
		}
		// *-*-*-* BEGIN USER REGION SetUsagesAfterPropertyChange *-*-*-*
		// *-*-*-* END USER REGION SetUsagesAfterPropertyChange *-*-*-*
	}

	private bool TryGetUsages (out DependencyUsageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool success = true;
		if (CheckGetUsages(errorHandling, messages))
		{
			value = GetUsages();
		}
		else
		{
			success = false;
			// When the read check fails, the out value is the enum default, so callers must look
			// at the return value and not the output.
			value = default(DependencyUsageEnum);
		}
		// *-*-*-* BEGIN USER REGION TryGetUsages *-*-*-*
		// *-*-*-* END USER REGION TryGetUsages *-*-*-*
		return success;
	}

	public bool TryGetUsages (out DependencyUsageEnum value, params EntityMessageContainer[] messages)
	{
		return TryGetUsages(out value, ErrorHandlingEnum.CollectMessages, messages);
	}
	
	private bool TrySetUsages (DependencyUsageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool success = true;
		if (CheckSetUsages(value, errorHandling, messages))
		{
			SetUsages(value);
		}
		else 
		{
			// If the check fails the value is never written, so no undo command and no change
			// notification are produced.
			success = false;
		}
		// *-*-*-* BEGIN USER REGION TrySetUsages *-*-*-*
		// *-*-*-* END USER REGION TrySetUsages *-*-*-*
		return success;
	}

	public bool TrySetUsages (DependencyUsageEnum value, params EntityMessageContainer[] messages)
	{
		return TrySetUsages(value, ErrorHandlingEnum.CollectMessages, messages);
	}
	
	public torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.DependencyUsageEnum Usages 
	{
		get
		{
			DependencyUsageEnum value;
			// With ThrowException a failed check throws, so the result of the Try call can be
			// ignored here.
			TryGetUsages(out value, ErrorHandlingEnum.ThrowException);
			return value;
		}
		set
		{
			TrySetUsages(value, ErrorHandlingEnum.ThrowException);
		}
	}

	#endregion

	#endregion 

	#endregion

		#region further operations

		
		private void InitializeByConstructor()
		{
			// *-*-*-* BEGIN USER REGION InitializeByConstructor *-*-*-*
			// *-*-*-* END USER REGION InitializeByConstructor *-*-*-*
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			// *-*-*-* BEGIN USER REGION InitializeByORMapper *-*-*-*
			// *-*-*-* END USER REGION InitializeByORMapper *-*-*-*
		}

		#region primitive initialization

		/// <summary>
		/// Copies only the primitive field. The reference data is handled by the base copy
		/// constructor.
		/// </summary>
		private void InitializePrimitivesForCopy (CodeDependency source)
		{
			// *-*-*-* BEGIN USER REGION InitializePrimitivesForCopy *-*-*-*
			// *-*-*-* END USER REGION InitializePrimitivesForCopy *-*-*-*
			usages = source.usages;
		}

		#endregion

		#endregion
	} // class
	// *-*-*-* BEGIN USER REGION NamespaceScopeTypes *-*-*-*
	// *-*-*-* END USER REGION NamespaceScopeTypes *-*-*-*
} // namespace
