using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
	/// <summary>
	/// Datatype does not represent an element from type-level, no way for predefined elements.
	/// Datatypes or predefined types represent these from type and instance level.
	/// Together with an interface element from type-level a datatype represents a connector
	/// </summary>
	[Serializable]
	[NotificationDelegation("DataTypeEntityType", "SoftwareComponentsEntityType")]
	[NotificationDelegation("DataTypeLibraryReference", "SoftwareComponentsLibraryReference")]
	public class DataTypePart : SoftwareSystemEntityPart, IScaleable
	{
		#region The Constants, the Fields and the Constructor

		#region The name of the subset.
		
		private const string AllowNaNPropertyName = "AllowNaNGui";

		#endregion

		#region The name of the subset.

		private const string ArrayWidthPropertyName = "ArrayWidthGui";

		#endregion

		#region The name of the subset.
		
		private const string BaseTypePropertyName = "BaseTypeGui";

		#endregion

		#region The name of the subset.
		
		private const string DataTypeEntityTypePropertyName = "DataTypeEntityTypeGui";

		#endregion

		#region The name of the subset.
		
		private const string DataTypeLibraryReferencePropertyName = "DataTypeLibraryReferenceGui";

		#endregion

		#region The name of the subset.
		
		private const string EncodingPropertyName = "EncodingGui";

		#endregion

		#region The name of the subset.

		private const string IsAllowNaNAvailablePropertyName = "IsAllowNaNAvailableGui";

		#endregion

		#region The name of the subset.

		private const string IsEncodingAvailablePropertyName = "IsEncodingAvailableGui";

		#endregion

		#region The name of the subset.

		private const string IsMaxValueAvailablePropertyName = "IsMaxValueAvailableGui";

		#endregion

		#region The name of the subset.

		private const string IsMinValueAvailablePropertyName = "IsMinValueAvailableGui";

		#endregion

		#region The name of the subset.
		
		private const string MaxValuePropertyName = "MaxValueGui";

		#endregion

		#region The name of the subset.
		
		private const string MinValuePropertyName = "MinValueGui";

		#endregion

		#region The name of the subset.
		
		private const string ScalingPropertyName = "ScalingGui";

		#endregion

		/// <summary>
		/// Defines Event Handlerer for change events in GuiProperties
		/// </summary>
		private void UpdateInternalStructureChangedListeners ()
		{
			// Adds a handler that tells every data interface element value to refresh its data
			// connections when a property that affects them changes. Each call adds one more
			// handler. Call it once per instance: once from the protected constructor, or once
			// from InitializeByORMapper for loaded and deep-copied objects.
			GuiPropertyChanged += (sender, e) =>
				{
					// Only these six property names trigger the refresh. Changes to Encoding or
					// Name raise no connection update here.
					if (e.PropertyName.Equals("AllowNaN") || 
						e.PropertyName.Equals("ArrayWidth") || 
						e.PropertyName.Equals("MaxValue") || 
						e.PropertyName.Equals("MinValue") || 
						e.PropertyName.Equals("BaseType") || 
						e.PropertyName.Equals("Scaling"))
					{
						// The checks run in this order so that Owner.Owner is read only after the
						// owner chain has been confirmed. A part that is not yet attached does
						// nothing.
						if (CheckGetOwner() && Owner != null && Owner.CheckGetOwner() && Owner.Owner != null)
						{
							object namedElement = Owner.Owner;
							// The "as" cast yields null when the grandparent is not a
							// DataInterfaceElementType. In that case the change is ignored.
							DataInterfaceElementType dataInterfaceElementType = namedElement as DataInterfaceElementType;
					
							if (dataInterfaceElementType != null)
							{
								List<EntityPart> allParts = dataInterfaceElementType.GetAllParts();

                                // The foreach casts each entry of GetAllParts to
                                // DataInterfaceElementPart. Any entry of another type raises an
                                // InvalidCastException inside the event handler.
                                foreach (DataInterfaceElementPart dataInterfaceElementPart in allParts)
								{
									List<EntityValue> allValues = dataInterfaceElementPart.GetAllValues();
                                    // The same rule applies here: every entry from GetAllValues is
                                    // cast to DataInterfaceElementValue.
                                    foreach (DataInterfaceElementValue dataInterfaceElementValue in allValues)
									{
										dataInterfaceElementValue.DataConnectionsRelevantDataChanged();
									}
								}
							}
						}
					}
				};
		}

		/// <summary>
		/// Returns a new <see cref="T:DataType"></see> object.
		/// </summary>
		/// <param name="name">The name of the object.</param>
		/// <returns>Returns a new <see cref="T:DataType"></see> object.</returns>
		private static DataType DefaultType(string name)
		{
			// A freshly created DataType that carries the given name. It becomes the entity type
			// of a part that has no library reference.
			return new DataType(name);
		}

		/// <summary>
		/// Gets the default name.
		/// </summary>
		/// <returns></returns>
		private static string DefaultName()
		{
			// The default name is the DataType prefix, so parts built without a name share that
			// prefix as their name.
			return DataType.DataTypePrefix;
		}

		#region Constructors for DataTypePart and internal versions

		/// <summary>
		/// Constructor of class DataTypePart
		/// </summary>
		internal DataTypePart() : this(DefaultName())
		{
			// DataTypePart() called by upper levels. 
			// This is a passive object generated by somebody else. 
		}

		/// <summary>
		/// A named part gets its own new DataType as entity type and no library reference.
		/// </summary>
		internal DataTypePart(string name)
			: this(DefaultType(name), null, name)
		{
		}

		/// <summary>
		/// A part created from a library reference gets no entity type and the default name. Any
		/// property read that needs DataTypeEntityType then fails until one is set.
		/// </summary>
		internal DataTypePart(DataType libraryReference)
			: this(null, libraryReference, DefaultName())
		{
		}

		protected DataTypePart(DataType entityType, DataType libraryReference, string name)
			: base(entityType, libraryReference, name, null)
		{
			// Initialization, including MakePersistent for the exact type, runs before the change
			// listener is attached. Changes made during initialization therefore trigger no
			// connection refresh.
			InitializeByConstructor();
			UpdateInternalStructureChangedListeners();
		}

		/// <summary>
		/// Creates a default name from the given type object
		/// </summary>
		/// <returns>the default name</returns>
		protected override string CreateDefaultName(Namespace namespaceContext)
		{
			// The namespace context is ignored; every default name is the DataType prefix.
			return DefaultName();
		}

		#endregion

		#endregion

		#region CheckSet..., SetScalingInstance, SetNewScaling methods

		public bool CheckSetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages)
		{
			// The public overload never throws or writes provider messages. Failures show up only
			// in the return value and in messages[0].
			return CheckSetScalingInstance(scaling, ErrorHandlingEnum.SilentOnFail, messages);
		}

		internal bool CheckSetScalingInstance(ScalingType scaling, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool flag = CheckGetDataTypeEntityType(errorHandling, messages);

			// This short-circuits, so the data type is asked only when this part actually has an
			// entity type.
			flag = flag && DataTypeEntityType.CheckSetScalingInstance(scaling, errorHandling, messages);

			return flag;
		}

		public ScalingPart SetScalingInstance(ScalingType scaling)
		{
			// No check runs first. If the entity type is unavailable, the DataTypeEntityType
			// getter throws.
			return DataTypeEntityType.SetScalingInstance(scaling);
		}

		public bool CheckSetNewScaling(params EntityMessageContainer[] messages)
		{
			return CheckSetNewScaling(ErrorHandlingEnum.SilentOnFail, messages);
		}

		internal bool CheckSetNewScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool flag = CheckGetDataTypeEntityType(errorHandling, messages);

			// This short-circuits like CheckSetScalingInstance, so a missing entity type yields
			// false without asking the data type.
			flag = flag && DataTypeEntityType.CheckSetNewScaling(errorHandling, messages);

			return flag;
		}

		public ScalingPart SetNewScaling()
		{
			// No check runs first. A missing entity type surfaces as an exception from the
			// DataTypeEntityType getter.
			return DataTypeEntityType.SetNewScaling();
		}

		/// <summary>
		/// Check the datatype part is from syntax check sight compatible with the external datatype.
		/// With compatible one shall understand that the datatype part is a base type and shall be used for the extern datatype part, too.
		/// </summary>
		/// <param name="externDataTypePart">The external datatype part</param>
		/// <returns>True if the datatype is from syntax sight an base type;false, else.</returns>
		public bool IsCompatibleDataType(DataTypePart externDataTypePart)
		{
			// Reference equality returns true before any entity type check. The same part is
			// compatible with itself even when it has no entity type.
			if (this == externDataTypePart)
			{
				return true;
			}

			// A null external part is never compatible.
			bool flag2 = externDataTypePart != null;
			flag2 = flag2 && CheckGetDataTypeEntityType() && externDataTypePart.CheckGetDataTypeEntityType();

			// Both entity types must be present. Compatibility itself is decided entirely by
			// DataType.IsCompatibleDataType.
			if (flag2 && DataTypeEntityType != null && externDataTypePart.DataTypeEntityType != null)
			{
				return DataTypeEntityType.IsCompatibleDataType(externDataTypePart.DataTypeEntityType);
			}

			return false;
		}

		/// <summary>
		/// This method is intended to check only connections in production code. For RTE view the compatibility definition has changed;
		/// It is possible to have different data types such as int32 and arrays on int32 to be compatible.
		/// Thus this method is a workaround for the check data type compatibility between the interface of a runnable function and a RTE event.
		/// </summary>
		/// <param name="externDataTypePart"></param>
		/// <returns></returns>
		public bool IsCompatibleDataTypeForRTEView(DataTypePart externDataTypePart)
		{
			// Both entity type getters are called directly with ExceptionOnFail, so a missing
			// entity type on either side throws instead of returning false.
			return DataTypeEntityType.IsCompatibleDataTypeForRTEView(externDataTypePart.DataTypeEntityType);
		}

		#endregion

		#region Override Properties, Methods

		internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// get super generic checks for custom domains
			bool ret = base.InternalCheckSetName(value, errorHandling, messages);
			// check identifier properties
			ret = ret && InternalCheckSetNameCIdentifier(value, errorHandling, messages);
			return ret;
		}

		#endregion

		#region IBrowsableEntityMembers *******

        ///<summary>
        ///For internal use, used to excluded Internal entities from IBrowsableEntityList
        ///</summary>
		[Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
				// Data type parts are always hidden from browsable entity lists.
				return false;
            }
        }

        /// <summary>
		/// Property for VisibleQualifiedName. Used to display the fully qualified entityName
		/// where internal entities are replaced by the model entity they belong to.
        /// </summary>
		[Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
			get
			{
				// Without a readable name the result is an empty Pathname.
				if (CheckGetName())
				{
					if (CheckGetEntityType() && EntityType != null)
					{
						// When an entity type exists, its visible qualified name is shown instead
						// of the part's own name.
						return (EntityType as SoftwareSystemEntityType).VisibleQualifiedName;
					}

					// This fallback path uses just the part's name as a single-element path.
					return new Pathname(Name);
				}

				return new Pathname();
			}
        }

        /// <summary>
		/// Method GetVisibleEntity. Returns a visible entity, which this entity is an used for in the
		/// collection view.
        /// </summary>
        /// <returns></returns>
		[Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
			// The visible entity is the one found through the entity type. Without an entity type
			// there is none.
			if (CheckGetEntityType() && EntityType != null)
			{
				return (EntityType as SoftwareSystemEntityType).GetVisibleEntity();
			}

			return null;
        }
		#endregion

		#region Constructors by ORMapper and Copy-Constructors *********

		///<summary>
		///Constructor by OR-Mapper
		///</summary>
		public DataTypePart(ORInitialize init) : base(init)
		{
		}

		/// <summary>
		/// Copy-Constructor of class DataTypePart
		/// </summary>
		protected DataTypePart(DataTypePart source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Both copy kinds need no extra work in this class; the base constructor does all the
			// copying. The switch only rejects other enum values.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					break;

				case CopyKind.ShallowCopy:
					break;

				default:
					// The message contains the enum value's name, for example "Foo is not a valid
					// enum for CopyKind".
					string msg = ("" + copyKind) + " is not a valid enum for CopyKind";
					throw new ArgumentException(msg);
			}
		}

		#endregion

		#region Properties AllowNaN

		/// <summary>
		/// AllowNaN
		/// </summary>
		[Category("Debug")]
		public bool AllowNaN
		{
			get
			{
				bool value;
				// ExceptionOnFail makes a failed read throw, so the default written into value is
				// never returned from here.
				TryGetAllowNaN(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetAllowNaN(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		/// <summary>
		/// This Property is Content-Browsable and Read-Only.
		/// </summary>
		[Category("Content")]
		public bool AllowNaNGui
		{
			get 
			{
				bool value;
				// The Gui variant never throws. On failure it records a provider message under the
				// Gui property name and returns false.
				TryGetAllowNaN(out value, ErrorHandlingEnum.InProviderOnFail);
				return value;
			}

			set
			{
				TrySetAllowNaN(value, ErrorHandlingEnum.InProviderOnFail);
			}
		}

		#endregion

		#region Properties ArrayWidth

		/// <summary>
		/// ArrayWidth
		/// </summary>
		[Category("Debug")]
		public int? ArrayWidth
		{
			get
			{
				int? value;
				// With ExceptionOnFail, a missing entity type throws instead of returning null.
				TryGetArrayWidth(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetArrayWidth(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		/// <summary>
		/// This Property is Content-Browsable and Read-Only.
		/// </summary>
		[Category("Content")]
		public int? ArrayWidthGui
		{
			get 
			{
				int? value;
				// On failure the Gui getter returns null and stores a provider message under
				// ArrayWidthGui.
				TryGetArrayWidth(out value, ErrorHandlingEnum.InProviderOnFail);
				return value;
			}

			set
			{
				TrySetArrayWidth(value, ErrorHandlingEnum.InProviderOnFail);
			}
		}

		#endregion

		#region Properties BaseType

		/// <summary>
		/// BaseType
		/// </summary>
		public BaseTypeEnum BaseType
		{
			get
			{
				BaseTypeEnum value;
				// A failed read throws here, so the float32 fallback of TryGetBaseType is never
				// seen through this property.
				TryGetBaseType(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetBaseType(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckAllowNaN(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Availability check shared by reads and writes of AllowNaN. It fails when the entity
			// type check fails, or when that check passes and the entity type is still null.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					// SilentOnFail matches neither case, so it only records into messages[0]
					// below. ExceptionOnFail throws before reaching messages[0].
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("AllowNaN", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "AllowNaN");
							// Provider errors are keyed by the Gui property name, so the editor
							// shows them next to the Gui property.
							PropertyErrorMessages.Append(AllowNaNPropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						// Only the first message container receives the message. Any others passed
						// in are ignored.
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("AllowNaN", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same pattern as CheckAllowNaN. It fails when the entity type check fails or the
			// entity type is null, and reports according to errorHandling.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("ArrayWidth", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ArrayWidth");
							PropertyErrorMessages.Append(ArrayWidthPropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ArrayWidth", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckBaseType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to BaseType. There is no BaseTypeGui property in
			// this class, yet messages are still stored under that key.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("BaseType", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "BaseType");
							PropertyErrorMessages.Append(BaseTypePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("BaseType", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckEncoding(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to Encoding.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("Encoding", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Encoding");
							PropertyErrorMessages.Append(EncodingPropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Encoding", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region CheckGet Property

		/// <summary>
		/// Checks AllowNaN 
		/// </summary>
		internal bool CheckGetAllowNaN(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// The old provider message is cleared first, so a successful check leaves no stale
			// error shown.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(AllowNaNPropertyName);
			}

			bool ret = CheckAllowNaN(errorHandling, messages);

			if (ret)
			{
				// The data type applies its own rules for reading AllowNaN. This part only
				// forwards the request.
				ret = ret && DataTypeEntityType.CheckGetAllowNaN(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					// On failure the data type's provider message under the same key is copied
					// here. This relies on both classes using the same Gui property names as keys.
					PropertyErrorMessages.Append(AllowNaNPropertyName, DataTypeEntityType[AllowNaNPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks AllowNaN
		/// </summary>
		public bool CheckGetAllowNaN (params EntityMessageContainer[] messages)
		{
			return CheckGetAllowNaN (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks ArrayWidth 
		/// </summary>
		internal bool CheckGetArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern as CheckGetAllowNaN, keyed to ArrayWidthGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(ArrayWidthPropertyName);
			}

			bool ret = CheckArrayWidth(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetArrayWidth(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(ArrayWidthPropertyName, DataTypeEntityType[ArrayWidthPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks ArrayWidth
		/// </summary>
		public bool CheckGetArrayWidth (params EntityMessageContainer[] messages)
		{
			return CheckGetArrayWidth (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks BaseType 
		/// </summary>
		internal bool CheckGetBaseType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to BaseTypeGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(BaseTypePropertyName);
			}

			bool ret = CheckBaseType(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetBaseType(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(BaseTypePropertyName, DataTypeEntityType[BaseTypePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks BaseType
		/// </summary>
		public bool CheckGetBaseType (params EntityMessageContainer[] messages)
		{
			return CheckGetBaseType (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks DataTypeEntityType 
		/// </summary>
		public bool CheckGetDataTypeEntityType(params EntityMessageContainer[] messages)
		{
			// The silent overload used by most internal guards, for example in
			// IsCompatibleDataType and PropertyChangedWrapperItems.
			return CheckGetDataTypeEntityType(ErrorHandlingEnum.SilentOnFail, messages);
		}
		
		/// <summary>
		/// Checks DataTypeEntityType without shouting aloud
		/// </summary>
		internal bool CheckGetDataTypeEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Only the provider message is cleared here. Nothing is appended on failure in this
			// method; the called checks report themselves.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(DataTypeEntityTypePropertyName);
			}

			// First the base entity type must be readable. Then the subsetting check confirms it
			// is usable as a DataType.
			bool ret = CheckGetSoftwareComponentsEntityType(errorHandling, messages);
			ret = ret && InternalCheckGetDataTypeEntityType(errorHandling, messages);

			return ret;
		}

		/// <summary>
		/// Checks DataTypeLibraryReference 
		/// </summary>
		public bool CheckGetDataTypeLibraryReference(params EntityMessageContainer[] messages)
		{
			return CheckGetDataTypeLibraryReference(ErrorHandlingEnum.SilentOnFail, messages);
		}
		
		/// <summary>
		/// Checks DataTypeLibraryReference without shouting aloud
		/// </summary>
		internal bool CheckGetDataTypeLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(DataTypeLibraryReferencePropertyName);
			}

			// The library reference check is fully delegated to the base
			// SoftwareComponentsLibraryReference check.
			bool ret = CheckGetSoftwareComponentsLibraryReference(errorHandling, messages);

			return ret;
		}

		/// <summary>
		/// Checks Encoding 
		/// </summary>
		internal bool CheckGetEncoding(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to EncodingGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(EncodingPropertyName);
			}

			bool ret = CheckEncoding(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetEncoding(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(EncodingPropertyName, DataTypeEntityType[EncodingPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks Encoding
		/// </summary>
		public bool CheckGetEncoding (params EntityMessageContainer[] messages)
		{
			return CheckGetEncoding (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks IsAllowNaNAvailable 
		/// </summary>
		internal bool CheckGetIsAllowNaNAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to IsAllowNaNAvailableGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(IsAllowNaNAvailablePropertyName);
			}

			bool ret = CheckIsAllowNaNAvailable(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetIsAllowNaNAvailable(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(IsAllowNaNAvailablePropertyName, DataTypeEntityType[IsAllowNaNAvailablePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks IsAllowNaNAvailable
		/// </summary>
		public bool CheckGetIsAllowNaNAvailable (params EntityMessageContainer[] messages)
		{
			return CheckGetIsAllowNaNAvailable (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks IsEncodingAvailable 
		/// </summary>
		internal bool CheckGetIsEncodingAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to IsEncodingAvailableGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(IsEncodingAvailablePropertyName);
			}

			bool ret = CheckIsEncodingAvailable(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetIsEncodingAvailable(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(IsEncodingAvailablePropertyName, DataTypeEntityType[IsEncodingAvailablePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks IsEncodingAvailable
		/// </summary>
		public bool CheckGetIsEncodingAvailable (params EntityMessageContainer[] messages)
		{
			return CheckGetIsEncodingAvailable (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks IsMaxValueAvailable 
		/// </summary>
		internal bool CheckGetIsMaxValueAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to IsMaxValueAvailableGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(IsMaxValueAvailablePropertyName);
			}

			bool ret = CheckIsMaxValueAvailable(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetIsMaxValueAvailable(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(IsMaxValueAvailablePropertyName, DataTypeEntityType[IsMaxValueAvailablePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks IsMaxValueAvailable
		/// </summary>
		public bool CheckGetIsMaxValueAvailable (params EntityMessageContainer[] messages)
		{
			return CheckGetIsMaxValueAvailable (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks IsMinValueAvailable 
		/// </summary>
		internal bool CheckGetIsMinValueAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to IsMinValueAvailableGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(IsMinValueAvailablePropertyName);
			}

			bool ret = CheckIsMinValueAvailable(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetIsMinValueAvailable(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(IsMinValueAvailablePropertyName, DataTypeEntityType[IsMinValueAvailablePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks IsMinValueAvailable
		/// </summary>
		public bool CheckGetIsMinValueAvailable (params EntityMessageContainer[] messages)
		{
			return CheckGetIsMinValueAvailable (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks MaxValue 
		/// </summary>
		internal bool CheckGetMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to MaxValueGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(MaxValuePropertyName);
			}

			bool ret = CheckMaxValue(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetMaxValue(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(MaxValuePropertyName, DataTypeEntityType[MaxValuePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks MaxValue
		/// </summary>
		public bool CheckGetMaxValue (params EntityMessageContainer[] messages)
		{
			return CheckGetMaxValue (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks MinValue 
		/// </summary>
		internal bool CheckGetMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to MinValueGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(MinValuePropertyName);
			}

			bool ret = CheckMinValue(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetMinValue(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(MinValuePropertyName, DataTypeEntityType[MinValuePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks MinValue
		/// </summary>
		public bool CheckGetMinValue (params EntityMessageContainer[] messages)
		{
			return CheckGetMinValue (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks Name 
		/// </summary>
		internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// The name belongs to the data type, so reading it needs an available entity type,
			// like every other forwarded property.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}

			bool ret = CheckName(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetName(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(NamePropertyName, DataTypeEntityType[NamePropertyName]);
				}
			}

			// InternalCheckGetName in this class always returns true, so this step never changes
			// the result here.
			ret = ret && InternalCheckGetName(errorHandling, messages);

			return ret;
		}
		/// <summary>
		/// Checks Name
		/// </summary>
		public override bool CheckGetName (params EntityMessageContainer[] messages)
		{
			return CheckGetName (ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks Scaling 
		/// </summary>
		internal bool CheckGetScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			// Same forwarding pattern, keyed to ScalingGui.
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(ScalingPropertyName);
			}

			bool ret = CheckScaling(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckGetScaling(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(ScalingPropertyName, DataTypeEntityType[ScalingPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks Scaling
		/// </summary>
		public bool CheckGetScaling (params EntityMessageContainer[] messages)
		{
			return CheckGetScaling (ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckIsAllowNaNAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to IsAllowNaNAvailable.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("IsAllowNaNAvailable", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsAllowNaNAvailable");
							PropertyErrorMessages.Append(IsAllowNaNAvailablePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsAllowNaNAvailable", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckIsEncodingAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to IsEncodingAvailable.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("IsEncodingAvailable", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsEncodingAvailable");
							PropertyErrorMessages.Append(IsEncodingAvailablePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsEncodingAvailable", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckIsMaxValueAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to IsMaxValueAvailable.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("IsMaxValueAvailable", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsMaxValueAvailable");
							PropertyErrorMessages.Append(IsMaxValueAvailablePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsMaxValueAvailable", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckIsMinValueAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to IsMinValueAvailable.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("IsMinValueAvailable", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsMinValueAvailable");
							PropertyErrorMessages.Append(IsMinValueAvailablePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsMinValueAvailable", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to MaxValue.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("MaxValue", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MaxValue");
							PropertyErrorMessages.Append(MaxValuePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MaxValue", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to MinValue.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("MinValue", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MinValue");
							PropertyErrorMessages.Append(MinValuePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MinValue", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to Name. NamePropertyName comes from the base
			// class.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("Name", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
							PropertyErrorMessages.Append(NamePropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region Checks the property.

		/// <summary>
		/// Checks whether the property is OK.
		/// </summary>
		private bool CheckScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Same availability pattern, keyed to Scaling.
			bool ret = CheckGetDataTypeEntityType(errorHandling, messages);
			
			if (ret)
			{
				if (DataTypeEntityType == null)
				{
					ret = false;
					switch (errorHandling)
					{
						case ErrorHandlingEnum.ExceptionOnFail:
							throw new PropertyNotAvailableException("Scaling", "DataTypeEntityType");
						case ErrorHandlingEnum.InProviderOnFail:
							string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Scaling");
							PropertyErrorMessages.Append(ScalingPropertyName, message);
							break;
					}
					if (messages != null && messages.Length > 0)
					{
						messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Scaling", "DataTypeEntityType"));
					}
				}
			}

			return ret;
		}

		#endregion

		#region CheckSet Property

		/// <summary>
		/// Checks AllowNaN WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetAllowNaN(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(AllowNaNPropertyName);
			}

			// Writability is checked first. Because of short-circuiting, a read-only part never
			// asks the entity type or the data type.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckAllowNaN(errorHandling, messages);

			if (ret)
			{
				// The data type validates the new value. This part adds only the writability and
				// availability checks.
				ret = ret && DataTypeEntityType.CheckSetAllowNaN(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					// The data type's own provider message for the same key is copied, so the Gui
					// shows its reason.
					PropertyErrorMessages.Append(AllowNaNPropertyName, DataTypeEntityType[AllowNaNPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks AllowNaN
		/// </summary>
		public bool CheckSetAllowNaN(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetAllowNaN(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks ArrayWidth WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(ArrayWidthPropertyName);
			}

			// Same order as CheckSetAllowNaN: writable, then available, then the data type's own
			// value check.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckArrayWidth(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetArrayWidth(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(ArrayWidthPropertyName, DataTypeEntityType[ArrayWidthPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks ArrayWidth
		/// </summary>
		public bool CheckSetArrayWidth(int? value, params EntityMessageContainer[] messages)
		{
			return CheckSetArrayWidth(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks BaseType WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetBaseType(BaseTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(BaseTypePropertyName);
			}

			// Same order, for BaseType.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckBaseType(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetBaseType(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(BaseTypePropertyName, DataTypeEntityType[BaseTypePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks BaseType
		/// </summary>
		public bool CheckSetBaseType(BaseTypeEnum value, params EntityMessageContainer[] messages)
		{
			return CheckSetBaseType(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks DataTypeEntityType
		/// </summary>
		public bool CheckSetDataTypeEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value, params EntityMessageContainer[] messages)
		{
			return CheckSetDataTypeEntityType(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks DataTypeEntityType WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetDataTypeEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(DataTypeEntityTypePropertyName);
			}

			// No availability check here, because this call is what assigns the entity type. Only
			// writability and the base-class rule apply.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckSetSoftwareComponentsEntityType(value, errorHandling, messages);

			return ret;
		}

		/// <summary>
		/// Checks DataTypeLibraryReference
		/// </summary>
		public bool CheckSetDataTypeLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetDataTypeLibraryReference(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks DataTypeLibraryReference WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetDataTypeLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(DataTypeLibraryReferencePropertyName);
			}

			// The library reference is checked only for writability and by the base-class rule.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckSetSoftwareComponentsLibraryReference(value, errorHandling, messages);

			return ret;
		}

		/// <summary>
		/// Checks Encoding WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetEncoding(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(EncodingPropertyName);
			}

			// Same order, for Encoding.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckEncoding(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetEncoding(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(EncodingPropertyName, DataTypeEntityType[EncodingPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks Encoding
		/// </summary>
		public bool CheckSetEncoding(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetEncoding(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks MaxValue WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(MaxValuePropertyName);
			}

			// Same order, for MaxValue. Whether a null limit is accepted is decided by the data
			// type.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckMaxValue(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetMaxValue(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(MaxValuePropertyName, DataTypeEntityType[MaxValuePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks MaxValue
		/// </summary>
		public bool CheckSetMaxValue(Limit? value, params EntityMessageContainer[] messages)
		{
			return CheckSetMaxValue(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks MinValue WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(MinValuePropertyName);
			}

			// Same order, for MinValue.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckMinValue(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetMinValue(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(MinValuePropertyName, DataTypeEntityType[MinValuePropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks MinValue
		/// </summary>
		public bool CheckSetMinValue(Limit? value, params EntityMessageContainer[] messages)
		{
			return CheckSetMinValue(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks Name WITHOUT SHOUTING ALOUD
		/// </summary>
		internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(NamePropertyName);
			}

			// The data type's name rules run before this part's own rules, which include the C
			// identifier check.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckName(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetName(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(NamePropertyName, DataTypeEntityType[NamePropertyName]);
				}
			}

			// InternalCheckSetName adds the generic base rules and the C identifier rule to the
			// data type's checks.
			ret = ret && InternalCheckSetName(value, errorHandling, messages);

			return ret;
		}
		/// <summary>
		/// Checks Name
		/// </summary>
		public override bool CheckSetName(params EntityMessageContainer[] messages)
		{
			// Without a value, only writability and availability can be checked. No name rules
			// run.
			bool ret = CheckIsWriteable (ErrorHandlingEnum.SilentOnFail, messages);
			ret = ret && CheckName (ErrorHandlingEnum.SilentOnFail, messages);
			return ret;
		}
		/// <summary>
		/// Checks Name
		/// </summary>
		public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetName(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		/// <summary>
		/// Checks Scaling WITHOUT SHOUTING ALOUD
		/// </summary>
		internal bool CheckSetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		
			if (errorHandling == ErrorHandlingEnum.InProviderOnFail)
			{
				PropertyErrorMessages.Remove(ScalingPropertyName);
			}

			// Same order, for Scaling.
			bool ret = CheckIsWriteable(errorHandling, messages);
			ret = ret && CheckScaling(errorHandling, messages);

			if (ret)
			{
				ret = ret && DataTypeEntityType.CheckSetScaling(value, errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.InProviderOnFail)
				{
					PropertyErrorMessages.Append(ScalingPropertyName, DataTypeEntityType[ScalingPropertyName]);
				}
			}

			return ret;
		}
		/// <summary>
		/// Checks Scaling
		/// </summary>
		public bool CheckSetScaling(ScalingPart value, params EntityMessageContainer[] messages)
		{
			return CheckSetScaling(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Properties DataTypeEntityType (in SoftwareSystemEntityPart)

        /// <summary>
        /// This Property is Content-Browsable and Read-Only.
        /// </summary>
		public DataType DataTypeEntityTypeGui
        {
            get
            {
				DataType value;
				// The Gui getter reports a missing entity type in the provider and returns null
				// instead of throwing.
				TryGetDataTypeEntityType(out value, ErrorHandlingEnum.InProviderOnFail);
                return value;
            }
        }

		/// <summary>
		/// DataTypeEntityType
		/// </summary>
		public DataType DataTypeEntityType
		{
			get
			{
				DataType value;
				// Throws when the entity type is unavailable. Most forwarding methods here depend
				// on this getter.
				TryGetDataTypeEntityType(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				// Setting goes through writability and base-class checks and throws on failure.
				TrySetDataTypeEntityType (value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		#endregion

		#region Properties DataTypeLibraryReference (in SoftwareSystemEntityPart)

		/// <summary>
		/// DataTypeLibraryReference
		/// </summary>
		public ObjectReference DataTypeLibraryReference
		{
			get
			{
				ObjectReference value;
				// Throws when the library reference check fails.
				TryGetDataTypeLibraryReference(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetDataTypeLibraryReference(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		public DataType DataTypeLibraryReferenceTarget
		{
			get
			{
				ObjectReference value;
				TryGetDataTypeLibraryReference(out value, ErrorHandlingEnum.ExceptionOnFail);
				// The "as" cast yields null when the reference target is not a DataType.
				return value != null ? value.Target as DataType : null;
			}
		}

		#endregion

		#region !!! Manual !!! Deep- and shallow copy

		/// <summary>
		/// deep copying
		/// </summary>
		/// <param name="copyProtocol">protocol</param>
		/// <returns>deep copy</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to their copies. Returning an existing copy keeps
			// shared references shared and stops recursion on cycles.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// The copy constructor does not attach the change listener. InitializeByORMapper on
			// the next line does.
			DataTypePart p = new DataTypePart(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is set up as if loaded: subsetted roles and the change listener are
			// initialized there.
			p.InitializeByORMapper();
			return p;
		}
		#endregion

		#region Properties Encoding

		/// <summary>
		/// Encoding
		/// </summary>
		[Category("Debug")]
		public string Encoding
		{
			get
			{
				string value;
				// Encoding is read from the data type; a missing entity type throws.
				TryGetEncoding(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetEncoding(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		/// <summary>
		/// This Property is Content-Browsable and Read-Only.
		/// </summary>
		[Category("Content")]
		public string EncodingGui
		{
			get 
			{
				string value;
				// The Gui getter returns null with a provider message on failure.
				TryGetEncoding(out value, ErrorHandlingEnum.InProviderOnFail);
				return value;
			}

			set
			{
				TrySetEncoding(value, ErrorHandlingEnum.InProviderOnFail);
			}
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetAllowNaN()
		{
			// Called only after CheckGetAllowNaN succeeded, so the entity type is present.
			return DataTypeEntityType.AllowNaN;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private int? GetArrayWidth()
		{
			// Called only after a successful availability check.
			return DataTypeEntityType.ArrayWidth;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private BaseTypeEnum GetBaseType()
		{
			// Called only after a successful availability check.
			return DataTypeEntityType.BaseType;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private DataType GetDataTypeEntityType()
		{
			// Notification message:
			// type is set to [SoftwareComponentsEntityType]

			return (DataType)this.SoftwareComponentsEntityType;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private ObjectReference GetDataTypeLibraryReference()
		{
			// Notification message:
			// type is set to [SoftwareComponentsLibraryReference]

			return this.SoftwareComponentsLibraryReference;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private string GetEncoding()
		{
			// Called only after a successful availability check.
			return DataTypeEntityType.Encoding;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetIsAllowNaNAvailable()
		{
			return DataTypeEntityType.IsAllowNaNAvailable;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetIsEncodingAvailable()
		{
			return DataTypeEntityType.IsEncodingAvailable;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetIsMaxValueAvailable()
		{
			return DataTypeEntityType.IsMaxValueAvailable;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetIsMinValueAvailable()
		{
			return DataTypeEntityType.IsMinValueAvailable;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private Limit? GetMaxValue()
		{
			return DataTypeEntityType.MaxValue;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private Limit? GetMinValue()
		{
			return DataTypeEntityType.MinValue;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private string GetName()
		{
			// The part's name is the data type's name, so renaming the part renames its data type.
			return DataTypeEntityType.Name;
		}

		#endregion

		#region Gets the property.

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private ScalingPart GetScaling()
		{
			return DataTypeEntityType.Scaling;
		}

		#endregion

		#region basic Initialization for all constructors

		/// <summary>
		/// Initializes 
		/// </summary>
		private void InitializeByConstructor()
		{
			// Only the exact type initializes here. A derived type's constructor body runs after
			// this one and has to do its own initialization.
			if (this.GetType() == typeof(DataTypePart))
			{
				InitializeSubsettedRolls();
			}

			// Persistence is registered only for the exact type, after the subsetted roles are set
			// up.
			if (this.GetType() == typeof(DataTypePart))
			{
				MakePersistent();
			}
		}

		/// <summary>
		/// Additional initialization specific to the ORMapper
		/// </summary>
		public override void InitializeByORMapper()
		{
			// Let baseclass initialize first
			base.InitializeByORMapper();

			// initializing
			if (this.GetType() == typeof(DataTypePart))
			{
				// Subsetted roles are set only for the exact type, as in the constructor path.
				InitializeSubsettedRolls();
			}
			// The ORMapper constructor attaches no listener, so loaded and deep-copied objects get
			// theirs here.
			UpdateInternalStructureChangedListeners();
		}

		#endregion

		#region Check-Method specification of the switch subsetting.

		/// <summary>
		/// Checks DataType as subsetting of SoftwareComponentsEntityType via SoftwareSystemEntityType
		/// </summary>
		internal bool InternalCheckGetDataTypeEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Confirms that the base SoftwareComponentsEntityType is usable as this part's
			// DataTypeEntityType. Reporting follows errorHandling.
			return CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType>(SoftwareComponentsEntityType, "SoftwareComponentsEntityType", "DataTypeEntityType", this, errorHandling, messages);
		}

		#endregion

		internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Names of data type parts impose no extra read condition beyond the data type's own.
			return true;
		}

		#region Properties IsAllowNaNAvailable

		/// <summary>
		/// IsAllowNaNAvailable
		/// </summary>
		public bool IsAllowNaNAvailable
		{
			get
			{
				bool value;
				// Read-only; throws when the entity type is unavailable.
				TryGetIsAllowNaNAvailable(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
		}

		#endregion

		#region Properties IsEncodingAvailable

		/// <summary>
		/// IsEncodingAvailable
		/// </summary>
		public bool IsEncodingAvailable
		{
			get
			{
				bool value;
				// Read-only; throws when the entity type is unavailable.
				TryGetIsEncodingAvailable(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
		}

		#endregion

		#region Properties IsMaxValueAvailable

		/// <summary>
		/// IsMaxValueAvailable
		/// </summary>
		public bool IsMaxValueAvailable
		{
			get
			{
				bool value;
				// Read-only; throws when the entity type is unavailable.
				TryGetIsMaxValueAvailable(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
		}

		#endregion

		#region Properties IsMinValueAvailable

		/// <summary>
		/// IsMinValueAvailable
		/// </summary>
		public bool IsMinValueAvailable
		{
			get
			{
				bool value;
				// Read-only; throws when the entity type is unavailable.
				TryGetIsMinValueAvailable(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
		}

		#endregion

		#region Properties MaxValue

		/// <summary>
		/// MaxValue
		/// </summary>
		[Category("Debug")]
		public Limit? MaxValue
		{
			get
			{
				Limit? value;
				// Throws on failure; a null result is the data type's own value.
				TryGetMaxValue(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetMaxValue(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		/// <summary>
		/// This Property is Content-Browsable and Read-Only.
		/// </summary>
		[Category("Content")]
		public Limit? MaxValueGui
		{
			get 
			{
				Limit? value;
				// On failure this returns null, which looks the same as an unset limit. Only the
				// provider message tells them apart.
				TryGetMaxValue(out value, ErrorHandlingEnum.InProviderOnFail);
				return value;
			}

			set
			{
				TrySetMaxValue(value, ErrorHandlingEnum.InProviderOnFail);
			}
		}

		#endregion

		#region Properties MinValue

		/// <summary>
		/// MinValue
		/// </summary>
		[Category("Debug")]
		public Limit? MinValue
		{
			get
			{
				Limit? value;
				TryGetMinValue(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetMinValue(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		/// <summary>
		/// This Property is Content-Browsable and Read-Only.
		/// </summary>
		[Category("Content")]
		public Limit? MinValueGui
		{
			get 
			{
				Limit? value;
				// On failure this returns null, which looks the same as an unset limit.
				TryGetMinValue(out value, ErrorHandlingEnum.InProviderOnFail);
				return value;
			}

			set
			{
				TrySetMinValue(value, ErrorHandlingEnum.InProviderOnFail);
			}
		}

		#endregion

		#region Properties Name

		///<summary>
		///Name of the instance.
		///</summary>
		[Category("Debug")]
		public override string Name
        {
            get
            {
				string value;
				// Throws when the entity type or the name check fails.
				TryGetName(out value, ErrorHandlingEnum.ExceptionOnFail);
                return value;
            }
            set
            {
				TrySetName(value, ErrorHandlingEnum.ExceptionOnFail);
            }
        }

		///<summary>
		///Gui-Name of the instance.
		///</summary>
		[GlobalizedCategory("General")]
		public override string NameGui
        {
            get
            {
				string value;
				// The Gui name does not throw; failures appear in the provider under
				// NamePropertyName.
				TryGetName(out value, ErrorHandlingEnum.InProviderOnFail);
                return value;
            }
            set
            {
				TrySetName(value, ErrorHandlingEnum.InProviderOnFail);
            }
        }

		#endregion

		#region IUpdateableEntityPart members

		/// <summary>
		/// access to PropertyChangedWrapperItems in order to inform container Nameable about the
		/// propagation of the PropertyChanged-event of wrapped entities.
		/// </summary>
		internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			get
			{
				// The base entries are always kept. The forwarded entries are added only when an
				// entity type is available.
				List<PropertyEventWrapperItem> list = new List<PropertyEventWrapperItem>(
					base.PropertyChangedWrapperItems);
				if (CheckGetDataTypeEntityType())
				{
					// inform container about properties, which shall be evaluated in
					// GetPropertyWithNotification or SetPropertyWithNotification:
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "AllowNaN", "AllowNaN"));
					// Each entry maps a data type property to the same-named property of this
					// part, so changes on the data type appear as changes here.
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "ArrayWidth", "ArrayWidth"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "BaseType", "BaseType"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "Encoding", "Encoding"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "IsAllowNaNAvailable", "IsAllowNaNAvailable"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "IsEncodingAvailable", "IsEncodingAvailable"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "IsMaxValueAvailable", "IsMaxValueAvailable"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "IsMinValueAvailable", "IsMinValueAvailable"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "MaxValue", "MaxValue"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "MinValue", "MinValue"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "Name", "Name"));
					list.Add(new PropertyEventWrapperItem(
						DataTypeEntityType, "Scaling", "Scaling"));					
				}
				// Without an entity type the list holds only the base entries.
				return list;
			}
		}
		#endregion

		#region Properties Scaling

		/// <summary>
		/// Scaling
		/// </summary>
		public ScalingPart Scaling
		{
			get
			{
				ScalingPart value;
				// Throws when the entity type is unavailable.
				TryGetScaling(out value, ErrorHandlingEnum.ExceptionOnFail);
				return value;
			}
			set
			{
				TrySetScaling(value, ErrorHandlingEnum.ExceptionOnFail);
			}
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetAllowNaN(bool value)
		{
            // No check is done here. A missing entity type throws from the getter, so callers go
            // through TrySetAllowNaN.
            DataTypeEntityType.SetAllowNaN(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetArrayWidth(int? value)
		{
            // Unchecked forward to the data type.
            DataTypeEntityType.SetArrayWidth(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetBaseType(BaseTypeEnum value)
		{
            // Unchecked forward to the data type.
            DataTypeEntityType.SetBaseType(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetDataTypeEntityType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value)
		{
			// An unchanged reference raises no notification.
			if (this.SoftwareComponentsEntityType != value)
			{
				this.SoftwareComponentsEntityType = value;
				// The notification uses the public property name, not the base
				// SoftwareComponentsEntityType name.
				NotifyPropertyChanged("DataTypeEntityType");
			}
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetDataTypeLibraryReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			// An unchanged reference raises no notification.
			if (this.SoftwareComponentsLibraryReference != value)
			{
				this.SoftwareComponentsLibraryReference = value;
				NotifyPropertyChanged("DataTypeLibraryReference");
			}
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetEncoding(string value)
		{
            // Unchecked forward to the data type.
            DataTypeEntityType.SetEncoding(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetMaxValue(Limit? value)
		{
            // Unchecked forward to the data type.
            DataTypeEntityType.SetMaxValue(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetMinValue(Limit? value)
		{
            // Unchecked forward to the data type.
            DataTypeEntityType.SetMinValue(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal override void SetName(string value)
		{
            // Renaming the part renames the shared data type, so every part that uses it sees the
            // new name.
            DataTypeEntityType.SetName(value);
		}

		#endregion

		#region Sets the property.

		/// <summary>
		/// Sets the property.
		/// 
		/// This method is intended for internal use only and shall not be invoked by code.
		/// </summary>
		internal void SetScaling(ScalingPart value)
		{
            // Unchecked forward to the data type.
            DataTypeEntityType.SetScaling(value);
		}

		#endregion

		#region !!! Manual !!! Deep- and shallow copy

		/// <summary>
		/// shallow copying
		/// </summary>
		/// <returns>shallow copy</returns>
		public override object ShallowCopy()
		{
			// A shallow copy uses no copy protocol, so shared references are not tracked.
			DataTypePart p = new DataTypePart(this, CopyKind.ShallowCopy, null);
			// The shallow copy is initialized from the source rather than through
			// InitializeByORMapper, so the listener is not attached by this method.
			p.InitializeShallowCopy(this);
			return p;
		}
		#endregion


		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetAllowNaN(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The result starts as success and is cleared only when the check fails.
			bool ret = true;
			if (CheckGetAllowNaN(errorHandling, messages))
			{
				value = GetAllowNaN();
			}
			else
			{
				ret = false;
				// False on failure cannot be told apart from a real false except by the return
				// value.
				value = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetAllowNaN(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetAllowNaN(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetArrayWidth(out int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetArrayWidth(errorHandling, messages))
			{
				value = GetArrayWidth();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as an unset array width.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetArrayWidth(out int? value, params EntityMessageContainer[] messages)
		{
			return TryGetArrayWidth(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetBaseType(out BaseTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetBaseType(errorHandling, messages))
			{
				value = GetBaseType();
			}
			else
			{
				ret = false;
				// On failure BaseType falls back to float32. Callers have to use the return value
				// to tell this from a real float32.
				value = BaseTypeEnum.float32;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetBaseType(out BaseTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TryGetBaseType(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetDataTypeEntityType(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetDataTypeEntityType(errorHandling, messages))
			{
				value = GetDataTypeEntityType();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as no entity type.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetDataTypeEntityType(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value, params EntityMessageContainer[] messages)
		{
			return TryGetDataTypeEntityType(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetDataTypeLibraryReference (out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetDataTypeLibraryReference (errorHandling, messages))
			{
				value = GetDataTypeLibraryReference ();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as no reference.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetDataTypeLibraryReference (out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetDataTypeLibraryReference (out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetEncoding(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetEncoding(errorHandling, messages))
			{
				value = GetEncoding();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as an unset encoding.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetEncoding(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetEncoding(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetIsAllowNaNAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetIsAllowNaNAvailable(errorHandling, messages))
			{
				value = GetIsAllowNaNAvailable();
			}
			else
			{
				ret = false;
				// Reports not available when the check fails.
				value = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetIsAllowNaNAvailable(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetIsAllowNaNAvailable(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetIsEncodingAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetIsEncodingAvailable(errorHandling, messages))
			{
				value = GetIsEncodingAvailable();
			}
			else
			{
				ret = false;
				// Reports not available when the check fails.
				value = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetIsEncodingAvailable(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetIsEncodingAvailable(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetIsMaxValueAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetIsMaxValueAvailable(errorHandling, messages))
			{
				value = GetIsMaxValueAvailable();
			}
			else
			{
				ret = false;
				// Reports not available when the check fails.
				value = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetIsMaxValueAvailable(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetIsMaxValueAvailable(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetIsMinValueAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetIsMinValueAvailable(errorHandling, messages))
			{
				value = GetIsMinValueAvailable();
			}
			else
			{
				ret = false;
				// Reports not available when the check fails.
				value = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetIsMinValueAvailable(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetIsMinValueAvailable(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetMaxValue(out Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetMaxValue(errorHandling, messages))
			{
				value = GetMaxValue();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as an unset limit.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetMaxValue(out Limit? value, params EntityMessageContainer[] messages)
		{
			return TryGetMaxValue(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetMinValue(out Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetMinValue(errorHandling, messages))
			{
				value = GetMinValue();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as an unset limit.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetMinValue(out Limit? value, params EntityMessageContainer[] messages)
		{
			return TryGetMinValue(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetName(errorHandling, messages))
			{
				value = GetName();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as an unset name.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public override bool TryGetName(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetName(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to get the property.

		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TryGetScaling(out ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			if (CheckGetScaling(errorHandling, messages))
			{
				value = GetScaling();
			}
			else
			{
				ret = false;
				// Null on failure looks the same as no scaling.
				value = null;
			}
			return ret;
		}
		/// <summary>
		/// Tries to get the property.
		/// </summary>
		/// <param name="value">If the method succeeds, <paramref name="value"/> set to the property of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType"></see></param>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TryGetScaling(out ScalingPart value, params EntityMessageContainer[] messages)
		{
			return TryGetScaling(out value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetAllowNaN(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// The value is written only after every check passes. A failed check leaves the data
			// type unchanged.
			if (CheckSetAllowNaN(value, errorHandling, messages))
			{
				SetAllowNaN(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetAllowNaN(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetAllowNaN(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// Write only after the checks pass.
			if (CheckSetArrayWidth(value, errorHandling, messages))
			{
				SetArrayWidth(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetArrayWidth(int? value, params EntityMessageContainer[] messages)
		{
			return TrySetArrayWidth(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetBaseType(BaseTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// Write only after the checks pass.
			if (CheckSetBaseType(value, errorHandling, messages))
			{
				SetBaseType(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetBaseType(BaseTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TrySetBaseType(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetDataTypeEntityType (torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// The assignment and its notification happen only after the checks pass.
			if (CheckSetDataTypeEntityType (value, errorHandling, messages))
			{
				SetDataTypeEntityType (value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetDataTypeEntityType (torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType value, params EntityMessageContainer[] messages)
		{
			return TrySetDataTypeEntityType (value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetDataTypeLibraryReference (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// The assignment and its notification happen only after the checks pass.
			if (CheckSetDataTypeLibraryReference (value, errorHandling, messages))
			{
				SetDataTypeLibraryReference (value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetDataTypeLibraryReference (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetDataTypeLibraryReference (value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetEncoding(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// Write only after the checks pass.
			if (CheckSetEncoding(value, errorHandling, messages))
			{
				SetEncoding(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetEncoding(string value, params EntityMessageContainer[] messages)
		{
			return TrySetEncoding(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// Write only after the checks pass.
			if (CheckSetMaxValue(value, errorHandling, messages))
			{
				SetMaxValue(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetMaxValue(Limit? value, params EntityMessageContainer[] messages)
		{
			return TrySetMaxValue(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// Write only after the checks pass.
			if (CheckSetMinValue(value, errorHandling, messages))
			{
				SetMinValue(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetMinValue(Limit? value, params EntityMessageContainer[] messages)
		{
			return TrySetMinValue(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// The name is written to the data type only after the data type's rules and this
			// part's identifier rule pass.
			if (CheckSetName(value, errorHandling, messages))
			{
				SetName(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public override bool TrySetName(string value, params EntityMessageContainer[] messages)
		{
			return TrySetName(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion

		#region Tries to set the property.

		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		private bool TrySetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			// Write only after the checks pass.
			if (CheckSetScaling(value, errorHandling, messages))
			{
				SetScaling(value);
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Tries to set the property.
		/// </summary>
		/// <returns><see langword="True"></see> if the method succeeded, <see langword="false"></see>, else</returns>
		public bool TrySetScaling(ScalingPart value, params EntityMessageContainer[] messages)
		{
			return TrySetScaling(value, ErrorHandlingEnum.SilentOnFail, messages);
		}

		#endregion
	}
}
