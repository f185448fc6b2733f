using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;

using DSCore = torneTec.SystemDesk.Core;
using DSEntityFoundation = torneTec.SystemDesk.Entities.EntityFoundation;

using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region InterfaceElementValueCollection

	/// <summary>
	/// Represents a strongly-typed collection of <see cref="InterfaceElementValue"/> objects.<br></br><br></br>
	/// </summary>
	/// <remarks>Changes to this class can cause serious problems.</remarks>
	/// <typeparam name="ValueType">The type of the child object that is contained in this collection.</typeparam>
	/// <typeparam name="PartType">The type of the instance.</typeparam>
	/// <typeparam name="PortElementType">The type of the port interface element.</typeparam>
	[Serializable()]
	[SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes")]
	public abstract partial class InterfaceElementValueCollection<ValueType, PartType, PortElementType> 
		: DSEntityFoundation.Collections.OrderedEntityList<ValueType>
        where ValueType : InterfaceElementValue
		where PartType : InterfaceElementPart
		where PortElementType : PortInterfaceElement
	{
		private const string InterfaceOwnerValuePropertyName = "InterfaceOwnerValueGui";

		private PortInterfaceElementCollection<PortElementType, PartType> reflectedPortElementCollection;

		private ListChangedEventHandler reflectedPortElementCollectionListChanged;

		private InterfaceValue interfaceOwnerValue;

		/// <summary>
		/// Creates the value that corresponds to the given port interface element.
		/// </summary>
		/// <param name="portElement">The port interface element</param>
		/// <returns>The created value</returns>
		protected abstract ValueType CreateValueByPortInterfaceElement(PortElementType portElement);

		#region constructors
		/// <summary>
		/// Constructor of this class. 
		/// </summary>
		protected InterfaceElementValueCollection(InterfaceValue owner)
		{
			interfaceOwnerValue = owner;
			InitializeByConstructor();
		}

        /// <summary>
		/// Constructor of this class. 
		/// </summary>
		public InterfaceElementValueCollection(PortInterfaceElementCollection<PortElementType, PartType> portElementCollection, InterfaceValue owner)
            : this(owner)
		{
			ReflectedPortElementCollection = portElementCollection;
		}

		internal void CreateInterfaceElementValueList(PortInterfaceElementCollection<PortElementType, PartType> portElementCollection)
		{
			DSCore.DoAssert.IfArgumentNull(portElementCollection, "portElementCollection");
			// The values are rebuilt from the given collection, but no ListChanged handler is
			// attached here. Later changes to that collection are not mirrored unless
			// SetPortElementCollection is also called.
			this.Clear();
			this.AddValues(portElementCollection);
			this.reflectedPortElementCollection = portElementCollection;
		}

		#endregion //constructors

		#region events of reflected PortElementCollection

		/// <summary>
		/// This is the Set method of the ReflectedPortElementCollection property. It is protected to allow the insertion of checks and notifications.
		/// </summary>
		protected PortInterfaceElementCollection<PortElementType, PartType> ReflectedPortElementCollection
		{
			get { return reflectedPortElementCollection; }
			private set
			{
				// The order is clear, then rebuild, then subscribe. Subscribing last means no
				// change event arrives while the values are still being rebuilt.
				DSCore.DoAssert.IfArgumentNull(value, "value");

				this.Clear();
				this.AddValues(value);
				this.SetPortElementCollection(value);			  
			}
		}

		internal void UpdateReflectedPortElementCollection(PortInterfaceElementCollection<PortElementType, PartType> newReflectedPortElementCollection)
		{
			DSCore.DoAssert.IfArgumentNull(newReflectedPortElementCollection, "newReflectedCollection");

			// Same sequence as the ReflectedPortElementCollection setter: discard the old values,
			// create one value per usable element, then re-subscribe.
			this.Clear();
			this.AddValues(newReflectedPortElementCollection);
			this.SetPortElementCollection(newReflectedPortElementCollection);
		}

		internal void SetPortElementCollection(PortInterfaceElementCollection<PortElementType, PartType> portElementCollection)
		{
			DSCore.DoAssert.IfArgumentNull(portElementCollection, "portElementCollection");
			
			// The handler is detached from the previous collection before switching, so changes to
			// the old collection no longer reach this list. On the first call there is nothing to
			// detach.
			if (this.reflectedPortElementCollection != null)
			{
				this.reflectedPortElementCollection.ListChanged -= ReflectedPortElementCollectionListChanged;
			}            

			this.reflectedPortElementCollection = portElementCollection;            
			this.reflectedPortElementCollection.ListChanged += ReflectedPortElementCollectionListChanged;
		}
		#endregion


		#region Resolve Inconsistencies after loading/copying
		/// <summary>
		/// Adds the missing values and fires the list loaded event.
		/// </summary>
		protected override void FireListLoadedEvent()
		{
			// Collects the port elements that have no value yet, for example after loading or
			// copying, so that every element of the reflected collection ends up with exactly one
			// value. With no reflected collection nothing is added.
			List<PortElementType> portElements = new List<PortElementType>();
			if (this.reflectedPortElementCollection != null)
			{
				foreach (PortElementType portElement in this.reflectedPortElementCollection)
				{
					if (this[portElement] == null)
					{
						portElements.Add(portElement);
					}
				}
			}

			// Notification is switched off while values are added and duplicates removed, so that
			// listeners see only the single list-loaded event. The finally block restores the
			// previous setting even if adding or removing throws.
			bool doNotify = this.DoNotify;
			this.DoNotify = false;
			try
			{
				this.AddValues(portElements);
				// Runs after AddValues so that any duplicate created by the repair is removed as
				// well.
				this.RemoveDoubleValues();
				base.FireListLoadedEvent();
			}
			finally { this.DoNotify = doNotify; }
		}

		/// <summary>
		/// Gets the ReflectedPortElementCollectionListChanged value.
		/// </summary>
		private ListChangedEventHandler ReflectedPortElementCollectionListChanged
		{
			get
			{
				// The delegate is created once and cached, so the -= in SetPortElementCollection
				// is given the same handler instance that was added with +=.
				if (this.reflectedPortElementCollectionListChanged == null)
				{
					this.reflectedPortElementCollectionListChanged = new ListChangedEventHandler(this.PortElementCollection_ListChanged);
				}
				return this.reflectedPortElementCollectionListChanged;
			}
		}

		/// <summary>
		/// This method is handling the events fire by the PortElementCollection this list is reflecting.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0",
			Justification = "Check is not necessary in existing context.")]
		private void PortElementCollection_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Events from any other collection are ignored. This guards against a handler that is
			// still attached to a collection this list no longer reflects.
			if (sender == this.reflectedPortElementCollection)
			{
				// The cast uses "as", so event arguments of any other type give null, and the
				// switch below then throws a NullReferenceException. Senders must raise
				// EntityListChangedEventArgs.
				DSEntityFoundation.Collections.EntityListChangedEventArgs entityListChangedEventArgs = (e as DSEntityFoundation.Collections.EntityListChangedEventArgs);
				switch (entityListChangedEventArgs.EntityListChangedType)
				{
					// Clearing the port elements clears the values. Reordering leaves the values as
					// they are. The values are looked up by matching, not by position, so order does
					// not need to follow.
					case DSEntityFoundation.Collections.EntityListChangedType.Clear:
						this.Clear();
						break;
					case DSEntityFoundation.Collections.EntityListChangedType.Reorganized:
					case DSEntityFoundation.Collections.EntityListChangedType.EntityMovedInside:
					case DSEntityFoundation.Collections.EntityListChangedType.EntitiesMovedInside:
						break;
					case DSEntityFoundation.Collections.EntityListChangedType.EntityRemoved:
					case DSEntityFoundation.Collections.EntityListChangedType.EntitiesRemoved:
					case DSEntityFoundation.Collections.EntityListChangedType.EntityMovedOutside:
					case DSEntityFoundation.Collections.EntityListChangedType.EntitiesMovedOutside:
						RemoveValues(entityListChangedEventArgs.RemovedEntityList);
						break;
					case DSEntityFoundation.Collections.EntityListChangedType.EntityAdded:
					case DSEntityFoundation.Collections.EntityListChangedType.EntityInserted:
					case DSEntityFoundation.Collections.EntityListChangedType.EntitiesAdded:
						AddValues(entityListChangedEventArgs.NewEntityList);
						break;
					// A replacement is handled as a removal followed by an addition, so each new
					// port element gets a freshly created value.
					case DSEntityFoundation.Collections.EntityListChangedType.EntityReplaced:
					case DSEntityFoundation.Collections.EntityListChangedType.EntitiesReplaced:
						RemoveValues(entityListChangedEventArgs.RemovedEntityList);
						AddValues(entityListChangedEventArgs.NewEntityList);
						break;
				}
			}
		}

		/// <summary>
		/// This method returns the corresponding InterfaceElementValue.
		/// </summary>
		/// <param name="portElement">The port interface element</param>
		/// <returns>The corresponding value</returns>
		private ValueType GetCorrespondingValueType(IPortInterfaceElement portElement)
		{
			// A linear search that returns the first match. It returns null when no value is
			// linked to the element, so duplicates beyond the first are not found here.
			foreach (ValueType value in this)
			{
				if (value.PortInterfaceElement.EqualsTarget(portElement))
				{
					return value;
				}
			}
			return null;
		}

		/// <summary>
		/// This method returns the corresponding InterfaceElementValue.
		/// </summary>
		/// <param name="part">The part</param>
		/// <returns>The corresponding value</returns>
		private ValueType GetCorrespondingValueType(IInterfaceElementPart part)
		{
			foreach (ValueType value in this)
			{
				if (value.InterfaceElementEntityPart.EqualsTarget(part))
				{
					return value;
				}
			}
			return null;
		}

		/// <summary>
		/// This method returns the corresponding InterfaceElementValue.
		/// </summary>
		public ValueType this[PartType part]
		{
			get { return GetCorrespondingValueType((IInterfaceElementPart)part); }
		}

		/// <summary>
		/// This method returns the corresponding InterfaceElementValue.
		/// </summary>
		public ValueType this[PortElementType portElement]
		{
			get { return GetCorrespondingValueType((IPortInterfaceElement)portElement); }
		}

		/// <summary>
		/// This method returns the corresponding InterfaceElementValue.
		/// </summary>
		public ValueType this[IPortInterfaceElement portElement]
		{
			get { return GetCorrespondingValueType(portElement); }
			set
			{
				// Acts as a replace: any existing value for the element is removed before the new
				// one is added, which keeps one value per element. Setting null only removes the
				// value.
				ValueType oldValue = this[portElement];
				if (oldValue != null)
				{
					Remove(oldValue);
				}
				if (value != null)
				{
					Add(value);
				}
			}
		}

		/// <summary>
		/// Removes values corresponding to the given port elements.
		/// </summary>
		protected virtual void RemoveValues(IEnumerable portElements)
		{
			// Every entry is cast to PortElementType, so a non-null entry of another type throws
			// InvalidCastException. Null entries are skipped.
			foreach (PortElementType portElement in portElements)
			{
				if (portElement != null)
				{
					this[(IPortInterfaceElement)portElement] = null;
				}
			}
		}

		/// <summary>
		/// Adds values corresponding to the given port elements.
		/// </summary>
		protected virtual void AddValues(IEnumerable portElements)
		{
			foreach (PortElementType portElement in portElements)
			{
				// Values are created only for elements whose part target can be resolved. Elements
				// that fail the check get no value until a later load repairs them.
				if (portElement != null && portElement.InterfaceElementEntityPart.CheckGetTarget())
				{
					// Goes through the indexer setter, so adding an element that already has a
					// value replaces that value instead of duplicating it.
					this[(IPortInterfaceElement)portElement] = CreateValueByPortInterfaceElement(portElement);
				}
			}
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Updates the reference to the interface owner after copy
		/// </summary>
		/// <param name="interfaceOwnerValue">The interface owner to set after copy</param>
		internal void UpdateInterfaceOwnerValueAfterCopy(InterfaceValue interfaceOwnerValue)
		{
			InterfaceOwnerValue = interfaceOwnerValue;
		}

		/// <summary>
		/// Constructor of class to create a copy
		/// </summary>
		/// <param name="source">Source object to be copied</param>
		/// <param name="copyKind">Indicates if the copy should be a deep copy or a shallow copy</param>
		/// <param name="copyProtocol">The copy protocol which contains the copied objects already</param>
		protected InterfaceElementValueCollection(InterfaceElementValueCollection<ValueType, PartType, PortElementType> source, DSEntityFoundation.Core.CopyKind copyKind, DSEntityFoundation.Core.ICopyProtocol copyProtocol)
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

		#endregion 

		#region methods of the virtual property InterfaceOwnerValue

		/// <summary>
		/// Check method of the ChecksAndNotifies template of the virtual property InterfaceOwnerValue
		/// </summary>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		public bool CheckGetInterfaceOwnerValue(params DSEntityFoundation.EntityMessageContainer[]  messages)
		{
			return CheckGetInterfaceOwnerValue(DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages); 
		}

		/// <summary>
		/// Internal check method of the ChecksAndNotifies template of the virtual property InterfaceOwnerValue
		/// </summary>
		/// <param name="errorHandling">the enum defines how the check will be performed</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		internal bool CheckGetInterfaceOwnerValue(DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[]  messages)
		{
			
			// With ErrorHandling None, any stored error message for this property is cleared. The
			// get check itself always succeeds.
			if (errorHandling == DSEntityFoundation.ErrorHandlingEnum.None)
			{
				this.PropertyErrorMessages.Remove(InterfaceElementValueCollection<ValueType, PartType, PortElementType>.InterfaceOwnerValuePropertyName);
			}

			return true;
		}

		/// <summary>
		/// Check method of the ChecksAndNotifies template of the virtual property InterfaceOwnerValue
		/// </summary>
		/// <param name="value">the value the property InterfaceOwnerValue will be set to </param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		public bool CheckSetInterfaceOwnerValue(InterfaceValue value, params DSEntityFoundation.EntityMessageContainer[]  messages)
		{
			return CheckSetInterfaceOwnerValue(value, DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
		}

		/// <summary>
		/// Internal check method of the ChecksAndNotifies template of the virtual property InterfaceOwnerValue
		/// </summary>
		/// <param name="value">the value the property InterfaceOwnerValue will be set to </param>
		/// <param name="errorHandling">the enum defines how the check will be performed</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check was positive; false otherwise</returns>
		internal bool CheckSetInterfaceOwnerValue(InterfaceValue value, DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[]  messages)
		{
			
			if (errorHandling == DSEntityFoundation.ErrorHandlingEnum.None)
			{
				this.PropertyErrorMessages.Remove(InterfaceElementValueCollection<ValueType, PartType, PortElementType>.InterfaceOwnerValuePropertyName);
			}
			// A set is allowed only while the collection is writeable. With Ignore, a failed check
			// leaves the owner unchanged without reporting an error.
			bool result = CheckIsWriteable(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Get method of the ChecksAndNotifies template of the virtual property InterfaceOwnerValue
		/// </summary>
		/// <returns>The value of the property</returns>
		private InterfaceValue GetInterfaceOwnerValue()
		{
			return interfaceOwnerValue;
		}

		/// <summary>
		/// Initialization method which has to be called in every "main" constructor. is called in the constructor.
		/// </summary>
		private void InitializeByConstructor()
		{
			             
		}

		#endregion //virtual properties/methods of InterfaceOwnerValue

		#region virtual property InterfaceOwnerValue
		/// <summary>
		/// Gets the InterfaceOwnerValue. (Virtual Property)
		/// </summary>
		[Category("Debug")]
		public virtual InterfaceValue InterfaceOwnerValue
		{
			get
			{
				InterfaceValue interfaceOwnerValue;
				// Uses Ignore, so a failed check yields null instead of an error.
				TryGetInterfaceOwnerValue(out interfaceOwnerValue, DSEntityFoundation.ErrorHandlingEnum.Ignore);
				return interfaceOwnerValue;
			}

			protected set
			{
				TrySetInterfaceOwnerValue(value, DSEntityFoundation.ErrorHandlingEnum.Ignore);
			}
		}

		/// <summary>
		/// Sets the protected property InterfaceOwnerValue. (for internal usage only)
		/// </summary>
		/// <param name="value">the value the property InterfaceOwnerValue will be set to</param>
		internal void SetInterfaceOwnerValue(InterfaceValue value)
		{
			// The change notification is raised only when the reference actually changes, so
			// assigning the same owner again is silent.
			if (interfaceOwnerValue != value)
			{
				interfaceOwnerValue = value;
				NotifyPropertyChanged("InterfaceOwnerValue");	
			}
		}

		/// <summary>
		/// Gets the value of the virtual property InterfaceOwnerValue. Returns true if successful.
		/// </summary>
		/// <param name="value">the value of the property InterfaceOwnerValue</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <param name="errorHandling">the enum defines how the check will be performed</param>
		/// <returns>True if the check method and the getter are successful; false otherwise</returns>
		private bool TryGetInterfaceOwnerValue( out InterfaceValue value, DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckGetInterfaceOwnerValue(errorHandling, messages))
			{
				value = GetInterfaceOwnerValue();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Gets the value of the virtual property InterfaceOwnerValue with default error handling Exception. Returns true if successful.
		/// </summary>
		/// <param name="value">the value of the property InterfaceOwnerValue</param>
		/// <returns>True if the check method and the getter are successful; false otherwise</returns>
		public bool TryGetInterfaceOwnerValue( out InterfaceValue value, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetInterfaceOwnerValue( out value, DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
		}

		/// <summary>
		/// Sets the value of the virtual property InterfaceOwnerValue. Returns true if successful.
		/// </summary>
		/// <param name="value">the value the property InterfaceOwnerValue will be set to</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <param name="errorHandling">the enum defines how the check will be performed</param>
		/// <returns>True if the check method and the setter are successful; false otherwise</returns>
		private bool TrySetInterfaceOwnerValue( InterfaceValue value, DSEntityFoundation.ErrorHandlingEnum errorHandling, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			if ( CheckSetInterfaceOwnerValue(value, errorHandling, messages))
			{
				SetInterfaceOwnerValue(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Sets the value of the virtual property InterfaceOwnerValue with default error handling Exception. Returns true if successful.
		/// </summary>
		/// <param name="value">the value the property InterfaceOwnerValue will be set to</param>
		/// <param name="messages">the messages returned by the check</param>
		/// <returns>True if the check method and the setter are successful; false otherwise</returns>
		protected bool TrySetInterfaceOwnerValue(InterfaceValue value, params DSEntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetInterfaceOwnerValue(value, DSEntityFoundation.Core.EntityBase.defaultErrorHandling, messages);
		}
		#endregion //virtual property InterfaceOwnerValue

	}
	#endregion
}
