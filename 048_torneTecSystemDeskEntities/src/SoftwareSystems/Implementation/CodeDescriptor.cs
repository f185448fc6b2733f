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
	// class 'CodeDescriptor'
	// ---------------------------------------------------------
	[Serializable()]
	public partial class CodeDescriptor : 
		NamedEntity // // Entity base classes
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
		private const string CodeFileURIsPropertyName = "CodeFileURIsGui";
		private const string CodeTypePropertyName = "CodeTypeGui";

		// TAG-ROLE-GUI-END
		#endregion
		// _________________________________________________________



		// _________________________________________________________
		#region some general methods (see Template.cs for infos)

		protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
			// Copies the code type before the base class update runs. The file list is not touched
			// here, so it keeps its own entries.
			InitializePrimitivesForCopy((CodeDescriptor)sourceEntity);
			base.ShallowEntityUpdate (sourceEntity);
		}
		
		// *-*-*-* BEGIN USER REGION UpdateGuiPropertyExtensions *-*-*-*
		// *-*-*-* END USER REGION UpdateGuiPropertyExtensions *-*-*-*

		#endregion
		// _________________________________________________________


		#region fields (owned attributes)
		//////////////////////////////////////////////////////////////
		private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile> codeFileURIs;
		private CodeTypeEnum codeType;
		
		// CREATE constructor
		public CodeDescriptor(string name, torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity owner) : 
				base (name, owner)
		{
			InitializeByConstructor();
		}

		public CodeDescriptor(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
		{
			// Entities loaded by the OR mapper still need an empty file list before the mapper
			// fills it in, or the first access would return null.
			Initialize();
		}

		// COPY constructor
		protected CodeDescriptor(CodeDescriptor source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
				base (source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// A deep copy passes the copy protocol along, so a file entity reached twice
					// is copied only once and shared references stay shared in the copy. A shallow
					// copy gives a new list that holds the same file entities.
					codeFileURIs = source.codeFileURIs.DeepCopy (copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile>; 
					InitializePrimitivesForCopy(source);
					// *-*-*-* BEGIN USER REGION DeepCopyConstructor *-*-*-*
					// *-*-*-* END USER REGION DeepCopyConstructor *-*-*-*
					break;
				case CopyKind.ShallowCopy:
					codeFileURIs = source.codeFileURIs.ShallowCopy () as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile>; 
					InitializePrimitivesForCopy(source);
					// *-*-*-* BEGIN USER REGION ShallowCopyConstructor *-*-*-*
					// *-*-*-* END USER REGION ShallowCopyConstructor *-*-*-*
					break;
				default:
					string message = String.Format ("{0} is not a valid enum for CopyKind", copyKind.ToString ());
					// Any unknown CopyKind throws before a half-built copy can be used.
					throw new ArgumentException (message);
			}
		}
		#endregion

	#region attributes (as read write property)
	#region attribute CodeFileURIs : XSoftwareSystemFile

	#region Property CodeFileURIs
	public bool CheckGetCodeFileURIs (params EntityMessageContainer[] messages)
	{
		return CheckGetCodeFileURIs(ErrorHandlingEnum.CollectMessages, messages);
	}
	
	internal bool CheckGetCodeFileURIs (ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.PublishMessages)
		{
			// Only the GUI mode clears messages already published for this property. The other
			// modes leave them alone.
			PropertyErrorMessages.Remove(CodeFileURIsPropertyName);
		}
		// *-*-*-* BEGIN USER REGION CheckGetCodeFileURIs *-*-*-*
		// *-*-*-* END USER REGION CheckGetCodeFileURIs *-*-*-*
		return true;
	}


	/// <summary>
	/// CodeFileURIs throws on a failed check, while CodeFileURIsGui publishes the messages and may
	/// then return null. Both return the live list, not a copy, and neither has a setter, so
	/// callers change the files through the list itself.
	/// </summary>
	[System.ComponentModel.Category("Debug")]
	public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile> CodeFileURIs
	{
		get
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile> value;
			TryGetCodeFileURIs(out value, ErrorHandlingEnum.ThrowException);
			return value;
		}
	}

	[System.ComponentModel.Category("Content")]
	public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile> CodeFileURIsGui
	{
		get
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile> value;
			TryGetCodeFileURIs(out value, ErrorHandlingEnum.PublishMessages);
			return value;
		}
	}




	private IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile> GetCodeFileURIs ()
	{
		return codeFileURIs;
	}

	private bool TryGetCodeFileURIs (out IEntityList<XSoftwareSystemFile> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool success = true;
		if (CheckGetCodeFileURIs(errorHandling, messages))
		{
			value = GetCodeFileURIs();
		}
		else
		{
			success = false;
			// When the read check fails the out value is null. Callers that ignore the bool result
			// must allow for this.
			value = default(IEntityList<XSoftwareSystemFile>);
		}
		// *-*-*-* BEGIN USER REGION TryGetCodeFileURIs *-*-*-*
		// *-*-*-* END USER REGION TryGetCodeFileURIs *-*-*-*
		return success;
	}

	public bool TryGetCodeFileURIs (out IEntityList<XSoftwareSystemFile> value, params EntityMessageContainer[] messages)
	{
		return TryGetCodeFileURIs(out value, ErrorHandlingEnum.CollectMessages, messages);
	}
	#endregion

	#region Property CodeType
	public bool CheckGetCodeType (params EntityMessageContainer[] messages)
	{
		return CheckGetCodeType(ErrorHandlingEnum.CollectMessages, messages);
	}
	
	internal bool CheckGetCodeType (ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.PublishMessages)
		{
			PropertyErrorMessages.Remove(CodeTypePropertyName);
		}
		// *-*-*-* BEGIN USER REGION CheckGetCodeType *-*-*-*
		// *-*-*-* END USER REGION CheckGetCodeType *-*-*-*
		return true;
	}

	public bool CheckSetCodeType (CodeTypeEnum value, params EntityMessageContainer[] messages)
	{
		return CheckSetCodeType(value, ErrorHandlingEnum.CollectMessages, messages);
	}

	internal bool CheckSetCodeType (CodeTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.PublishMessages)
		{
			PropertyErrorMessages.Remove(CodeTypePropertyName);
		}
		// Changing the code type requires the entity to be writeable. When the check fails,
		// SetCodeType is skipped.
		bool result = CheckIsWriteable(errorHandling, messages);
		// *-*-*-* BEGIN USER REGION CheckSetCodeType *-*-*-*
		// *-*-*-* END USER REGION CheckSetCodeType *-*-*-*
		return result;
	}


	[System.ComponentModel.Category("Debug")]
	public torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeTypeEnum CodeType 
	{
		get
		{
			CodeTypeEnum value;
			TryGetCodeType(out value, ErrorHandlingEnum.ThrowException);
			return value;
		}
		set
		{
			TrySetCodeType(value, ErrorHandlingEnum.ThrowException);
		}
	}


	[System.ComponentModel.Category("Content")]
	public torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeTypeEnum CodeTypeGui 
	{
		get
		{
			CodeTypeEnum value;
			TryGetCodeType(out value, ErrorHandlingEnum.PublishMessages);
			return value;
		}
		set
		{
			// In GUI mode a rejected value is reported through the property messages, not thrown,
			// and the field keeps its old value.
			TrySetCodeType(value, ErrorHandlingEnum.PublishMessages);
		}
	}


	private torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.CodeTypeEnum GetCodeType ()
	{
		return codeType;
	}

	internal void SetCodeType (CodeTypeEnum value)
	{
		// *-*-*-* BEGIN USER REGION SetCodeTypeBeforePropertyChange *-*-*-*
		// *-*-*-* END USER REGION SetCodeTypeBeforePropertyChange *-*-*-*
		if (codeType != value)
		{
			// The undo command is created before the field is assigned, so it captures the old
			// value. Setting the same value again records no undo step and sends no notification.
			UndoRedoWrapper.CreatePropertyChangeCommand(this, "CodeType", codeType, value);
			codeType = value;
			NotifyPropertyChanged("CodeType");
		}
		// *-*-*-* BEGIN USER REGION SetCodeTypeAfterPropertyChange *-*-*-*
		// *-*-*-* END USER REGION SetCodeTypeAfterPropertyChange *-*-*-*
	}

	private bool TryGetCodeType (out CodeTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool success = true;
		if (CheckGetCodeType(errorHandling, messages))
		{
			value = GetCodeType();
		}
		else
		{
			success = false;
			value = default(CodeTypeEnum);
		}
		// *-*-*-* BEGIN USER REGION TryGetCodeType *-*-*-*
		// *-*-*-* END USER REGION TryGetCodeType *-*-*-*
		return success;
	}

	public bool TryGetCodeType (out CodeTypeEnum value, params EntityMessageContainer[] messages)
	{
		return TryGetCodeType(out value, ErrorHandlingEnum.CollectMessages, messages);
	}
	
	private bool TrySetCodeType (CodeTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool success = true;
		if (CheckSetCodeType(value, errorHandling, messages))
		{
			SetCodeType(value);
		}
		else 
		{
			success = false;
		}
		// *-*-*-* BEGIN USER REGION TrySetCodeType *-*-*-*
		// *-*-*-* END USER REGION TrySetCodeType *-*-*-*
		return success;
	}

	public bool TrySetCodeType (CodeTypeEnum value, params EntityMessageContainer[] messages)
	{
		return TrySetCodeType(value, ErrorHandlingEnum.CollectMessages, messages);
	}
	#endregion

	#endregion 

	#endregion

		#region further operations

		
		internal override object DeepCopy (ICopyProtocol copyProtocol)
		{
			// The copy protocol maps each original to its copy. A descriptor reached a second time
			// in one deep copy returns its existing copy, which keeps shared references shared and
			// ends cycles.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			CodeDescriptor copy = new CodeDescriptor(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is not built through the create constructor, so the mapper start-up steps
			// run here to register its owned lists.
			copy.InitializeByORMapper();
			// *-*-*-* BEGIN USER REGION DeepCopy *-*-*-*
			// *-*-*-* END USER REGION DeepCopy *-*-*-*
			return copy;
		}
		
		private void Initialize()
		{
			codeFileURIs = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile>();
			// *-*-*-* BEGIN USER REGION Initialize *-*-*-*
			// *-*-*-* END USER REGION Initialize *-*-*-*
		}
		
		private void InitializeByConstructor()
		{
			Initialize();

			// This runs only when CodeDescriptor itself is the exact type, so a derived class does
			// its own registration once, after its own fields exist. That stops lists being
			// registered before they are set up, or registered twice.
			if (this.GetType () == typeof(CodeDescriptor))
			{
				InitializeSubsettedRolls ();
			}

			// Only the exact type makes itself persistent here, so a subclass can finish building
			// itself before it is persisted.
			if ( this.GetType () == typeof ( CodeDescriptor) )
			{
				MakePersistent ();
			}
			// *-*-*-* BEGIN USER REGION InitializeByConstructor *-*-*-*
			// *-*-*-* END USER REGION InitializeByConstructor *-*-*-*
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			// Same exact-type guard as in the create path, so entities loaded by the mapper
			// register their owned lists once.
			if (this.GetType () == typeof(CodeDescriptor))
			{
				InitializeSubsettedRolls ();
			}
			// *-*-*-* BEGIN USER REGION InitializeByORMapper *-*-*-*
			// *-*-*-* END USER REGION InitializeByORMapper *-*-*-*
		}

		#region primitive initialization

		private void InitializePrimitivesForCopy (CodeDescriptor source)
		{
			// *-*-*-* BEGIN USER REGION InitializePrimitivesForCopy *-*-*-*
			// *-*-*-* END USER REGION InitializePrimitivesForCopy *-*-*-*
			codeType = source.codeType;
		}

		#endregion

		#region sub role initialization

		protected override void InitializeSubsettedRolls()
		{
			// Registers the file list as owned entities before the base class registers its own
			// lists.
			OwnedEntities.RegisterEntityList(codeFileURIs);
			base.InitializeSubsettedRolls();
			// *-*-*-* BEGIN USER REGION InitializeSubsettedRolls *-*-*-*
			// *-*-*-* END USER REGION InitializeSubsettedRolls *-*-*-*
		}

		#endregion
		#region Shallow Copy
		public override object ShallowCopy ()
		{
			CodeDescriptor copy = new CodeDescriptor(this, CopyKind.ShallowCopy, null);
			// A shallow copy passes a null protocol because nothing is shared-tracked.
			// InitializeShallowCopy then sets up the copy using the source.
			copy.InitializeShallowCopy (this);
			// *-*-*-* BEGIN USER REGION ShallowCopy *-*-*-*
			// *-*-*-* END USER REGION ShallowCopy *-*-*-*
			return copy;
		}
		#endregion
		#endregion 
	} // class
	// *-*-*-* BEGIN USER REGION NamespaceScopeTypes *-*-*-*
	// *-*-*-* END USER REGION NamespaceScopeTypes *-*-*-*
} // namespace
