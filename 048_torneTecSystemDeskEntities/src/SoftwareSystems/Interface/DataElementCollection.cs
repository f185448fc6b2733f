using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;

using DSCore = torneTec.SystemDesk.Core;
using DSEntityFoundation = torneTec.SystemDesk.Entities.EntityFoundation;


using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	#region DataElementCollection

	/// <summary>
	/// Represents a strongly-typed collection of <see cref="DataElementPart"/> objects.<br></br><br></br>
	/// </summary>
	/// <remarks>Changes to this class can cause serious problems.</remarks>
	[DSEntityFoundation.Core.NotificationDelegation("InterfaceNamespaceContext", "NamespaceContext")]
	[Serializable()]
	[SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes")]
	public class DataElementCollection : InterfaceElementCollection<DataElementPart>
	{
		private const string InterfaceNamespaceContextPropertyName = "InterfaceNamespaceContextGui";

		#region constructors
		/// <summary>
		/// Constructor of this class. 
		/// </summary>
		internal DataElementCollection(SenderReceiverInterfaceType namespaceContext)
			: base(namespaceContext)
		{    
			InitializeByConstructor();
		}


		#endregion

		#region add a new Instance
		/// <summary>
		/// Check method which creates a transient element of type "DataElementType" and  overrides the "AddNew" method.
		/// </summary>
		/// <param name="interfaceElement">the profile we want to add</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		public bool CheckAddInstance(DataElementType interfaceElement, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckAddInstance(interfaceElement, DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
		}

		/// <summary>
		/// Check method which takes a profil and overrides the "AddNew" method.
		/// </summary>
		/// <param name="interfaceElement">the profile we want to add</param>
		/// <param name="errorHandling">the enum defines how the check will be performed</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		public bool CheckAddInstance(DataElementType interfaceElement, DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			try
			{
				// The probe part is created in temp-entity mode and used only for the CheckAdd
				// test, never added. The finally block ends temp mode even if the constructor or
				// the check throws.
				DSEntityFoundation.Core.EntityBase.StartTempEntityCreation();
				DataElementPart childEntity = new DataElementPart(interfaceElement, this.InterfaceNamespaceContext);
				result = CheckAdd(childEntity, errorHandling, messages);
			}
			finally
			{
				DSEntityFoundation.Core.EntityBase.StopTempEntityCreation();
			}
			return result;
		}

		/// <summary>
		/// Method which creates a transient element of type "DataElementType" and  overrides the "AddNew" method.
		/// </summary>
		/// <param name="interfaceElement">the profile we want to add</param>
		/// <returns>The new DataElementPart</returns>
		public DataElementPart AddInstance(DataElementType interfaceElement)
		{
			// Unlike CheckAddInstance, the part is created outside temp mode and added straight
			// away. Call the check first if validation is wanted.
			DataElementPart childEntity = new DataElementPart(interfaceElement, this.InterfaceNamespaceContext);
			Add( childEntity);
			return childEntity;
		}						

		/// <summary>
		/// Check method which overrides the AddNew.
		/// </summary>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		public bool CheckAddNewDataElement(params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckAddNewDataElement(DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
		}

		/// <summary>
		/// Check method which overrides the AddNew.
		/// </summary>
		/// <param name="errorHandling">the enum defines how the check will be performed</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		public bool CheckAddNewDataElement(DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckAddNew(errorHandling, messages);
		}

		/// <summary>
		/// Method which overrides the AddNew.
		/// </summary>
		/// <returns>The new DataElementPart</returns>
		public DataElementPart AddNewDataElement()
		{
			return AddNew();
		}
		
		/// <summary>
		/// This method creates a new instance of the corresponding child entity type
		/// </summary>
		/// <returns>The newly created instance</returns>
		public override DataElementPart CreateNew()
		{
			return new DataElementPart(this.InterfaceNamespaceContext);
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Constructor of class to create a copy
		/// </summary>
		/// <param name="source">Source object to be copied</param>
		/// <param name="copyKind">Indicates if the copy should be a deep copy or a shallow copy</param>
		/// <param name="copyProtocol">The copy protocol which contains the copied objects already</param>
		protected DataElementCollection(DataElementCollection source, DSEntityFoundation.Core.CopyKind copyKind, DSEntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			string message;
			// Only DeepCopy and ShallowCopy are accepted. Any other CopyKind throws
			// ArgumentException after the base copy has already run.
			switch (copyKind)
			{
				case DSEntityFoundation.Core.CopyKind.DeepCopy:
					break;
				case DSEntityFoundation.Core.CopyKind.ShallowCopy:
					break;
                default:
					message = string.Format(CultureInfo.CurrentCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}
        #endregion Copy Methods
        #region methods of the virtual property InterfaceNamespaceContext

        /// <summary>
        /// Check method of the ChecksAndNotifies template of the virtual property InterfaceNamespaceContext
        /// </summary>
        /// <param name="messages">the messages returned by the check</param>
        /// <returns>True if the check was positive; false otherwise</returns>
        public bool CheckGetInterfaceNamespaceContext(params DSEntityFoundation.EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceNamespaceContext(DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
        }

        /// <summary>
        /// Internal check method of the ChecksAndNotifies template of the virtual property InterfaceNamespaceContext
        /// </summary>
        /// <param name="errorHandling">the enum defines how the check will be performed</param>
        /// <param name="messages">the messages returned by the check</param>
        /// <returns>True if the check was positive; false otherwise</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "messages",
            Justification = "The parameter is needed for the use in subclasses.")]
        internal bool CheckGetInterfaceNamespaceContext(DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == DSEntityFoundation.ErrorHandlingEnum.None)
            {
				this.PropertyErrorMessages.Remove(DataElementCollection.InterfaceNamespaceContextPropertyName);
            }

            // Both the base NamespaceContext check and the subsetted-type check must pass. The
            // second check is skipped once the first one fails.
            bool result = CheckGetNamespaceContext(errorHandling, messages);
			result = result && InternalCheckGetInterfaceNamespaceContext(errorHandling, messages);
            return result;
		}

		/// <summary>
		/// DeepCopy of DataElementCollection via the copy constructor and afterwards initializing the ORTables
		/// </summary>
		/// <param name="copyProtocol">The copy protocol which contains the already copied objects and serves as a callstack</param>
		/// <returns></returns>
		internal override object DeepCopy(DSEntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Returns the copy already recorded in the protocol, so shared or cyclic references
			// are copied only once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			DataElementCollection copy = new DataElementCollection(this, DSEntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
			// The OR-mapper initialisation has to run after the copy constructor, for both deep
			// and shallow copies.
			copy.InitializeByORMapper();

			return copy;
		}

        /// <summary>
        /// Get method of the ChecksAndNotifies template of the virtual property InterfaceNamespaceContext
        /// </summary>
        /// <returns>The value of the property</returns>
        private SenderReceiverInterfaceType GetInterfaceNamespaceContext()
        {
            // This is a direct cast, so it throws InvalidCastException when NamespaceContext is
            // not a SenderReceiverInterfaceType. The preceding check is there to catch that case.
            return (SenderReceiverInterfaceType)base.NamespaceContext;
        }

		/// <summary>
		/// Initialization method which has to be called in every "main" constructor. is called in the constructor.
		/// </summary>
		private void InitializeByConstructor()
		{
			// Runs only for this exact type. Derived classes skip it here, presumably so they can
			// do it themselves.
			if (GetType() == typeof(DataElementCollection))
			{
				this.InitializeSubsettedRolls();
			}
		}
        #endregion //virtual properties/methods of InterfaceNamespaceContext

        #region virtual property InterfaceNamespaceContext
        /// <summary>
        /// Gets the InterfaceNamespaceContext. (Virtual Property)
        /// </summary>
        [Category("Debug")]
		public virtual SenderReceiverInterfaceType InterfaceNamespaceContext
		{
			get
			{
				SenderReceiverInterfaceType value;
				// Uses Ignore, so a failed check returns null instead of throwing.
				TryGetInterfaceNamespaceContext(out value, DSEntityFoundation.ErrorHandlingEnum.Ignore);
				return value;
			}
		}

		/// <summary>
		/// Internal method for getting the namespace context from the role in the backend.
		/// </summary>
		/// <param name="errorHandling">The error handling</param>
		/// <param name="messages">The messages</param>
		/// <returns>True if the check succeeded, false otherwise</returns>
		internal bool InternalCheckGetInterfaceNamespaceContext(DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			return DSEntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfaceType>(base.NamespaceContext, "NamespaceContext", "InterfaceNamespaceContext", this, errorHandling, messages);
		}

		/// <summary>
		/// ShallowCopy of DataElementCollection via creating a copy object and initializing the ORTables
		/// </summary>
		/// <returns>Shallow copy of DataElementCollection object</returns>
		public override object ShallowCopy()
		{
			DataElementCollection copy = new DataElementCollection(this, DSEntityFoundation.Core.CopyKind.ShallowCopy, null);
			copy.InitializeByORMapper();
			return copy;
		}

        /// <summary>
        /// Gets the value of the virtual property InterfaceNamespaceContext. Returns true if successful.
        /// </summary>
        /// <param name="value">the value of the property InterfaceNamespaceContext</param>
        /// <param name="messages">the messages returned by the check</param>
        /// <param name="errorHandling">the enum defines how the check will be performed</param>
        /// <returns>True if the check method and the getter are successful; false otherwise</returns>
        private bool TryGetInterfaceNamespaceContext(out SenderReceiverInterfaceType value, DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetInterfaceNamespaceContext(errorHandling, messages))
            {
                value = GetInterfaceNamespaceContext();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Gets the value of the virtual property InterfaceNamespaceContext with default error handling Exception. Returns true if successful.
        /// </summary>
        /// <param name="value">the value of the property InterfaceNamespaceContext</param>
        /// <returns>True if the check method and the getter are successful; false otherwise</returns>
        public bool TryGetInterfaceNamespaceContext(out SenderReceiverInterfaceType value, params DSEntityFoundation.EntityMessageContainer[] messages)
        {
            return TryGetInterfaceNamespaceContext(out value, DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
		}
		#endregion //virtual property InterfaceNamespaceContext
	}
	#endregion
}
