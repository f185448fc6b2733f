using System;
using System.Diagnostics;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using System.ComponentModel;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
	/// <summary>
	/// Internal representation of a instance's part of an interface element. The part class is basically a instance of an entity class but the separation is necessary for data format adaptation reasons.
	/// </summary>
	[Serializable]
	[NotificationDelegation("InterfaceElementEntityType", "SoftwareComponentsEntityType")]
	[NotificationDelegation("InterfaceElementLibraryReference", "SoftwareComponentsLibraryReference")]
	[NotificationDelegation("InterfaceElementOwnerType", "OwnerType")]
	public abstract class InterfaceElementPart : SoftwareSystemEntityPart, IInterfaceElementPart {

		#region Kind management

		/// <summary>
		/// Must be implemented by all inheriting interface elements
		/// </summary>
		/// <param name="owner">The InterfacePart which is to contained the returned element.</param>
		/// <returns></returns>
		public abstract IPortInterfaceElement CreatePortInterfaceElement(InterfacePart owner);

		/// <summary>
		/// Returns whether the given interface element is compatible to this one.
		/// </summary>
		/// <param name="externInterfaceElement">The interface element to compare with.</param>
		/// <param name="messages">Collects information about incompatibilities.</param>
		public abstract bool IsCompatibleInterfaceElement(InterfaceElementPart externInterfaceElement, params EntityMessageContainer[] messages);

		#endregion

		#region Properties

		#region "InterfaceElementEntityType" (Subsetted)
		/// <summary>
		/// Key under which messages for InterfaceElementEntityType are kept in
		/// PropertyErrorMessages.
		/// </summary>
		private const string InterfaceElementEntityTypePropertyName = "InterfaceElementEntityTypeGui";
		/// <summary>
		/// The read succeeds only if the base SoftwareComponentsEntityType can be read and its
		/// value passes the subsetted type check for InterfaceElementType.
		/// </summary>
		internal bool CheckGetInterfaceElementEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(InterfaceElementEntityTypePropertyName);
			}
			bool result =
			CheckGetSoftwareComponentsEntityType(errorHandling, messages);
			// Short-circuit: the subsetted check runs only after the base property proved
			// readable, since it reads SoftwareComponentsEntityType.
			result = result && InternalCheckGetInterfaceElementEntityType(errorHandling, messages);
			return result;
		}
		internal bool InternalCheckGetInterfaceElementEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return EntityBase.CheckGetSubsettedProperty<InterfaceElementType>(SoftwareComponentsEntityType, "SoftwareComponentsEntityType", "InterfaceElementEntityType", this, errorHandling, messages);
		}
		private InterfaceElementType GetInterfaceElementEntityType()
		{
        	// Direct cast; the preceding subsetted check is what keeps this from being reached
        	// with a value of another type.
        	return (InterfaceElementType)this.SoftwareComponentsEntityType;
		}
		private bool TryGetInterfaceElementEntityType(out InterfaceElementType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetInterfaceElementEntityType(errorHandling, messages))
			{
				value = this.GetInterfaceElementEntityType();
			}
			else
			{
				result = false;
				// On a failed check the out value is null, so callers of the Try method must test
				// the return value before using it.
				value = null;
			}
			return result;
		}
		/// <summary>
		/// Returns a read-only view of "InterfaceElementEntityType" property.
		/// </summary>
		public bool CheckGetInterfaceElementEntityType(params EntityMessageContainer[] messages)
		{
			return this.CheckGetInterfaceElementEntityType(ErrorHandlingEnum.UseContextMessages, messages);
		}
		/// <summary>
		/// References to the version of part's definition. 
		/// </summary>
		[Category("Debug")]
		public virtual InterfaceElementType InterfaceElementEntityType
		{
			get
			{
				InterfaceElementType value;
				this.TryGetInterfaceElementEntityType(out value, ErrorHandlingEnum.ThrowExceptionOnError);
				return value;
			}
			// note: no setter!
		}

		/// <summary>
		/// Returns the value of "InterfaceElementEntityType" property.
		/// </summary>
		/// <param name="value">Read value.</param>
		/// <remarks>
		/// The return value specifies whether property could be read or not.
		/// </remarks>
		public bool TryGetInterfaceElementEntityType(out InterfaceElementType value, params EntityMessageContainer[] messages)
		{
			return this.TryGetInterfaceElementEntityType(out value, ErrorHandlingEnum.UseContextMessages, messages);
		}
		#endregion

		#region "InterfaceElementLibraryReference" (Subsetted)
		private const string InterfaceElementLibraryReferencePropertyName = "InterfaceElementLibraryReferenceGui";
		/// <summary>
		/// Unlike the other two properties there is no subsetted type check here, because the value
		/// is an ObjectReference used unchanged from the base property.
		/// </summary>
		internal bool CheckGetInterfaceElementLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(InterfaceElementLibraryReferencePropertyName);
			}
			bool result =
			CheckGetSoftwareComponentsLibraryReference(errorHandling, messages);
			return result;
		}
		private ObjectReference GetInterfaceElementLibraryReference()
		{
        	return SoftwareComponentsLibraryReference;
		}
		private bool TryGetInterfaceElementLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetInterfaceElementLibraryReference(errorHandling, messages))
			{
				value = this.GetInterfaceElementLibraryReference();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		/// <summary>
		/// Returns a read-only view of "InterfaceElementLibraryReference" property.
		/// </summary>
		public bool CheckGetInterfaceElementLibraryReference(params EntityMessageContainer[] messages)
		{
			return this.CheckGetInterfaceElementLibraryReference(ErrorHandlingEnum.UseContextMessages, messages);
		}
		/// <summary>
		/// Contains a reference to the type which was used as template.
		/// </summary>
		[Category("Debug")]
		public virtual ObjectReference InterfaceElementLibraryReference
		{
			get
			{
				ObjectReference value;
				this.TryGetInterfaceElementLibraryReference(out value, ErrorHandlingEnum.ThrowExceptionOnError);
				return value;
			}
			// note: no setter!
		}

		/// <summary>
		/// Returns the (current) target of the InterfaceElementLibraryReference object reference.
		/// </summary>
		/// <remarks>
		/// The reference may be dangling, i.e. its current target may be null. Target may remain unchanged over time.
		/// </remarks>
		[Category("Debug")]
		public virtual InterfaceElementType InterfaceElementLibraryReferenceTarget
		{
			get
			{
				ObjectReference value;
				this.TryGetInterfaceElementLibraryReference(out value, ErrorHandlingEnum.ThrowExceptionOnError);
				// A missing reference gives null; Target may be null for a dangling reference, and
				// "as" also yields null when it points to something that is not an
				// InterfaceElementType.
				return value != null ? value.Target as InterfaceElementType : null;
			}
		}

		/// <summary>
		/// Returns the value of "InterfaceElementLibraryReference" property.
		/// </summary>
		/// <param name="value">Read value.</param>
		/// <remarks>
		/// The return value specifies whether property could be read or not.
		/// </remarks>
		public bool TryGetInterfaceElementLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetInterfaceElementLibraryReference(out value, ErrorHandlingEnum.UseContextMessages, messages);
		}
		#endregion

		#region "InterfaceElementOwnerType" (Subsetted)
		/// <summary>
		/// Key under which messages for InterfaceElementOwnerType are kept in
		/// PropertyErrorMessages.
		/// </summary>
		private const string InterfaceElementOwnerTypePropertyName = "InterfaceElementOwnerTypeGui";
		internal bool CheckGetInterfaceElementOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ResetMessages)
			{
				this.PropertyErrorMessages.Remove(InterfaceElementOwnerTypePropertyName);
			}
			bool result =
			CheckGetOwnerType(errorHandling, messages);
			// The subsetted check only runs once OwnerType is readable, since it reads OwnerType
			// to test that it is an InterfaceType.
			result = result && InternalCheckGetInterfaceElementOwnerType(errorHandling, messages);
			return result;
		}
		internal bool InternalCheckGetInterfaceElementOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return EntityBase.CheckGetSubsettedProperty<InterfaceType>(OwnerType, "OwnerType", "InterfaceElementOwnerType", this, errorHandling, messages);
		}
		private InterfaceType GetInterfaceElementOwnerType()
		{
        	// Direct cast guarded by the subsetted check in CheckGetInterfaceElementOwnerType.
        	return (InterfaceType)this.OwnerType;
		}
		private bool TryGetInterfaceElementOwnerType(out InterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetInterfaceElementOwnerType(errorHandling, messages))
			{
				value = this.GetInterfaceElementOwnerType();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		/// <summary>
		/// Returns a read-only view of "InterfaceElementOwnerType" property.
		/// </summary>
		public bool CheckGetInterfaceElementOwnerType(params EntityMessageContainer[] messages)
		{
			return this.CheckGetInterfaceElementOwnerType(ErrorHandlingEnum.UseContextMessages, messages);
		}
		/// <summary>
		/// References to the interface element's definition.
		/// </summary>
		[Category("Debug")]
		public virtual InterfaceType InterfaceElementOwnerType
		{
			get
			{
				InterfaceType value;
				this.TryGetInterfaceElementOwnerType(out value, ErrorHandlingEnum.ThrowExceptionOnError);
				return value;
			}
			// note: no setter!
		}

		/// <summary>
		/// Returns the value of "InterfaceElementOwnerType" property.
		/// </summary>
		/// <param name="value">Read value.</param>
		/// <remarks>
		/// The return value specifies whether property could be read or not.
		/// </remarks>
		public bool TryGetInterfaceElementOwnerType(out InterfaceType value, params EntityMessageContainer[] messages)
		{
			return this.TryGetInterfaceElementOwnerType(out value, ErrorHandlingEnum.UseContextMessages, messages);
		}
		#endregion

		#endregion

		/// <summary>
		/// Do all necessary checks to return whether the entity can be deleted or not.
		/// </summary>
		/// <param name="errorHandling">Defines how the checks results should be reported, either using the context-messages or using an exception.</param>
		/// <param name="messages">If a check fails, the given message container is used to collect some context information about the current error or problem.</param>
		public override bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Base deletion rules come first; if they refuse, the owner's parts are not checked at
			// all.
			if (!base.CheckDelete(errorHandling, messages))
				return false;
			// An element owned by an InterfaceType can be deleted only when that interface's parts
			// are writeable; with any other owner, or none, only the base rules apply.
			return !(this.Owner is InterfaceType)
				|| InterfaceType.CheckPartsWriteable(this.Owner as InterfaceType, errorHandling, messages);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="InterfaceElementPart"/> class.
		/// </summary>
		protected InterfaceElementPart(InterfaceElementType entityType, InterfaceElementType libraryReference, string name, InterfaceType owner)
			: base(entityType, libraryReference, name, owner)
		{
			this.InitializeByConstructor();
		}

		/// <summary>
		/// initializes an package-accessible version of the interface element part, used by the internal-use-only ORMapper, do not use in any other circumstance.
		/// </summary>
		/// <param name="init">initialization metadata provided by the ORMapper</param>
		public InterfaceElementPart(ORInitialize init) : base(init) { }

		/// <summary>
		/// <b>Copy-constructor.</b><br/>
		/// Initializes an object by copying an existing one.
		/// </summary>
		/// <param name="source">Source object.</param>
		/// <param name="copyKind"></param>
		/// <param name="copyProtocol"></param>
		protected InterfaceElementPart(InterfaceElementPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: base(source, copyKind, copyProtocol)
		{
			// The default branch is listed first but still matches only values other than DeepCopy
			// and ShallowCopy; this class copies no fields of its own, so both valid kinds just
			// break.
			switch (copyKind)
			{
				default:
					string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
				case CopyKind.DeepCopy:
				case CopyKind.ShallowCopy:
					break;
			}
		}

		/// <summary>
		/// Handle all initialization you need to perform when a new instance is created.
		/// </summary>
		/// <remarks>	
		/// Called by all constructors.<br/>
		/// Be sure you don't access any property in this method!
		/// </remarks>
		private void InitializeByConstructor()
		{
		}

		/// <summary>
		/// Initialize after the creation of a persistent model.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// No extra initialization at this level; the override only forwards to the base.
			base.InitializeByORMapper();
		}

	} // end of class InterfaceElementPart
} // end of namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
