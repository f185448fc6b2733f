using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	/// <summary>
	/// External implementation  of a collection of SelectorSoftwareComponents
	/// </summary>
	[Serializable, NotificationDelegation("CompositionNamespaceContext", "NamespaceContext")]
	public class SelectorSoftwareComponentCollection : SoftwareSystemBaseCollection<SelectorSoftwareComponentPart>
	{
		#region CONSTRUCTORS

		#region SelectorSoftwareComponentCollection(CompositionType namespaceContext)
		/// <summary>
		/// The default constructor for SelectorSoftwareComponentCollection
		/// </summary>
		/// <param name="namespaceContext">The namespace of this collection</param>
		internal SelectorSoftwareComponentCollection(CompositionType namespaceContext) : base(namespaceContext)
		{
			

			// remark:
			// we do not put in composition
			// because we don't have our owner yet
			
			this.InitializeByConstructor();
		}
		#endregion
		#endregion
		
		#region Class members

		#region Properties

		#region CompositionNamespaceContext

		#region private const string CompositionNamespaceContextPropertyName
		/// <summary>
		/// The name of the CompositionNamespaceContext property
		/// </summary>
		private const string CompositionNamespaceContextPropertyName = "CompositionNamespaceContextGui";
		#endregion

		#region public virtual CompositionType CompositionNamespaceContext { get; }
		/// <summary>
		/// Accessor for the namespace context of this collection as <see cref="CompositionType"/>
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public virtual CompositionType CompositionNamespaceContext
		{
			get
			{
				CompositionType value;
				// A missing or wrongly typed namespace context throws here, where the Try methods
				// would return false.
				TryGetCompositionNamespaceContext(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}
		#endregion
		#endregion

		#endregion
		#region Methods
		#region Public
		#region public bool CheckAddNewSelectorSoftwareComponent(params EntityMessageContainer[] messages)

		#region public bool CheckAddNewSelectorSoftwareComponent(params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="SelectorSoftwareComponentPart"/> to this collection.
		/// </summary>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if it is possible to add a new <see cref="SelectorSoftwareComponentPart"/> to this collection.</returns>
		public bool CheckAddNewSelectorSoftwareComponent(params EntityMessageContainer[] messages)
		{
			return CheckAddNewSelectorSoftwareComponent(ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#region public bool CheckAddNewSelectorSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="SelectorSoftwareComponentPart"/> to this collection.
		/// </summary>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>True if it is possible to add a new <see cref="SelectorSoftwareComponentPart"/> to this collection.</returns>
		public bool CheckAddNewSelectorSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckAddNew(errorHandling, messages);
		}
		#endregion
		#endregion
		#region public override SelectorSoftwareComponentPart CreateNew()

		#region public override SelectorSoftwareComponentPart CreateNew()
		/// <summary>
		/// The acquisition of new generated SelectorSoftwareComponents
		/// </summary>
		/// <returns>The generated SelectorSoftwareComponent</returns>
		public override SelectorSoftwareComponentPart CreateNew()
		{
			// Each new selector part is created inside the owning composition. This throws if the
			// namespace context is not a CompositionType.
			return new SelectorSoftwareComponentPart(this.CompositionNamespaceContext);																
		}
		#endregion
		#endregion
		#region public SelectorSoftwareComponentPart AddNewSelectorSoftwareComponent()
		/// <summary>
		/// Overload. Adds new <see cref="SelectorSoftwareComponentPart"/> to this collection without message container created for possible locatable messages.
		/// </summary>
		/// <returns>The added instance of <see cref="SelectorSoftwareComponentPart"/>.</returns>
		public SelectorSoftwareComponentPart AddNewSelectorSoftwareComponent()
		{
			return AddNew();			
		}
		#endregion
		#endregion

		#region Internal 

		#region protected SelectorSoftwareComponentCollection(SelectorSoftwareComponentCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) 
		/// <summary>
		/// The copy constructor for SelectorSoftwareComponents
		/// </summary>
		/// <param name="source">The source to be copied</param>
		/// <param name="copyKind">Whether a ShallowCopy or a DeepCopy should be generated</param>
		/// <param name="copyProtocol">The copy protocol needed for the DeepCopy</param>
		protected SelectorSoftwareComponentCollection(SelectorSoftwareComponentCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			:base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.ShallowCopy:
				{
					break;
				}
				case CopyKind.DeepCopy:
				{
					break;
				}
				default:
				{
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
				}
			}
		}
		#endregion

		#region internal bool InternalCheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks whether the namespace context is available as <see cref="CompositionType"/>
		/// </summary>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>True if the subsetted property is available.</returns>
		internal bool InternalCheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This confirms that the base NamespaceContext is really a CompositionType before the
			// typed accessor casts it.
			return EntityBase.CheckGetSubsettedProperty<CompositionType>(NamespaceContext, "NamespaceContext", "CompositionNamespaceContext", this, errorHandling, messages);
		}
		#endregion
		#endregion

		#region Private

		#region CompositionNamespaceContext

		#region public bool CheckGetCompositionNamespaceContext(params EntityMessageContainer[] messages)

		#region public bool CheckGetCompositionNamespaceContext(params EntityMessageContainer[] messages)
		/// <summary>
		/// Overload.  Not necessary in the case of descendant m_1 role.
		/// </summary>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if all subsetted roles are connected.</returns>
		public bool CheckGetCompositionNamespaceContext(params EntityMessageContainer[] messages)
		{
			return CheckGetCompositionNamespaceContext(ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#region internal bool CheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Not necessary here because name is in subsetting descendant Role
		/// (see descendant properties for more details).
		/// </summary>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>True if all subsetted roles are connected.</returns>
		/// <remarks>it has the role name "namespaceContext"</remarks>
		internal bool CheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.Rollback)
			{
				this.PropertyErrorMessages.Remove(CompositionNamespaceContextPropertyName);
			}
			
			// The base namespace check runs first. The typed check runs only if a namespace
			// exists, so a missing context yields a single error.
			bool isOk = CheckGetNamespaceContext(errorHandling, messages);
			
			isOk = isOk && InternalCheckGetCompositionNamespaceContext(errorHandling, messages);
			
			return isOk;
			
		}
		#endregion
		#endregion

		#region private CompositionType GetCompositionNamespaceContext()
		/// <remarks>
		/// The accessor for the private property namespace
		/// </remarks>
		private CompositionType GetCompositionNamespaceContext()
		{
			return ((CompositionType) this.NamespaceContext);
		}
		#endregion

		#region private bool TryGetCompositionNamespaceContext(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Method for value access
		/// </summary>
		/// <param name="value">The value which should be returned</param>
		/// <param name="errorHandling">Determines to throw exception or not if property is not available</param>
		/// <param name="messages">The messages emitted from the check method</param>
		private bool TryGetCompositionNamespaceContext(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if(CheckGetCompositionNamespaceContext(errorHandling, messages))
			{
				// The cast is reached only after both checks passed, so it cannot fail here.
				value = this.GetCompositionNamespaceContext();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}
		#endregion

		#region public bool TryGetCompositionNamespaceContext(out CompositionType value, params EntityMessageContainer[] messages)
		/// <param name="value"><see cref="CompositionType">CompositionType</see> Returns the requested value</param>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if all subsetted roles are connected.</returns>
		public bool TryGetCompositionNamespaceContext(out CompositionType value, params EntityMessageContainer[] messages)
		{
			return TryGetCompositionNamespaceContext(out value, ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#endregion

		#region internal override object DeepCopy(ICopyProtocol copyProtocol)
		/// <exclude />
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// check if an object is allready copied.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			SelectorSoftwareComponentCollection deepCopy = new SelectorSoftwareComponentCollection(this, CopyKind.DeepCopy, copyProtocol);
			deepCopy.InitializeByORMapper();
			return deepCopy;
		}
		#endregion
		#region private void InitializeByConstructor()

		#region private void InitializeByConstructor()
		/// <summary>
		/// Initializes the class if created by a constructor
		/// </summary>
		private void InitializeByConstructor()
		{
			if (this.GetType() == typeof(SelectorSoftwareComponentCollection))													
			{
				// Get the Roles from the notification service and
				// set the subsetted properties
				InitializeSubsettedRolls();
			}
		}
		#endregion
		#endregion
		#region public override object ShallowCopy()
		/// <summary>
		/// The shallow copy method
		/// </summary>
		/// <remarks>
		/// In case of a ShallowCopy a ShallowCopy has to be performed to each role associated to the SelectorSoftwareComponentCollection
		/// </remarks>
		/// <returns>The new generated shallow copy</returns>
		public override object ShallowCopy()
		{
			SelectorSoftwareComponentCollection shallowCopy = new SelectorSoftwareComponentCollection(this, CopyKind.ShallowCopy, null);
			shallowCopy.InitializeByORMapper();
			return shallowCopy;
		}

		#endregion

		#endregion

		#endregion

		#endregion
	}	

}
