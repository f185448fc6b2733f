namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using System.Collections.Generic;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Core;
	using System;
	using System.ComponentModel;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
	
	
	/// <summary>
	/// Part that represents an interface element of an interface based on data access
	/// </summary>
	/// <remarks>
	/// 
	/// <para>There are two different types of part-objects representing a data interface element: the sender interface element and the receiver interface element.</para>
	/// 
	/// <para>This class provides the base class for all part-object representing a type of data interface element.</para>
	/// 
	/// <para>Instances of data interface element types are based on custom data types.</para>
	/// 
	/// <para><see cref="DataInterfaceElementPart"/> represents the base class for all four concrete data interface element part classes:
	/// <list type="bullet">
	/// <item><description><see cref="DataInterfaceElementReceiverImplementationDataAccessPart"/></description></item>
	/// <item><description><see cref="DataInterfaceElementReceiverSoftwareArchitecturePart"/></description></item>
	/// <item><description><see cref="DataInterfaceElementSenderImplementationDataAccessPart"/></description></item>
	/// <item><description><see cref="DataInterfaceElementSenderSoftwareArchitecturePart"/></description></item>
	/// </list>
	/// </para>
	/// 
	/// <para>Every data interface element intance is owned by an interface that represents an interface based on data access.
	/// E.g. the owner of a data interface element instance of type <see cref="DataInterfaceElementSenderImplementationDataAccessPart"/> is
	/// of type <see cref="SenderReceiverInterfacePart"/>.</para>
	/// </remarks>
	[Serializable()]
	[NotificationDelegation("DataLibraryReference", "InterfaceElementLibraryReference")]
	[NotificationDelegation("DataOwnerType", "InterfaceElementOwnerType")]
	[NotificationDelegation("DataEntityType", "InterfaceElementEntityType")]
	public abstract class DataInterfaceElementPart : InterfaceElementPart, IDataInterfaceElementPart, IScaleable
	{
		#region ----- properties -----
		
		/// <summary>
		/// Gets the data entity type of a data interface element instance 
		/// </summary>
		/// <remarks>
		/// <para>This property represents the "dataEntityType" attribute of the data interface element instance in the description file.</para>
		/// <para>The type of the property depends on the kind of the element. For example, for sender implementation dataaccess elements
		/// the "dataEntityType" attribute is a reference to a object of type "DataSenderImplementationElementType" in the description file. In this case
		/// the CLR type of the property is an <see cref="DataInterfaceElementType"/>.</para>
		/// </remarks>
		[Category("Debug")]
		public virtual DataInterfaceElementType DataEntityType
		{
			// Every "Debug" getter in this class passes ThrowException, so reading it on an
			// element whose entity type cannot be read throws instead of returning null.
			get
			{
				DataInterfaceElementType result = default(DataInterfaceElementType);
				// The out value is null when the check fails, but with ThrowException the check
				// throws before that can be seen here.
				TryGetDataEntityType(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}
		
		/// <summary>
		/// These constants end in "Gui" because they are the keys under which errors are stored in
		/// PropertyErrorMessages for the matching Gui properties. The same keys index the entity
		/// type's IDataErrorInfo, so the entity type must report its errors under the same names.
		/// </summary>
		private const string DataEntityTypePropertyName = "DataEntityTypeGui";
		
		private const string DataLibraryReferencePropertyName = "DataLibraryReferenceGui";
		/// <summary>
		/// Gets the data library reference of a data interface element instance 
		/// </summary>
		/// <remarks>
		/// <para>This property represents the "dataLibraryReference" attribute of the data interface element instance in the description file.</para>
		/// <para>The type of the property depends on the kind of the element. For example, for sender implementation dataaccess elements
		/// the "dataLibraryReference" attribute is a reference to a object of type "DataSenderImplementationElementType" in the description file. In this case
		/// the CLR type of the property is an <see cref="ObjectReference"/>.</para>
		/// </remarks>
		
		[Category("Debug")]
		public virtual ObjectReference DataLibraryReference
		{
			get
			{
				ObjectReference result = default(ObjectReference);
				TryGetDataLibraryReference(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}
		
		[Category("Debug")]
		public virtual DataInterfaceElementType DataLibraryReferenceTarget
		{
			// Throws if the library reference cannot be read. Returns null when the referenced
			// target is not a DataInterfaceElementType, because of the "as" cast.
			get
			{
				ObjectReference tmpValue;
				this.TryGetDataLibraryReference(out tmpValue, ErrorHandlingEnum.ThrowException);
				
				return tmpValue.Target as DataInterfaceElementType;
			}
		}
		
		private const string DataOwnerTypePropertyName = "DataOwnerTypeGui";
		/// <summary>
		/// Gets the owner of a data interface element instance 
		/// </summary>
		/// <remarks>
		/// <para>This property represents the "dataOwnerType" attribute of the input element instance in the description file.</para>
		/// <para>The type of the property depends on the kind of the element. For example, for sender implementation dataaccess elements
		/// the "dataOwnerType" attribute is a reference to a object of type "SenderReceiverInterfaceType" in the description file. In this case
		/// the CLR type of the property is an <see cref="SenderReceiverInterfaceType"/>.</para>
		/// </remarks>
		
		[Category("Debug")]
		public virtual SenderReceiverInterfaceType DataOwnerType
		{
			get
			{
				SenderReceiverInterfaceType result = default(SenderReceiverInterfaceType);
				TryGetDataOwnerType(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
		}
		
		private const string DataTypePropertyName = "DataTypeGui";
		/// <summary>
		/// Gets or sets data type of a data interface element instance 
		/// </summary>
		/// <remarks>
		/// <para>This property represents the "DataType" element in the description file.</para>
		/// <para>The value of this property must be an instance of a classt that is derived from class <see cref="DataTypePart"/>.</para>
		/// </remarks>
		
		[Category("Debug")]
		public DataTypePart DataType
		{
			// The plain properties use ThrowException for API callers. The "Gui" twins use
			// DefaultObject, which returns null or default and records the error text for the
			// property grid.
			get
			{
				DataTypePart result = default(DataTypePart);
				TryGetDataType(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				TrySetDataType(value, ErrorHandlingEnum.ThrowException);
			}
		}
		
		[Category("Content")]
		public DataTypePart DataTypeGui
		{
			// On failure this returns null, and the reason is kept in PropertyErrorMessages under
			// DataTypePropertyName rather than thrown.
			get
			{
				DataTypePart result = default(DataTypePart);
				TryGetDataType(out result, ErrorHandlingEnum.DefaultObject);
				return result;
			}
			set
			{
				// A rejected value is dropped silently here; only the stored error text shows that
				// the set did not happen.
				TrySetDataType(value, ErrorHandlingEnum.DefaultObject);
			}
		}
		
		
		private const string MaxValuePropertyName = "MaxValueGui";
		/// <summary>
		/// Gets or sets the maximum possible value of a data interface element instance 
		/// </summary>
		/// <remarks>
		/// 
		/// <para>Sample calculating of the maximum possible value:
		/// <code>
		/// A boolean value can be 0 or 1.
		/// Having symbolic value representation for this boolean value the strings Off and On can be used as symbolic description.
		/// If a data interface element that is represented by this <see cref="DataInterfaceElementPart"/> has only the boolean value off then Off will be the maximum value.
		/// If a data interface element that is represented by this <see cref="DataInterfaceElementPart"/> has only the boolean value on then On will be the maximum value.
		/// </code>
		/// Sample code:
		/// <code>
		/// DataInterfaceElementPart dataInterfaceElementPart = GetDataInterfaceElementPart();
		/// double maxValue;
		/// dataInterfaceElementPart.TryGetMaxValueAsInternalValue (out maxValue);
		/// // maxValue is 1.
		/// </code>
		/// </para>
		/// </remarks>
		
		[Category("Debug")]
		public Limit? MaxValue
		{
			get
			{
				Limit? result = default(Limit?);
				TryGetMaxValue(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				TrySetMaxValue(value, ErrorHandlingEnum.ThrowException);
			}
		}
		
		[Category("Content")]
		public Limit? MaxValueGui
		{
			get
			{
				Limit? result = default(Limit?);
				// With DefaultObject a failed read yields a Limit? with no value, which looks the
				// same as a limit that is genuinely unset.
				TryGetMaxValue(out result, ErrorHandlingEnum.DefaultObject);
				return result;
			}
			set
			{
				TrySetMaxValue(value, ErrorHandlingEnum.DefaultObject);
			}
		}
		
		
		private const string MinValuePropertyName = "MinValueGui";
		/// <summary>
		/// Gets or sets the minimum possible value of a data interface element instance
		/// </summary>
		/// <remarks>
		/// 
		/// <para>Sample calculating of the minimum possible value:
		/// <code>
		/// A boolean value can be 0 or 1.
		/// Having symbolic value representation for this boolean value the strings Off and On can be used as symbolic description.
		/// If a data interface element that is represented by this <see cref="DataInterfaceElementPart"/> has only the boolean value off then Off will be the minimum value.
		/// If a data interface element that is represented by this <see cref="DataInterfaceElementPart"/> has only the boolean value on then On will be the minimum value.
		/// </code>
		/// Sample code:
		/// <code>
		/// DataInterfaceElementPart dataInterfaceElementPart = GetDataInterfaceElementPart();
		/// double minValue;
		/// dataInterfaceElementPart.TryGetMinValueAsInternalValue (out minValue);
		/// // minValue is 0.
		/// </code>
		/// </para>
		/// </remarks>
		
		[Category("Debug")]
		public Limit? MinValue
		{
			get
			{
				Limit? result = default(Limit?);
				TryGetMinValue(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				TrySetMinValue(value, ErrorHandlingEnum.ThrowException);
			}
		}
		
		[Category("Content")]
		public Limit? MinValueGui
		{
			get
			{
				Limit? result = default(Limit?);
				TryGetMinValue(out result, ErrorHandlingEnum.DefaultObject);
				return result;
			}
			set
			{
				TrySetMinValue(value, ErrorHandlingEnum.DefaultObject);
			}
		}
		
		
		private const string ScalingPropertyName = "ScalingGui";
		
		[Category("Debug")]
		public ScalingPart Scaling
		{
			get
			{
				ScalingPart result = default(ScalingPart);
				TryGetScaling(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				TrySetScaling(value, ErrorHandlingEnum.ThrowException);
			}
		}
		
		[Category("Content")]
		public ScalingPart ScalingGui
		{
			get
			{
				ScalingPart result = default(ScalingPart);
				TryGetScaling(out result, ErrorHandlingEnum.DefaultObject);
				return result;
			}
			set
			{
				TrySetScaling(value, ErrorHandlingEnum.DefaultObject);
			}
		}
		
		
		[Category("Debug")]
		public string UnitAsString
		{
			get
			{
				string result = default(string);
				TryGetUnitAsString(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				TrySetUnitAsString(value, ErrorHandlingEnum.ThrowException);
			}
		}
		
		private const string UnitAsStringPropertyName = "UnitAsStringGui";
		[Category("Content")]
		public string UnitAsStringGui
		{
			get
			{
				string result = default(string);
				TryGetUnitAsString(out result, ErrorHandlingEnum.DefaultObject);
				return result;
			}
			set
			{
				TrySetUnitAsString(value, ErrorHandlingEnum.DefaultObject);
			}
		}
		
		
		private const string ArrayWidthPropertyName = "ArrayWidthGui";
		[Category("Debug")]
		public Nullable<int> ArrayWidth
		{
			get
			{
				Nullable<int> result = default(Nullable<int>);
				TryGetArrayWidth(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				TrySetArrayWidth(value, ErrorHandlingEnum.ThrowException);
			}
		}
		
		
		[Category("Content")]
		public Nullable<int> ArrayWidthGui
		{
			get
			{
				Nullable<int> result = default(Nullable<int>);
				TryGetArrayWidth(out result, ErrorHandlingEnum.DefaultObject);
				return result;
			}
			set
			{
				TrySetArrayWidth(value, ErrorHandlingEnum.DefaultObject);
			}
		}
		
		/// <summary>
		/// <para>Collecting all <see cref="EntityPropertyEventWrapper"/> used to monitor events of this entity or its sub-entities.</para>
		/// </summary>
		internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			get
			{
				// Starts from the base list so that notifications of the base class stay wired.
				List<PropertyEventWrapperItem> result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
				
				// add property wrapper items for all multiple-subsetted properties
				if (this.CheckGetDataEntityType())
				{
					// Each pair forwards a change of the entity type's property as a change of
					// this element's property with the same name. The names must stay in step with
					// the properties declared above, or bindings stop refreshing.
					result.Add(new PropertyEventWrapperItem(this.DataEntityType, "ArrayWidth", "ArrayWidth"));
					result.Add(new PropertyEventWrapperItem(this.DataEntityType, "DataType", "DataType"));
					result.Add(new PropertyEventWrapperItem(this.DataEntityType, "MaxValue", "MaxValue"));
					result.Add(new PropertyEventWrapperItem(this.DataEntityType, "MinValue", "MinValue"));
					result.Add(new PropertyEventWrapperItem(this.DataEntityType, "Scaling", "Scaling"));
					result.Add(new PropertyEventWrapperItem(this.DataEntityType, "UnitAsString", "UnitAsString"));
				}
				
				return result;
			}
		}
		#endregion
		
		#region ----- methods -----
		
		/// <summary>
		/// <para>This constructor creates a new data interface element instance.</para>
		/// </summary>
		/// <param name="entityType">
		/// <para>The required CLR type depends on the type of the data interface element (data access).</para>
		/// <para>..</para>
		/// </param>
		/// <param name="libraryReference">
		/// <para>The required CLR type depends on the type of the data interface element (data access).</para>
		/// <para>..</para>
		/// </param>
		/// <param name="name">
		/// <para>Name of type <see cref="string"/>. The name of the data interface element instance.</para>
		/// <para>..</para>
		/// </param>
		/// <param name="owner">
		/// <para>The required CLR type depends on the type of the data interface element (data access).</para>
		/// <para>..</para>
		/// </param>
		/// <returns>
		/// <para>If data interface element instance was created the new <see cref="DataInterfaceElementPart"/> instance will be returned. Otherwise <b><i>null</i></b>.</para>
		/// <para>..</para>
		/// <exception cref="ArgumentNullException"><paramref name="entityType"/> is <b><i>null</i></b>.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="libraryReference"/> is <b><i>null</i></b>.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="name"/> is <b><i>null</i></b>.</exception>
		/// <exception cref="InvalidArgumentException"><paramref name="name"/> is an empty string. </exception>
		/// <exception cref="ArgumentNullException"><paramref name="owner"/> is <b><i>null</i></b>.</exception>
		/// </returns>
		/// <remarks>
		/// 
		/// <para><b><i>This constructor is not available for end user development.</i></b></para>
		/// 
		/// <para>This constructor creates a new data interface element instance with all required members to represent a data interface element. Moreover the references are initialized with the passed parameters.</para>
		/// 
		/// </remarks>
		protected DataInterfaceElementPart(DataInterfaceElementType entityType, DataInterfaceElementType libraryReference, string name, SenderReceiverInterfaceType owner)
			: base(entityType, libraryReference, name, owner)
		{
			// This runs only for newly built instances. Instances loaded through the ORInitialize
			// constructor go through InitializeByORMapper instead.
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// <para>This constructor creates a data interface element instance by an <see cref="ORInitialize"/> object.</para>
		/// </summary>
		/// <param name="init">
		/// <para>This argument is an <see cref="ORInitialize"/> object that provides information about how the object should be initialized.</para>
		/// </param>
		/// <remarks>
		/// <para>This constructor must not be called by end user development.</para>
		/// </remarks>
		public DataInterfaceElementPart(ORInitialize init)
			: base(init)
		{
		}
		
		/// <summary>
		/// <para>This constructor creates a copy of a data interface element instance.</para>
		/// <exception cref="ArgumentException"><paramref name="copyKind"/> is not a valid enum for <see cref="CopyKind"/></exception>
		/// </summary>
		/// <param name="source">
		/// <para>The data interface element instance to copy.</para>
		/// </param>
		/// <param name="copyKind">
		/// <para>The kind of the copy.</para>
		/// </param>
		/// <param name="copyProtocol">
		/// <para>The protocol of the copy operation.</para>
		/// </param>
		protected DataInterfaceElementPart(DataInterfaceElementPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// The base copy has already run when this check throws, so an invalid CopyKind fails
			// only after the base state was copied.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
				case CopyKind.ShallowCopy:
					break;
				
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}
		
		
		
		/// <summary>
		/// <para>This method creates specific port interface instances for the implementation level.</para>
		/// </summary>
		/// <param name="owner">
		/// <para>This argument is the "<see cref="InterfacePart"/> owner" of the new created port interface element.</para>
		/// <para>If the owner is expected to be <b><i>null</i></b>, <see cref="InterfaceElementPart.CreatePortInterfaceElement"/>(<see cref="InterfacePart"/>) has to be called. If the owner is expected to be no <b><i>null</i></b>, <see cref="CreatePortInterfaceElement(SenderReceiverInterfacePart)"/> should be called.</para>
		/// </param>
		/// <returns>
		/// <para>If a new port interface element was created, the port interface element will be returned. Otherwise <b><i>null</i></b>.</para>
		/// </returns>
		/// <remarks>
		/// <para>This function is overridden to create port interface instances in specific part namespaces.</para>
		/// <para>Basically, the function is an internal factory function for concrete port interface instances.</para>
		/// <para>Depending on the current exchange model implementation level, the factory returns an instance of a specific data interface element implementation class. Currently, the factory supports the SoftwareArchitecture level and the ImplementationDataAccess level.</para>
		/// </remarks>
		protected abstract IPortInterfaceElement CreatePortInterfaceElementSender(SenderReceiverInterfacePart owner);
		
		/// <summary>
		/// <para>This method creates specific port interface instances for the implementation level.</para>
		/// </summary>
		/// <param name="owner">
		/// <para>This argument is the "<see cref="InterfacePart"/> owner" of the new created port interface element.</para>
		/// <para>If the owner is expected to be <b><i>null</i></b>, <see cref="InterfaceElementPart.CreatePortInterfaceElement"/>(<see cref="InterfacePart"/>) has to be called. If the owner is expected to be no <b><i>null</i></b>, <see cref="CreatePortInterfaceElement(SenderReceiverInterfacePart)"/> should be called.</para>
		/// </param>
		/// <returns>
		/// <para>If a new port interface element was created, the port interface element will be returned. Otherwise <b><i>null</i></b>.</para>
		/// </returns>
		/// <remarks>
		/// <para>This function is overridden to create port interface instances in specific part namespaces.</para>
		/// <para>Basically, the function is an internal factory function for concrete port interface instances.</para>
		/// <para>Depending on the current exchange model implementation level, the factory returns an instance of a specific data interface element implementation class. Currently, the factory supports the SoftwareArchitecture level and the ImplementationDataAccess level.</para>
		/// </remarks>
		protected abstract IPortInterfaceElement CreatePortInterfaceElementReceiver(SenderReceiverInterfacePart owner);
		
		/// <summary>
		/// <para>This method creates specific port interface instances for the implementation level.</para>
		/// </summary>
		/// <param name="owner">
		/// <para>This argument is the "<see cref="InterfacePart"/> owner" of the new port interface element.</para>
		/// <para>The owner can only be an instance of <see cref="SenderReceiverInterfacePart"/>.</para>
		/// </param>
		/// <returns>
		/// <para>If a new port interface element was created, the port interface element will be returned. Otherwise <b><i>null</i></b>.</para>
		/// </returns>
		/// <remarks>
		/// <para>This function is overridden to create port interface instances in specific part namespaces.</para>
		/// <para>Basically, the function is an internal factory function for concrete port interface instances.</para>
		/// <para>Depending on the current exchange model implementation level, the factory returns an instance of a specific data interface element implementation class. Currently, the factory supports the SoftwareArchitecture level and the ImplementationDataAccess level.</para>
		///<para>Calling this function with a unexpected owner represents a fast error.</para>
		/// </remarks>
		public override IPortInterfaceElement CreatePortInterfaceElement(InterfacePart owner)
		{
			// The "as" cast turns an owner that is not a SenderReceiverInterfacePart into null.
			// Such an owner is then rejected by the null assertion below, so it is reported as a
			// missing argument, not a wrong type.
			return CreatePortInterfaceElement(owner as SenderReceiverInterfacePart);
		}
		
		/// <summary>
		/// <para>This method creates specific port interface implementations.</para>
		/// </summary>
		/// <param name="owner">
		/// <para>This argument is the "<see cref="SenderReceiverInterfacePart"/> owner" of the new created port interface element.</para>
		/// </param>
		/// <returns>
		/// <para>If a new port interface element was created, the port interface element will be returned. Otherwise <b><i>null</i></b>.</para>
		/// <exception cref="ArgumentNullException"><paramref name="owner"/> is <b><i>null</i></b>.</exception>
		/// <exception cref="ArgumentException">the owner interface mode is not "Provided" or "Required".</exception>
		/// </returns>
		/// <remarks>
		/// <para>This function is overridden to create port interface instances in specific part namespaces.</para>
		/// <para>Basically, the function is an internal factory function for concrete port interface instances.</para>
		/// </remarks>
		private IPortInterfaceElement CreatePortInterfaceElement(SenderReceiverInterfacePart owner)
		{
			DoAssert.IfArgumentNull(owner, "owner");
			
			// A Provided interface gets a sender element and a Required interface gets a receiver
			// element. Any other mode throws ArgumentException with no message.
			switch (owner.InterfaceMode)
			{
				case InterfaceClass.Provided:
					return CreatePortInterfaceElementSender(owner);
				
				case InterfaceClass.Required:
					return CreatePortInterfaceElementReceiver(owner);
				
				default:
					throw new ArgumentException();
			}
		}

		public override bool IsCompatibleInterfaceElement(InterfaceElementPart externInterfaceElement, params EntityMessageContainer[] messages)
		{
			// A non-data element is never compatible and returns false.
			DataInterfaceElementPart externDataInterfaceElement = externInterfaceElement as DataInterfaceElementPart;
			if (externDataInterfaceElement != null)
			{
				// Names must be readable and equal on both sides, and both data types must be
				// readable, before the types themselves are compared. A failed check writes to the
				// shared messages and yields false.
				if (this.CheckGetName(messages) && (externDataInterfaceElement.CheckGetName(messages)) && Name == externDataInterfaceElement.Name &&
				    this.CheckGetDataType(messages) && externDataInterfaceElement.CheckGetDataType(messages))
				{
					// Two elements with no data type count as compatible.
					if (this.DataType == null && externDataInterfaceElement.DataType == null)
					{
						return true;
					}
					// If exactly one side has a data type, neither branch returns, so the result
					// is false.
					if (this.DataType != null && externDataInterfaceElement.DataType != null)
					{
						if (DataType.IsCompatibleDataType(externDataInterfaceElement.DataType))
						{
							return true;
						}
					}
				}
			}
			
			return false;
		}

		/// <summary>
		/// <para>This method sets the dataType of a data interface element to a different value.</para>
		/// <exception cref="InvalidOperationException"> data interface element instance is not writable.</exception>
		/// <exception cref="ArgumentNullException"> passed element is <b><i>null</i></b>.</exception>
		/// <exception cref="InvalidOperationException"> data interface element does not support property "DataType".</exception>
		/// <exception cref="InvalidOperationException"> property is not valid in the current constellation.</exception>
		/// <exception cref="InvalidOperationException"> property is read-only.</exception>
		/// </summary>
		/// <param name="dataType">
		/// <para>This argument represents the new data type of the data interface element.</para>
		/// <exception cref="ArgumentNullException"> <paramref name="dataType"/> is <b><i>null</i></b>.</exception>
		/// <para>..</para>
		/// </param>
		/// <returns>
		/// <para>If the new data type could be set, the copy of the new passed data type is returned. In this case the return value type is <see cref="DataTypePart"/> for data interface element parts.</para>
		/// <exception cref="InvalidOperationException"> data interface element instance is not writable.</exception>
		/// <exception cref="ArgumentNullException"> passed element is <b><i>null</i></b>.</exception>
		/// <exception cref="InvalidOperationException"> data interface element does not support property "DataType".</exception>
		/// <exception cref="InvalidOperationException"> property is not valid in the current constellation.</exception>
		/// <exception cref="InvalidOperationException"> property is read-only.</exception>
		/// <para>..</para>
		/// </returns>
		/// <remarks>
		/// <para>This method is an easy way to set a new data type suitable for the implementation level of the data interface element instance.</para>
		/// </remarks>
		public DataTypePart SetDataTypeInstance(DataType dataType)
		{
			// This has no check of its own. It throws through DataEntityType if the entity type
			// cannot be read, and otherwise leaves all validation to the entity type.
			return this.DataEntityType.SetDataTypeInstance(dataType);
		}


		/// <summary>
		/// <para>This method creates a new data type and sets the dataType attribute of this data interface element to the new data type.</para>
		/// <exception cref="InvalidOperationException"> data interface element instance is not writable.</exception>
		/// <exception cref="InvalidOperationException"> data interface element does not support property "DataType".</exception>
		/// <exception cref="InvalidOperationException"> property is not valid in the current constellation.</exception>
		/// <exception cref="InvalidOperationException"> property is read-only.</exception>
		/// </summary>
		/// <returns>
		/// <para>If the data type could be set, the new data type is returned. In this case the return value type is <see cref="DataTypePart"/> for data interface element parts.</para>
		/// <exception cref="InvalidOperationException"> data interface element instance is not writable.</exception>
		/// <exception cref="ArgumentNullException"> passed element is <b><i>null</i></b>.</exception>
		/// <exception cref="InvalidOperationException"> data interface element does not support property "DataType".</exception>
		/// <exception cref="InvalidOperationException"> property is not valid in the current constellation.</exception>
		/// <exception cref="InvalidOperationException"> property is read-only.</exception>
		/// </returns>
		/// <remarks>
		/// <para>This method is an easy way to set a new data type suitable for the implementation level of the data interface element instance.</para>
		/// </remarks>
		public DataTypePart SetNewDataType()
		{
			return this.DataEntityType.SetNewDataType();
		}
		
		
		/// <summary>
		/// <para>This method sets a new scaling for the associated data type of a data interface element.</para>
		/// </summary>
		/// <param name="scaling">
		/// <para>This argument represents the new scaling of the data interface element.</para>
		/// <para>..</para>
		/// </param>
		/// <returns>
		/// <para>If the new scaling could be set <b><i>true</i></b>, otherwise <b><i>false</i></b>.</para>
		/// <para>..</para>
		/// </returns>
		public bool CheckSetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages)
		{
			// ReturnValue mode: failures are reported through the return value and messages,
			// without throwing.
			return CheckSetScalingInstance(scaling, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method sets a new scaling for the associated data type of a data interface element.</para>
		/// </summary>
		/// <param name="scaling">
		/// <para>This argument represents the new scaling of the data interface element.</para>
		/// <para>..</para>
		/// </param>
		/// <returns>
		/// <para>If the new scaling could be set <b><i>true</i></b>, otherwise <b><i>false</i></b>.</para>
		/// <para>..</para>
		/// </returns>
		internal bool CheckSetScalingInstance(ScalingType scaling, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The entity type must be readable before it is asked, because the DataEntityType
			// getter throws otherwise. The && keeps the second call from running after a failure.
			bool result = CheckGetDataEntityType(errorHandling, messages);
			
			result = result && this.DataEntityType.CheckSetScalingInstance(scaling, errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets a new scaling for the associated data type of a data interface element.</para>
		/// </summary>
		/// <param name="scaling">
		/// <para>This argument represents the new scaling of the data interface element.</para>
		/// <para>..</para>
		/// </param>
		/// <returns>
		/// <para>If the new scaling could be set the new scaling instance will be returned.</para>
		/// <para>..</para>
		/// </returns>
		public ScalingPart SetScalingInstance(ScalingType scaling)
		{
			// Unlike CheckSetScalingInstance, this throws rather than returning false when the
			// entity type is not available.
			return this.DataEntityType.SetScalingInstance(scaling);
		}
		
		
		/// <summary>
		/// <para>This method sets a new scaling for the associated data type of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>If the new scaling could be set <b><i>true</i></b>, otherwise <b><i>false</i></b>.</para>
		/// <para>..</para>
		/// </returns>
		public bool CheckSetNewScaling(params EntityMessageContainer[] messages)
		{
			return CheckSetNewScaling(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method sets a new scaling for the associated data type of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>If the new scaling could be set <b><i>true</i></b>, otherwise <b><i>false</i></b>.</para>
		/// <para>..</para>
		/// </returns>
		internal bool CheckSetNewScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			
			result = result && this.DataEntityType.CheckSetNewScaling(errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets a new scaling for the associated data type of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>If the new scaling could be set the new scaling instance will be returned.</para>
		/// <para>..</para>
		/// </returns>
		public ScalingPart SetNewScaling()
		{
			return this.DataEntityType.SetNewScaling();
		}
		
		
		/// <summary>
		/// <para>This method sets the MaxValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new maximum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		public void SetMaxValueByInternalValue(double internalValue, bool valueIncluded)
		{
			// No check is done here. Use TrySetMaxValueByInternalValue for a checked set.
			this.DataEntityType.SetMaxValueByInternalValue(internalValue, valueIncluded);
		}
		
		/// <summary>
		/// <para>This method sets the MaxValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new maximum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <returns>
		/// <para>If the new maximum value could be set <b><i>true</i></b> otherwise <b><i>false</i></b>.</para>
		/// </returns>
		public bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
		{
			return CheckSetMaxValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.ReturnValue, messages);
		}
		/// <summary>
		/// <para>This method sets the MaxValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new maximum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <returns>
		/// <para>If the new maximum value could be set <b><i>true</i></b> otherwise <b><i>false</i></b>.</para>
		/// </returns>
		internal bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			
			result = result && this.DataEntityType.CheckSetMaxValueByInternalValue(internalValue, valueIncluded, errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets the MaxValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new maximum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <returns>
		/// <para>If the new maximum value could be set <b><i>true</i></b> otherwise <b><i>false</i></b>.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		public bool TrySetMaxValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
		{
			// The check runs in ReturnValue mode, so a failure returns false instead of throwing.
			// The set then repeats the delegation without any further check.
			if (CheckSetMaxValueByInternalValue(internalValue, valueIncluded, messages))
			{
				SetMaxValueByInternalValue(internalValue, valueIncluded);
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// <para>This method sets the MinValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new minimum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		public void SetMinValueByInternalValue(double internalValue, bool valueIncluded)
		{
			this.DataEntityType.SetMinValueByInternalValue(internalValue, valueIncluded);
		}
		

		/// <summary>
		/// <para>This method sets the MinValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new minimum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <returns>
		/// <para>If the new minimum value could be set <b><i>true</i></b> otherwise <b><i>false</i></b>.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		public bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
		{
			return CheckSetMinValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.ReturnValue, messages);
		}
		/// <summary>
		/// <para>This method sets the MinValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new minimum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <returns>
		/// <para>This flag shows if the new minimum value could be set or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> New minimum value could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> New minimum value could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			
			result = result && this.DataEntityType.CheckSetMinValueByInternalValue(internalValue, valueIncluded, errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method <b><i>tries</i></b> to set the MinValue for a data interface instance by an internal raw value.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>This argument represents the new minimum internal raw value.</para>
		/// <para>The passed internal raw value must be a valid value of the base type used to represent the data type.</para>
		/// </param>
		/// <param name="valueIncluded">
		/// <para>This argument represents if the new value is reachable.</para>
		/// </param>
		/// <returns>
		/// <para>If the new minimum value could be set <b><i>true</i></b> otherwise <b><i>false</i></b>.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		public bool TrySetMinValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
		{
			if (CheckSetMinValueByInternalValue(internalValue, valueIncluded, messages))
			{
				SetMinValueByInternalValue(internalValue, valueIncluded);
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// <para>This method gets the MaxValue for a data interface instance as internal raw value.</para>
		/// </summary>
		/// <returns>
		/// <para>The internal raw value with the highest priority in the priority order of the INumber.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method returns the parent value for data interface instances too.</i></b> </para>
		/// <para>The result value is calculated by the priority of the INumber parts. The following table shows the priorities steps (higher values have a higher priority):
		/// <list type="table">
		/// <listheader>
		/// <term>Priority</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>20</b></i></term>
		/// <description> Fill value with highest priority</description>
		/// </item>
		/// <item>
		/// <term> <b><i>10</b></i></term>
		/// <description> Fill value</description>
		/// </item>
		/// <item>
		/// <term> <b><i>1</b></i></term>
		/// <description> Default for a specific CoRE core type</description>
		/// </item>
		/// </list>
		/// </para>
		/// <para>If the priority of the values is equal on a level, the order is defined by the priority of the number parts: "byName" (highest priority) -> "byId" (middle priority) -> "byValue" (lowest priority)</para>
		/// </remarks>
		public double GetMaxValueAsInternalValue()
		{
			return this.DataEntityType.GetMaxValueAsInternalValue();
		}
		
		/// <summary>
		/// <para>This method checks whether the MaxValue for a data interface instance can be got as internal raw value.</para>
		/// </summary>
		/// <returns>
		/// <para>This flag shows if the maximum value could be got or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maximum value could be got.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maximum value could not be got.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetMaxValueAsInternalValue(params EntityMessageContainer[] messages)
		{
			return CheckGetMaxValueAsInternalValue(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the MaxValue for a data interface instance can be got as internal raw value.</para>
		/// </summary>
		/// <returns>
		/// <para>This flag shows if the maximum value could be got or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maximum value could be got.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maximum value could not be got.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetMaxValueAsInternalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			
			result = result && this.DataEntityType.CheckGetMaxValueAsInternalValue(errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method tries to get the MaxValue for a data interface instance.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>Return parameter for the internal raw value.</para>
		/// <para>A valid internal value is a value of the base type that represents the data type.</para>
		/// </param>
		/// <returns>
		/// <para>This flag shows if the maximum value could be got or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maximum value could be got.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maximum value could not be got.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetMaxValueAsInternalValue(out double internalValue, params EntityMessageContainer[] messages)
		{
			// Check first so that reading the value cannot throw on an element without a readable
			// entity type.
			if (CheckGetMaxValueAsInternalValue(messages))
			{
				internalValue = GetMaxValueAsInternalValue();
				return true;
			}
			
			// 0.0 is only a placeholder required by the out parameter. Callers must use the return
			// value, because 0.0 can also be a real limit.
			internalValue = 0.0;
			return false;
		}
		
		
		/// <summary>
		/// <para>This method gets the MinValue for a data interface instance as internal raw value.</para>
		/// </summary>
		/// <returns>
		/// <para>The internal raw value with the highest priority in the priority order of the INumber.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method returns the parent value for data interface instances too.</i></b></para>
		/// <para>The result value is calculated by the priority of the INumber parts. The following table shows the priorities steps (higher values have a higher priority):
		/// <list type="table">
		/// <listheader>
		/// <term>Priority</term>
		/// <description>Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>20</b></i></term>
		/// <description> Fill value with highest priority</description>
		/// </item>
		/// <item>
		/// <term> <b><i>10</b></i></term>
		/// <description> Fill value</description>
		/// </item>
		/// <item>
		/// <term> <b><i>1</b></i></term>
		/// <description> Default for a specific CoRE core type</description>
		/// </item>
		/// </list>
		/// </para>
		/// <para>If the priority of the values is equal on a level, the order is defined by the priority of the number parts: "byName" (highest priority) -> "byId" (middle priority) -> "byValue" (lowest priority)</para>
		/// </remarks>
		public double GetMinValueAsInternalValue()
		{
			return this.DataEntityType.GetMinValueAsInternalValue();
		}
		
		/// <summary>
		/// <para>This method checks whether the MinValue for a data interface instance can be got as internal raw value.</para>
		/// </summary>
		/// <returns>
		/// <para>This flag shows if the minimum value could be got or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minimum value could be got.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minimum value could not be got.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetMinValueAsInternalValue(params EntityMessageContainer[] messages)
		{
			return CheckGetMinValueAsInternalValue(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the MinValue for a data interface instance can be got as internal raw value.</para>
		/// </summary>
		/// <returns>
		/// <para>This flag shows if the minimum value could be got or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minimum value could be got.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minimum value could not be got.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetMinValueAsInternalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			
			result = result && this.DataEntityType.CheckGetMinValueAsInternalValue(errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method tries to get the MinValue for a data interface instance.</para>
		/// </summary>
		/// <param name="internalValue">
		/// <para>Return parameter for the internal raw value.</para>
		/// <para>A valid internal value is a value of the base type that represents the data type.</para>
		/// </param>
		/// <returns>
		/// <para>This flag shows if the minimum value could be got or not. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minimum value could be got.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minimum value could not be got.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetMinValueAsInternalValue(out double internalValue, params EntityMessageContainer[] messages)
		{
			if (CheckGetMinValueAsInternalValue(messages))
			{
				internalValue = GetMinValueAsInternalValue();
				return true;
			}
			
			// As for the maximum, 0.0 here means "not available", not a real lower bound.
			internalValue = 0.0;
			return false;
		}
		
		
		#region ----- calculated methods -----
		
		/// <summary>
		/// <para>This method returns an <see cref="Nullable&lt;int&gt;"/> value that represents the arrayWidth attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the arrayWidth attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetArrayWidth(out Nullable<int> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is the shared pattern of the private TryGet methods: check with the given
			// handling mode, read only on success, and otherwise return false with a default
			// value. In ThrowException mode the check throws instead of reaching the else branch.
			bool result = true;
			
			if (CheckGetArrayWidth(errorHandling, messages))
			{
				value = GetArrayWidth();
			}
			else
			{
				result = false;
				// default(int?) has no value, so a failed read cannot be told from an unset width
				// without the return value.
				value = default(Nullable<int>);
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="Nullable&lt;int&gt;"/> value that represents the arrayWidth attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the arrayWidth attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetArrayWidth(out Nullable<int> value, params EntityMessageContainer[] messages)
		{
			// The public overloads always use ReturnValue, so they never throw for an unavailable
			// property and never touch the GUI error texts.
			return TryGetArrayWidth(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method returns an <see cref="DataInterfaceElementType"/> value that represents the dataEntityType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the dataEntityType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataEntityType attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataEntityType attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataEntityType attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetDataEntityType(out DataInterfaceElementType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetDataEntityType(errorHandling, messages))
			{
				// Reached only after the subset check, so the hard cast in GetDataEntityType does
				// not fail here.
				value = GetDataEntityType();
			}
			else
			{
				result = false;
				value = null;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="DataInterfaceElementType"/> value that represents the dataEntityType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the dataEntityType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataEntityType attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataEntityType attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataEntityType attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetDataEntityType(out DataInterfaceElementType value, params EntityMessageContainer[] messages)
		{
			return TryGetDataEntityType(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method returns an <see cref="ObjectReference"/> value that represents the dataLibraryReference attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the dataLibraryReference attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataLibraryReference attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataLibraryReference attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataLibraryReference attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetDataLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetDataLibraryReference(errorHandling, messages))
			{
				value = GetDataLibraryReference();
			}
			else
			{
				result = false;
				value = null;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="ObjectReference"/> value that represents the dataLibraryReference attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the dataLibraryReference attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataLibraryReference attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataLibraryReference attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataLibraryReference attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetDataLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetDataLibraryReference(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method returns an <see cref="SenderReceiverInterfaceType"/> value that represents the dataOwnerType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the dataOwnerType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataOwnerType attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataOwnerType attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataOwnerType attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetDataOwnerType(out SenderReceiverInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetDataOwnerType(errorHandling, messages))
			{
				value = GetDataOwnerType();
			}
			else
			{
				result = false;
				value = null;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="SenderReceiverInterfaceType"/> value that represents the dataOwnerType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the dataOwnerType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataOwnerType attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataOwnerType attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataOwnerType attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetDataOwnerType(out SenderReceiverInterfaceType value, params EntityMessageContainer[] messages)
		{
			return TryGetDataOwnerType(out value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="DataTypePart"/> value that represents the dataType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the dataType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetDataType(out DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetDataType(errorHandling, messages))
			{
				value = GetDataType();
			}
			else
			{
				result = false;
				value = null;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="DataTypePart"/> value that represents the dataType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the dataType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetDataType(out DataTypePart value, params EntityMessageContainer[] messages)
		{
			return TryGetDataType(out value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="Limit"/> value that represents the maxValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the maxValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetMaxValue(out Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetMaxValue(errorHandling, messages))
			{
				value = GetMaxValue();
			}
			else
			{
				result = false;
				value = default(Nullable<Limit>);
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="Limit"/> value that represents the maxValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the maxValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetMaxValue(out Nullable<Limit> value, params EntityMessageContainer[] messages)
		{
			return TryGetMaxValue(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method returns an <see cref="Limit"/> value that represents the minValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the minValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetMinValue(out Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetMinValue(errorHandling, messages))
			{
				value = GetMinValue();
			}
			else
			{
				result = false;
				value = default(Nullable<Limit>);
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="Limit"/> value that represents the minValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the minValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetMinValue(out Nullable<Limit> value, params EntityMessageContainer[] messages)
		{
			return TryGetMinValue(out value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="ScalingPart"/> value that represents the scaling attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the scaling attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetScaling(out ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetScaling(errorHandling, messages))
			{
				value = GetScaling();
			}
			else
			{
				result = false;
				value = null;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="ScalingPart"/> value that represents the scaling attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the scaling attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetScaling(out ScalingPart value, params EntityMessageContainer[] messages)
		{
			return TryGetScaling(out value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method returns an <see cref="String"/> value that represents the unitAsString attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument returns the value of the unitAsString attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TryGetUnitAsString(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckGetUnitAsString(errorHandling, messages))
			{
				value = GetUnitAsString();
			}
			else
			{
				result = false;
				value = null;
			}
			
			return result;
		}

		/// <summary>
		/// <para>This method returns an <see cref="String"/> value that represents the unitAsString attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument returns the value of the unitAsString attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute could be read. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute could be read.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute could not be read.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TryGetUnitAsString(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetUnitAsString(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method sets the value of the arrayWidth attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument represents the new value of the arrayWidth attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TrySetArrayWidth(Nullable<int> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is the shared pattern of the private TrySet methods: the setter runs only after
			// the matching CheckSet passed in the same handling mode. The Set methods themselves
			// do not validate.
			bool result = true;
			
			if (CheckSetArrayWidth(value, errorHandling, messages))
			{
				SetArrayWidth(value);
			}
			else
			{
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets the value of the arrayWidth attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument represents the new value of the arrayWidth attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TrySetArrayWidth(Nullable<int> value, params EntityMessageContainer[] messages)
		{
			return TrySetArrayWidth(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method sets the value of the dataType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument represents the new value of the dataType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TrySetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckSetDataType(value, errorHandling, messages))
			{
				SetDataType(value);
			}
			else
			{
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets the value of the dataType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument represents the new value of the dataType attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TrySetDataType(DataTypePart value, params EntityMessageContainer[] messages)
		{
			return TrySetDataType(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method sets the value of the maxValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument represents the new value of the maxValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TrySetMaxValue(Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckSetMaxValue(value, errorHandling, messages))
			{
				SetMaxValue(value);
			}
			else
			{
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets the value of the maxValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument represents the new value of the maxValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TrySetMaxValue(Nullable<Limit> value, params EntityMessageContainer[] messages)
		{
			return TrySetMaxValue(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method sets the value of the minValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument represents the new value of the minValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TrySetMinValue(Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckSetMinValue(value, errorHandling, messages))
			{
				SetMinValue(value);
			}
			else
			{
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets the value of the minValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument represents the new value of the minValue attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TrySetMinValue(Nullable<Limit> value, params EntityMessageContainer[] messages)
		{
			return TrySetMinValue(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method sets the value of the scaling attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument represents the new value of the scaling attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TrySetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckSetScaling(value, errorHandling, messages))
			{
				SetScaling(value);
			}
			else
			{
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method sets the value of the scaling attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument represents the new value of the scaling attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TrySetScaling(ScalingPart value, params EntityMessageContainer[] messages)
		{
			return TrySetScaling(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method sets the value of the unitAsString attribute of a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="value">
		/// <para>This argument represents the new value of the unitAsString attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool TrySetUnitAsString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			
			if (CheckSetUnitAsString(value, errorHandling, messages))
			{
				SetUnitAsString(value);
			}
			else
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// <para>This method sets the value of the unitAsString attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>This argument represents the new value of the unitAsString attribute of a data interface element.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute could be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute could be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute could not be set.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool TrySetUnitAsString(string value, params EntityMessageContainer[] messages)
		{
			return TrySetUnitAsString(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method returns an <see cref="Nullable&lt;int&gt;"/> value that represents the arrayWidth attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the arrayWidth attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private Nullable<int> GetArrayWidth()
		{
			// Has no guard of its own. Callers must run CheckGetArrayWidth first, or the
			// DataEntityType getter throws.
			return this.DataEntityType.ArrayWidth;
		}
		/// <summary>
		/// <para>This method returns an <see cref="DataInterfaceElementType"/> value that represents the dataEntityType attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the dataEntityType attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private DataInterfaceElementType GetDataEntityType()
		{
			// A hard cast: it throws InvalidCastException if the base entity type is of another
			// class. InternalCheckGetDataEntityType is the check that guards it.
			return (DataInterfaceElementType)this.InterfaceElementEntityType;
		}
		/// <summary>
		/// <para>This method returns an <see cref="ObjectReference"/> value that represents the dataLibraryReference attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the dataLibraryReference attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private ObjectReference GetDataLibraryReference()
		{
			// This is the base reference itself, not narrowed to a data type. Hence
			// CheckGetDataLibraryReference has no subset check, unlike entity type and owner type.
			return this.InterfaceElementLibraryReference;
		}
		/// <summary>
		/// <para>This method returns an <see cref="SenderReceiverInterfaceType"/> value that represents the dataOwnerType attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the dataOwnerType attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private SenderReceiverInterfaceType GetDataOwnerType()
		{
			// A hard cast, guarded by InternalCheckGetDataOwnerType.
			return (SenderReceiverInterfaceType)this.InterfaceElementOwnerType;
		}
		/// <summary>
		/// <para>This method returns an <see cref="DataTypePart"/> value that represents the dataType attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the dataType attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private DataTypePart GetDataType()
		{
			return this.DataEntityType.DataType;
		}
		/// <summary>
		/// <para>This method returns an <see cref="Nullable&lt;Limit&gt;"/> value that represents the maxValue attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the maxValue attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private Nullable<Limit> GetMaxValue()
		{
			return this.DataEntityType.MaxValue;
		}
		/// <summary>
		/// <para>This method returns an <see cref="Nullable&lt;Limit&gt;"/> value that represents the minValue attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the minValue attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private Nullable<Limit> GetMinValue()
		{
			return this.DataEntityType.MinValue;
		}
		/// <summary>
		/// <para>This method returns an <see cref="ScalingPart"/> value that represents the scaling attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the scaling attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private ScalingPart GetScaling()
		{
			return this.DataEntityType.Scaling;
		}
		/// <summary>
		/// <para>This method returns an <see cref="String"/> value that represents the unitAsString attribute of a data interface element.</para>
		/// </summary>
		/// <returns>
		/// <para>This property represents the value of the unitAsString attribute of a data interface element.</para>
		/// </returns>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		private string GetUnitAsString()
		{
			return this.DataEntityType.UnitAsString;
		}

		/// <summary>
		/// <para>This method sets the value of the arrayWidth attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value of the arrayWidth attribute of a data interface element.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		internal void SetArrayWidth(Nullable<int> value)
		{
			// An internal setter with no checks. It must only follow a successful
			// CheckSetArrayWidth, as TrySetArrayWidth does.
			this.DataEntityType.SetArrayWidth(value);
		}
		/// <summary>
		/// <para>This method sets the value of the dataType attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value of the dataType attribute of a data interface element.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		internal void SetDataType(DataTypePart value)
		{
			this.DataEntityType.SetDataType(value);
		}
		/// <summary>
		/// <para>This method sets the value of the maxValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value of the maxValue attribute of a data interface element.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		internal void SetMaxValue(Nullable<Limit> value)
		{
			this.DataEntityType.SetMaxValue(value);
		}
		/// <summary>
		/// <para>This method sets the value of the minValue attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value of the minValue attribute of a data interface element.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		internal void SetMinValue(Nullable<Limit> value)
		{
			this.DataEntityType.SetMinValue(value);
		}
		/// <summary>
		/// <para>This method sets the value of the scaling attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value of the scaling attribute of a data interface element.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		internal void SetScaling(ScalingPart value)
		{
			this.DataEntityType.SetScaling(value);
		}
		/// <summary>
		/// <para>This method sets the value of the unitAsString attribute of a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value of the unitAsString attribute of a data interface element.</para>
		/// </param>
		/// <remarks>
		/// <para><b><i>This method must not be called by end user development.</i></b></para>
		/// </remarks>
		internal void SetUnitAsString(string value)
		{
			this.DataEntityType.SetUnitAsString(value);
		}

		/// <summary>
		/// <para>This method checks whether the arrayWidth attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clears any earlier GUI error for this property first, so that a check which now
			// passes leaves no stale text behind.
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(ArrayWidthPropertyName);
			}
			
			// Availability on this element is checked first. The entity type is only asked when it
			// exists, because DataEntityType would throw otherwise.
			bool result = CheckArrayWidth(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckGetArrayWidth(errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					// The entity type's own error text for this key is copied up, so that the GUI
					// shows it against this element's property.
					this.PropertyErrorMessages.Append(ArrayWidthPropertyName, ((IDataErrorInfo)this.DataEntityType)[ArrayWidthPropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the arrayWidth attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetArrayWidth(params EntityMessageContainer[] messages)
		{
			return CheckGetArrayWidth(ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method checks whether the dataEntityType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataEntityType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataEntityType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataEntityType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetDataEntityType(params EntityMessageContainer[] messages)
		{
			return CheckGetDataEntityType(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the dataEntityType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataEntityType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataEntityType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataEntityType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetDataEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clears the old error text. Note that the checks below record nothing here
			// themselves; any new text comes from the base and subset checks.
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(DataEntityTypePropertyName);
			}
			
			// The base entity type must be readable before its runtime type can be tested against
			// DataInterfaceElementType.
			bool result = CheckGetInterfaceElementEntityType(errorHandling, messages);
			
			result = result && InternalCheckGetDataEntityType(errorHandling, messages);
			
			return result;
		}

		/// <summary>
		/// <para>This method checks whether the dataLibraryReference attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataLibraryReference attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataLibraryReference attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataLibraryReference attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetDataLibraryReference(params EntityMessageContainer[] messages)
		{
			return CheckGetDataLibraryReference(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the dataLibraryReference attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataLibraryReference attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataLibraryReference attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataLibraryReference attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetDataLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(DataLibraryReferencePropertyName);
			}
			
			// The library reference only needs the base check; it is not narrowed to a data type.
			bool result = CheckGetInterfaceElementLibraryReference(errorHandling, messages);
			
			return result;
		}

		/// <summary>
		/// <para>This method checks whether the dataOwnerType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataOwnerType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataOwnerType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataOwnerType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetDataOwnerType(params EntityMessageContainer[] messages)
		{
			return CheckGetDataOwnerType(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the dataOwnerType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataOwnerType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataOwnerType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataOwnerType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetDataOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(DataOwnerTypePropertyName);
			}
			
			// Same two-step order as the entity type: base owner readable first, then the owner
			// must be a SenderReceiverInterfaceType.
			bool result = CheckGetInterfaceElementOwnerType(errorHandling, messages);
			
			result = result && InternalCheckGetDataOwnerType(errorHandling, messages);
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the dataType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(DataTypePropertyName);
			}
			
			// CheckDataType already runs CheckGetDataEntityType, so a missing entity type is
			// reported once, under the entity type's rules, before the data type is asked.
			bool result = CheckDataType(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckGetDataType(errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(DataTypePropertyName, ((IDataErrorInfo)this.DataEntityType)[DataTypePropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the dataType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetDataType(params EntityMessageContainer[] messages)
		{
			return CheckGetDataType(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the maxValue attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(MaxValuePropertyName);
			}
			
			bool result = CheckMaxValue(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckGetMaxValue(errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(MaxValuePropertyName, ((IDataErrorInfo)this.DataEntityType)[MaxValuePropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the maxValue attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetMaxValue(params EntityMessageContainer[] messages)
		{
			return CheckGetMaxValue(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the minValue attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(MinValuePropertyName);
			}
			
			bool result = CheckMinValue(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckGetMinValue(errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(MinValuePropertyName, ((IDataErrorInfo)this.DataEntityType)[MinValuePropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the minValue attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetMinValue(params EntityMessageContainer[] messages)
		{
			return CheckGetMinValue(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the scaling attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(ScalingPropertyName);
			}
			
			bool result = CheckScaling(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckGetScaling(errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(ScalingPropertyName, ((IDataErrorInfo)this.DataEntityType)[ScalingPropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the scaling attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetScaling(params EntityMessageContainer[] messages)
		{
			return CheckGetScaling(ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the unitAsString attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckGetUnitAsString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(UnitAsStringPropertyName);
			}
			
			bool result = CheckUnitAsString(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckGetUnitAsString(errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(UnitAsStringPropertyName, ((IDataErrorInfo)this.DataEntityType)[UnitAsStringPropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the unitAsString attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckGetUnitAsString(params EntityMessageContainer[] messages)
		{
			return CheckGetUnitAsString(ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method checks whether the arrayWidth attribute is available for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute is available. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute is available.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute is not available. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The null test on the following line reads DataEntityType through its throwing
			// getter. That is harmless only because it runs after the check above has passed.
			bool result = CheckGetDataEntityType(errorHandling, messages);
			// This branch covers an entity type that passed its checks but is null. It reports
			// "property not available" instead of failing on a null dereference later.
			if ((result) && (DataEntityType == null))
			{
				result = false;
				
				// ReturnValue has no case here on purpose: in that mode only the false result and
				// the messages below report the failure.
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("ArrayWidth", "DataEntityType");
					
					case ErrorHandlingEnum.DefaultObject:
						string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ArrayWidth");
						this.PropertyErrorMessages.Append(ArrayWidthPropertyName, message);
						break;
				}
				
				// Only the first message container receives the message. An empty params array is
				// allowed and simply records nothing.
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ArrayWidth", "DataEntityType"));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the dataType attribute is available for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute is available. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute is available.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute is not available. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			if ((result) && (DataEntityType == null))
			{
				result = false;
				
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("DataType", "DataEntityType");
					
					case ErrorHandlingEnum.DefaultObject:
						string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DataType");
						this.PropertyErrorMessages.Append(DataTypePropertyName, message);
						break;
				}
				
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DataType", "DataEntityType"));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the maxValue attribute is available for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute is available. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute is available.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute is not available. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			if ((result) && (DataEntityType == null))
			{
				result = false;
				
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("MaxValue", "DataEntityType");
					
					case ErrorHandlingEnum.DefaultObject:
						string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MaxValue");
						this.PropertyErrorMessages.Append(MaxValuePropertyName, message);
						break;
				}
				
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MaxValue", "DataEntityType"));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the minValue attribute is available for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute is available. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute is available.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute is not available. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			if ((result) && (DataEntityType == null))
			{
				result = false;
				
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("MinValue", "DataEntityType");
					
					case ErrorHandlingEnum.DefaultObject:
						string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MinValue");
						this.PropertyErrorMessages.Append(MinValuePropertyName, message);
						break;
				}
				
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MinValue", "DataEntityType"));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the scaling attribute is available for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute is available. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute is available.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute is not available. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = CheckGetDataEntityType(errorHandling, messages);
			if ((result) && (DataEntityType == null))
			{
				result = false;
				
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("Scaling", "DataEntityType");
					
					case ErrorHandlingEnum.DefaultObject:
						string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Scaling");
						this.PropertyErrorMessages.Append(ScalingPropertyName, message);
						break;
				}
				
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Scaling", "DataEntityType"));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the arrayWidth attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the arrayWidth attribute.</para>
		/// </param>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetArrayWidth(Nullable<int> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(ArrayWidthPropertyName);
			}
			
			// Writability is checked before availability, so a read-only element is rejected even
			// when its entity type is missing. The && skips the availability check after that
			// failure.
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckArrayWidth(errorHandling, messages);
			    
			if (result)
			{
				// The final say on the value belongs to the entity type. This class only checks
				// that the element is writable and that the property exists.
				result = result && this.DataEntityType.CheckSetArrayWidth(value, errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(ArrayWidthPropertyName, ((IDataErrorInfo)this.DataEntityType)[ArrayWidthPropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the arrayWidth attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the arrayWidth attribute.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the arrayWidth attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The arrayWidth attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The arrayWidth attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckSetArrayWidth(Nullable<int> value, params EntityMessageContainer[] messages)
		{
			return CheckSetArrayWidth(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the dataType attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the dataType attribute.</para>
		/// </param>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(DataTypePropertyName);
			}
			
			bool result = CheckIsWriteable(errorHandling, messages);
			// This repeats the entity type check done by CheckIsWriteable callers elsewhere. The
			// order matters: the entity type must be available before DataEntityType is
			// dereferenced.
			result = result && this.CheckDataType(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckSetDataType(value, errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(DataTypePropertyName, ((IDataErrorInfo)this.DataEntityType)[DataTypePropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the dataType attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the dataType attribute.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataType attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataType attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataType attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckSetDataType(DataTypePart value, params EntityMessageContainer[] messages)
		{
			return CheckSetDataType(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the maxValue attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the maxValue attribute.</para>
		/// </param>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetMaxValue(Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(MaxValuePropertyName);
			}
			
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckMaxValue(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckSetMaxValue(value, errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(MaxValuePropertyName, ((IDataErrorInfo)this.DataEntityType)[MaxValuePropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the maxValue attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the maxValue attribute.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the maxValue attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The maxValue attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The maxValue attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckSetMaxValue(Nullable<Limit> value, params EntityMessageContainer[] messages)
		{
			return CheckSetMaxValue(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		/// <summary>
		/// <para>This method checks whether the minValue attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the minValue attribute.</para>
		/// </param>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetMinValue(Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(MinValuePropertyName);
			}
			
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckMinValue(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckSetMinValue(value, errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(MinValuePropertyName, ((IDataErrorInfo)this.DataEntityType)[MinValuePropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the minValue attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the minValue attribute.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the minValue attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The minValue attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The minValue attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckSetMinValue(Nullable<Limit> value, params EntityMessageContainer[] messages)
		{
			return CheckSetMinValue(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the scaling attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the scaling attribute.</para>
		/// </param>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(ScalingPropertyName);
			}
			
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckScaling(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckSetScaling(value, errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(ScalingPropertyName, ((IDataErrorInfo)this.DataEntityType)[ScalingPropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the scaling attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the scaling attribute.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the scaling attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The scaling attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The scaling attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckSetScaling(ScalingPart value, params EntityMessageContainer[] messages)
		{
			return CheckSetScaling(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the unitAsString attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the unitAsString attribute.</para>
		/// </param>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool CheckSetUnitAsString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.DefaultObject)
			{
				this.PropertyErrorMessages.Remove(UnitAsStringPropertyName);
			}
			
			// Same order as the other setters: writable, then available, then the value checked by
			// the entity type.
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckUnitAsString(errorHandling, messages);
			    
			if (result)
			{
				result = result && this.DataEntityType.CheckSetUnitAsString(value, errorHandling, messages);
				if ((!result) && (errorHandling == ErrorHandlingEnum.DefaultObject))
				{
					this.PropertyErrorMessages.Append(UnitAsStringPropertyName, ((IDataErrorInfo)this.DataEntityType)[UnitAsStringPropertyName]);
				}
		    }
			
			return result;
		}
		
		/// <summary>
		/// <para>This method checks whether the unitAsString attribute can be set for a data interface element.</para>
		/// </summary>
		/// <param name="value">
		/// <para>The new value for the unitAsString attribute.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute can be set. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute can be set.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute can not be set. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		public bool CheckSetUnitAsString(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetUnitAsString(value, ErrorHandlingEnum.ReturnValue, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the unitAsString attribute is available for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the unitAsString attribute is available. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The unitAsString attribute is available.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The unitAsString attribute is not available. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		private bool CheckUnitAsString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability rule as the other properties: a readable but null entity type
			// gives "not available", reported by mode and to the first message container.
			bool result = CheckGetDataEntityType(errorHandling, messages);
			if ((result) && (DataEntityType == null))
			{
				result = false;
				
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
						throw new PropertyNotAvailableException("UnitAsString", "DataEntityType");
					
					case ErrorHandlingEnum.DefaultObject:
						string message = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "UnitAsString");
						this.PropertyErrorMessages.Append(UnitAsStringPropertyName, message);
						break;
				}
				
				if (messages != null && messages.Length > 0)
				{
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("UnitAsString", "DataEntityType"));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// <para>This method initializes a data interface element instance that was created by the OR mapper.</para>
		/// </summary>
		/// <remarks>
		/// <para>This method must not be called by end user development. It is only used internally to initialize a data interface element instance.</para>
		/// </remarks>
		public override void InitializeByORMapper()
		{
			// Adds nothing of its own. The override is kept so that instances loaded by the OR
			// mapper follow the same initialisation path as the base.
			base.InitializeByORMapper();
		}
		
		/// <summary>
		/// <para>This method initializes a data interface element instance that was created by a constructor.</para>
		/// </summary>
		/// <remarks>
		/// <para>This method must not be called by end user. It is only used internally to initialize a data interface element instance.</para>
		/// </remarks>
		private void InitializeByConstructor()
		{
		}

		/// <summary>
		/// <para>This method checks whether the dataEntityType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataEntityType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataEntityType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataEntityType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool InternalCheckGetDataEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Narrows the base entity type to DataInterfaceElementType. A failure is reported
			// under both property names in the given handling mode, and a pass makes the cast in
			// GetDataEntityType valid.
			return CheckGetSubsettedProperty<DataInterfaceElementType>(this.InterfaceElementEntityType, "InterfaceElementEntityType", "DataEntityType", this, errorHandling, messages);
		}
		
		/// <summary>
		/// <para>This method checks whether the dataOwnerType attribute can be get for a data interface element.</para>
		/// </summary>
		/// <param name="errorHandling">
		/// <para>This argument represents the error handling behavior. Further information can be found in <see cref="ErrorHandlingEnum"/>.</para>
		/// </param>
		/// <param name="messages">
		/// <para>This argument returns messages from the bottom of the hierarchy. Further information can be found in <see cref="EntityMessageContainer"/>.</para>
		/// </param>
		/// <returns>
		/// <para>This flag indicates whether the dataOwnerType attribute can be get. Possible results are listed in the following table:</para>
		/// <list type="table">
		/// <listheader>
		/// <term> Value</term>
		/// <description> Description</description>
		/// </listheader>
		/// <item>
		/// <term> <b><i>true</b></i></term>
		/// <description> The dataOwnerType attribute can be get.</description>
		/// </item>
		/// <item>
		/// <term> <b><i>false</b></i></term>
		/// <description> The dataOwnerType attribute can not be get. Messages are returned through the messages container.</description>
		/// </item>
		/// </list>
		/// </returns>
		internal bool InternalCheckGetDataOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Narrows the base owner to SenderReceiverInterfaceType. A pass makes the cast in
			// GetDataOwnerType valid.
			return CheckGetSubsettedProperty<SenderReceiverInterfaceType>(this.InterfaceElementOwnerType, "InterfaceElementOwnerType", "DataOwnerType", this, errorHandling, messages);
		}
		#endregion
		#endregion
	}
}
