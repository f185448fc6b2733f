using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
	/// <summary>
	/// Enumerates CompositionParts
	/// </summary>
	[System.SerializableAttribute()]
	[NotificationDelegation("CompositionNamespaceContext", "NamespaceContext")]
	public class CompositionCollection : SoftwareSystemBaseCollection<CompositionPart> {

		private const string CompositionNamespaceContextPropertyName = "CompositionNamespaceContextGui";
	
		#region Constructors
		internal CompositionCollection(CompositionType namespaceContext)
			: base(namespaceContext) {
				InitializeByConstructor();
		}
		#endregion

		#region Methods
		
		#region check to add methods
		/// <summary>
		/// Performs a check if adding a CompositionPart Type would cause a recursion of compositions
		/// </summary>
		/// <returns>The recursion check result, true if no recursion occurs</returns>
		public bool CheckAddInstance(CompositionType addComposition, params EntityMessageContainer[] messages) {
			return CheckAddInstance(addComposition, ErrorHandlingEnum.WarningMessages, messages);
		}
		/// <summary>
		/// Performs a check if adding a CompositionPart Type would cause a recursion of compositions
		/// </summary>
		/// <param name="errorHandling">Specify the error handling strategy</param>
		/// <returns>The recursion check result, true if no recursion occurs</returns>
		public bool CheckAddInstance(CompositionType addComposition, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			try {
				// Temporary entity creation lets a throwaway part be built only for the check; the
				// finally block ends that mode even when CheckAdd throws.
				EntityBase.StartTempEntityCreation();
				CompositionPart newComposition = new CompositionPart(addComposition, this.CompositionNamespaceContext);
				ret = base.CheckAdd(newComposition, errorHandling, messages);
			} finally {
				EntityBase.StopTempEntityCreation();
			}
			return ret;
		}

		/// <summary>
		/// Performs a check if adding this composition type would cause a recursion of compositions
		/// </summary>
		/// <returns>The recursion check result, true if no recursion occurs</returns>
		protected override bool CheckAddListItem(CompositionPart addComposition, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			// Short-circuits, so the recursion check runs only when the base checks pass.
			ret = ret && base.CheckAddListItem(addComposition, errorHandling, messages);
			// Rejects a part whose type is this composition itself, or whose type contains it at
			// any nesting depth.
			ret = ret && CheckAddListItemRecursive(this.CompositionNamespaceContext, addComposition, errorHandling, messages);
			return ret;
		}

		/// <summary>
		/// The check runs only when the part's composition type can be read; a part without a
		/// readable type passes and gets no error message.
		/// </summary>
		private bool CheckAddListItemRecursive(CompositionType existingComposition, CompositionPart addCompositionPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			if(addCompositionPart.CheckGetCompositionEntityType()){
				ret = ret && CheckAddListItemRecursiveLoop(existingComposition, addCompositionPart.CompositionEntityType);
			}
			if (!ret) {
				// Reports the recursion error through the chosen error handling strategy and still
				// returns false to the caller.
				this.DoErrorHandlingMethodCheck(SoftwareSystemsResources.CheckAddInstanceRecursiveCompositionErrorProviderString, errorHandling, messages);
			}
			return ret;
		}

		private bool CheckAddListItemRecursiveLoop(CompositionType existingComposition, CompositionType addComposition) {
			bool ret = true;
			// Compares by reference, so a distinct composition object with equal content is not
			// taken as the same composition.
			if (ReferenceEquals(existingComposition, addComposition))
			{
				ret = false;
			}
			if (ret) {
				// Walks the nested parts depth first and stops at the first match. A cycle among
				// nested compositions that does not pass through existingComposition is not
				// detected here and would recurse without end.
				foreach(CompositionPart compositionPart in addComposition.Compositions)
				{
					if(compositionPart.CheckGetCompositionEntityType()){
						ret = ret && CheckAddListItemRecursiveLoop(existingComposition, compositionPart.CompositionEntityType);
					}
					if (!ret) {
						break;
					}
				}
			}
			return ret;
		}
		#endregion

		#region add methods
		/// <summary>
		/// Creates a new composition part and adds it to the list
		/// </summary>
		/// <returns>The added CompositionPart</returns>
		public CompositionPart AddInstance(CompositionType softwareComponent) {
			CompositionPart newCompositionPart = new CompositionPart(softwareComponent, this.CompositionNamespaceContext);
			this.Add(newCompositionPart);
			return newCompositionPart;
		}

		/// <summary>
		/// Performs a check if creating a new composition to add would cause errors
		/// </summary>
		/// <returns>The check result, true if no errors occurs</returns>
		public bool CheckAddNewComposition(params EntityMessageContainer[] messages) {
			return this.CheckAddNewComposition(ErrorHandlingEnum.WarningMessages, messages);
		}
		/// <summary>
		/// Performs a check if creating a new composition to add would cause errors
		/// </summary>
		/// <param name="errorHandling">Specifies the error handling strategy</param>
		/// <returns>The check result, true if no errors occurs</returns>
		public bool CheckAddNewComposition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return base.CheckAddNew(errorHandling, messages);
		}

		/// <summary>
		/// Creates a new composition part to add with default values and adds it to the list
		/// </summary>
		/// <returns>The added composition part</returns>
		public CompositionPart AddNewComposition() {
			return base.AddNew();
		}
		public override CompositionPart CreateNew() {
			return new CompositionPart(this.CompositionNamespaceContext);
		}

		/// <summary>
		/// Adds a new local CompositionPart
		/// </summary>
		/// <param name="softwareComponent">Type of the CompositionPart</param>
		/// <returns>The new added local CompositionPart</returns>
		public CompositionPart AddNewLocal(CompositionType softwareComponent) {
			// A local part owns its composition type; the type's owner is set to the new part
			// before it is added to the list.
			CompositionPart newCompositionPart = new CompositionPart(softwareComponent, null, this.CompositionNamespaceContext);
			softwareComponent.SetOwner(newCompositionPart);
			this.Add(newCompositionPart);
			return newCompositionPart;
		}
		#endregion

		#region copy methods
		/// <summary>
		/// In some cases (e.g. ORMapper) not all data is copied - the provided partial copy protocol acts as a filter
		/// containing which properties hold by another object (when deep copying), and therefore shouldn't be copied
		/// but been referenced.
		/// (Must be protected, since copying the collection directly is not allowed. Items contained in collection can be copied instead.)
		/// </summary>
		protected CompositionCollection(CompositionCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol) {
			string errorMessage;
			switch (copyKind) {
				case CopyKind.ShallowCopy:
				case CopyKind.DeepCopy:
					break;
				default:
					errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw (new ArgumentException(errorMessage));
			}

		}
		#endregion

		#region NamespaceContext
		/// <summary>
		/// Performs checks for subsetted property CompositionNamespaceContextGui, using property NamespaceContext
		/// </summary>
		/// <returns>Check result, true when successful</returns>
		/// <remarks>
		/// This method performs a warning message check.
		/// </remarks>
		public bool CheckGetCompositionNamespaceContext(params EntityMessageContainer[] messages) {
			return this.CheckGetCompositionNamespaceContext(ErrorHandlingEnum.WarningMessages, messages);
		}
		/// <summary>
		/// Performs checks for subsetted property CompositionNamespaceContextGui, using property NamespaceContext
		/// </summary>
		/// <returns>Check result, true when successful</returns>
		internal bool CheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			// With NoMessages, an error stored earlier for this property is cleared, so a stale
			// message does not remain once the check is repeated silently.
			if (errorHandling == ErrorHandlingEnum.NoMessages)
			{
				this.PropertyErrorMessages.Remove(CompositionNamespaceContextPropertyName);
			}
			bool success = this.CheckGetNamespaceContext(errorHandling, messages);
			// The subsetted check runs only when NamespaceContext itself passes its check.
			success = success && this.InternalCheckGetCompositionNamespaceContext(errorHandling, messages);
			return success;
		}

		/// <summary>
		/// Gets subsetted property CompositionNamespaceContextGui, using property NamespaceContext
		/// </summary>
		/// <value>The value of the property contained in property NamespaceContext</value>
		[Category("Debug")]
		public CompositionType CompositionNamespaceContext {
			get {
				CompositionType propertyValue;
				// Throws when the namespace context is missing or is not a CompositionType,
				// instead of returning null.
				this.TryGetCompositionNamespaceContext(out propertyValue, ErrorHandlingEnum.ThrowExceptionOnError);
				return propertyValue;
			}
		}

		private CompositionType GetCompositionNamespaceContext() {
			// The cast through object is used only after the subsetted check has confirmed that
			// NamespaceContext is a CompositionType.
			return (CompositionType)(object)this.NamespaceContext;
		}

		/// <summary>
		/// Performs checks for subsetted property CompositionNamespaceContext, using property NamespaceContext
		/// </summary>
		/// <param name="messages">Message container with detailed check results</param>
		/// <returns>Check result, the property value is valid if result is true</returns>
		internal bool InternalCheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return EntityBase.CheckGetSubsettedProperty<CompositionType>(this.NamespaceContext, "NamespaceContext", "CompositionNamespaceContext", this, errorHandling, messages);
		}

		/// <summary>
		/// Performs checks for subsetted property CompositionNamespaceContextGui, using property NamespaceContext
		/// </summary>
		/// <param name="value">Output value of subsetted property CompositionNamespaceContextGui</param>
		/// <param name="messages">Message container with detailed check results</param>
		/// <returns>Check result, the property value is valid if result is true</returns>
		private bool TryGetCompositionNamespaceContext(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool ret = true;
			if (CheckGetCompositionNamespaceContext(errorHandling, messages)) {
				value = GetCompositionNamespaceContext();
			} else {
				ret = false;
				// On a failed check the out value is always null and the method returns false.
				value = null;
			}
			return ret;
		}
        /// <summary>
        /// Performs checks for subsetted property CompositionNamespaceContextGui, using property NamespaceContext
        /// </summary>
		/// <param name="value">Output value of subsetted property CompositionNamespaceContextGui</param>
		/// <param name="messages">Message container with detailed check results</param>
		/// <returns>Check result, the property value is valid if result is true</returns>
		/// <remarks>
        /// This method performs a warning message check.
        /// </remarks>
		public bool TryGetCompositionNamespaceContext(out CompositionType value, params EntityMessageContainer[] messages) {
			return TryGetCompositionNamespaceContext(out value, ErrorHandlingEnum.WarningMessages, messages);
		}
		#endregion

		#region Copy Functionality
		internal override object DeepCopy(ICopyProtocol copyProtocol) {
			// Returns the copy already recorded in the protocol, so a collection reached twice
			// during one deep copy is copied only once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			CompositionCollection newEntity = new CompositionCollection(this, CopyKind.DeepCopy, copyProtocol);
			newEntity.InitializeByORMapper();
			return newEntity;
		}
		private void InitializeByConstructor() {
			Type type = this.GetType();
			// Subsetted roles are set up only when the runtime type is exactly this class.
			if (type == typeof(CompositionCollection)) {
				InitializeSubsettedRolls();
			}
		}

		public override object ShallowCopy() {
			CompositionCollection newEntity = new CompositionCollection(this, CopyKind.ShallowCopy, null);
			newEntity.InitializeByORMapper();
			return newEntity;
		}
		#endregion
		#endregion
	}
}
