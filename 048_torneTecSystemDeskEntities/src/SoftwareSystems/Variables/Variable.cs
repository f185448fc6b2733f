using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
	[Serializable]
	public partial class Variable : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement,
		torneTec.SystemDesk.Entities.SoftwareSystems.Variables.IVariable,
		torneTec.SystemDesk.Entities.EntityFoundation.IPropertyDialogElement
	{
		#region generated code
		#region fields

		private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart dataType = null;
		private System.Guid dataTypeId = System.Guid.Empty;
		private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart scaling = null;
		private System.Guid scalingId = System.Guid.Empty;
		#endregion fields

		#region constructors
		/// <summary>
		/// Initializes a new instance of the torneTec.SystemDesk.Entities.SoftwareSystems.Variables.Variable class.
		/// </summary>
		protected Variable(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity owner) : 
				base(name, (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)null)
		{
			dataType = null;
			scaling = null;
			InitializeByConstructor();
		}
		/// <summary>
		/// Initializes a new, unnamed variable wrapped by the given element (a calibration or
		/// measurement value); the wrapper takes it as its own child.
		/// </summary>
		public Variable(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) :
				this(string.Empty, owner as torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity)
		{
		}
		#endregion constructors
		
		///<summary>
		/// Initializes a new instance of the torneTec.SystemDesk.Entities.SoftwareSystems.Variables.Variable class. 
		/// This function is used for nested elements that are owned by the entity to initialize.
		/// The owner of the created entity is set to the specified entity to initialize.
		///</summary>
		///<param name="name">Name of the entity to create</param>
		///<param name="owner">EntityBase owning the entity to create</param>
		public Variable(string name, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart owner) 
			: this(name, owner as torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity)
		{
		}

		///<summary>
		/// Initializes a new instance of the torneTec.SystemDesk.Entities.SoftwareSystems.Variables.Variable class. 
		/// This function is used for nested elements that are owned by the entity to initialize.
		/// The owner of the created entity is set to the specified entity to initialize.
		///</summary>
		///<param name="name">Name of the entity to create</param>
		///<param name="owner">EntityBase owning the entity to create</param>
		public Variable(string name, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementType owner) 
			: this(name, owner as torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity)
		{
		}

		///<summary>
		/// Initializes a new instance of the torneTec.SystemDesk.Entities.SoftwareSystems.Variables.Variable class. 
		/// This function is used for nested elements that are owned by the entity to initialize.
		/// The owner of the created entity is set to the specified entity to initialize.
		///</summary>
		///<param name="name">Name of the entity to create</param>
		///<param name="owner">EntityBase owning the entity to create</param>
		 public Variable(string name, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IPortInterfaceElement owner) : this(name, owner as torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity)
		{
		}   
		#region properties
		#region class specific

		/// <summary>
		/// Defines the value of the debug resp. content layer property ArrayWidthGui. 
		/// </summary>
		private const string ArrayWidthPropertyName = "ArrayWidthGui";
		/// <summary>
		/// Current value of the ArrayWidth value. 
		/// </summary>
		private System.Nullable<int> arrayWidth = default(System.Nullable<int>);

		/// <summary>
		/// True only when the getter check passes, a data type part is linked and that part's
		/// entity type can be read. Reading DataType here goes through the Exception error handling
		/// path.
		/// </summary>
		public bool IsDataTypeDefined
		{
			get
			{
				return CheckGetDataType(new EntityMessageContainer[] {})
					&& DataType != null
					&& DataType.CheckGetEntityType(new EntityMessageContainer[] {});
			}
		}

		/// <summary>
		/// Kept as a separate name from IsDataTypeDefined; all override checks in this class go
		/// through it, so changing it changes every effective value at once.
		/// </summary>
		public bool IsDataTypeAvailable
		{
			get
			{
				return IsDataTypeDefined;
			}
		}

		/// <summary>
		/// Returns the effective array width: the data type's width when the data type is available
		/// and has a width, otherwise the local arrayWidth, which may be null.
		/// </summary>
		private System.Nullable<int> GetArrayWidth()
		{
			// data type overrides variable and scaling
			if (IsDataTypeAvailable
				&& DataType.CheckGetArrayWidth(new EntityMessageContainer[] {})
				&& DataType.ArrayWidth.HasValue)
			{
				return DataType.ArrayWidth;
			}
			return arrayWidth;
		}
		 
		/// <summary>
		/// Writes only the local width; the data type's width, if set, keeps overriding it for
		/// readers.
		/// </summary>
		internal void SetArrayWidth(System.Nullable<int> value)
		{
			if (!Nullable.Equals(arrayWidth, value))
			{
				arrayWidth = value;
				NotifyPropertyChanged("ArrayWidth");
			}
		}

		/// <summary>
		/// Defines the value of the debug resp. content layer property DataTypeGui. 
		/// </summary>
		private const string DataTypePropertyName = "DataTypeGui";

		/// <summary>
		/// Defines the value of the debug resp. content layer property MaxValueGui. 
		/// </summary>
		private const string MaxValuePropertyName = "MaxValueGui";
		/// <summary>
		/// Current value of the MaxValue value. 
		/// </summary>
		private System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> maxValue = default(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit>);

		/// <summary>
		/// Returns the effective maximum. A limit on a linked, available data type wins over the
		/// local field, but only if the data type actually carries a value; otherwise the local
		/// maxValue is used, which may itself be null.
		/// </summary>
		private System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> GetMaxValue()
		{
			// data type overrides variable and scaling
			if (IsDataTypeAvailable
				&& DataType.CheckGetMaxValue(new EntityMessageContainer[] {})
				&& DataType.IsMaxValueAvailable
				&& DataType.MaxValue.HasValue)
			{
				// The data type's limit is returned as is; the local maxValue stays untouched and
				// becomes visible again once the data type is removed or loses its limit.
				return DataType.MaxValue;
			}
			return maxValue;
		}
		 
		/// <summary>
		/// Stores only the local field, never the data type's limit. While a data type overrides
		/// the maximum, a set here changes nothing that MaxValue returns, yet it still raises the
		/// change notification.
		/// </summary>
		internal void SetMaxValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value)
		{
			// Nullable.Equals treats two nulls as equal, so setting null on an empty limit raises
			// no notification.
			if (!Nullable.Equals(maxValue, value))
			{
				maxValue = value;
				NotifyPropertyChanged("MaxValue");
			}
		}
		/// <summary>
		/// Defines the value of the debug resp. content layer property MinValueGui. 
		/// </summary>
		private const string MinValuePropertyName = "MinValueGui";
		/// <summary>
		/// Current value of the MinValue value. 
		/// </summary>
		private System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> minValue = default(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit>);

		/// <summary>
		/// Returns the effective minimum with the same precedence as GetMaxValue: a data type value
		/// wins only when it exists, otherwise the local minValue is used.
		/// </summary>
		private System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> GetMinValue()
		{
			// data type overrides variable and scaling
			if (IsDataTypeAvailable
				&& DataType.CheckGetMinValue(new EntityMessageContainer[] {})
				&& DataType.IsMinValueAvailable
				&& DataType.MinValue.HasValue)
			{
				return DataType.MinValue;
			}
			return minValue;
		}
		 
		/// <summary>
		/// Writes the local field only; the data type's minimum, when present, still hides this
		/// value from MinValue.
		/// </summary>
		internal void SetMinValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value)
		{
			if (!Nullable.Equals(minValue, value))
			{
				minValue = value;
				NotifyPropertyChanged("MinValue");
			}
		}
		/// <summary>
		/// Defines the value of the debug resp. content layer property ScalingGui. 
		/// </summary>
		private const string ScalingPropertyName = "ScalingGui";

		/// <summary>
		/// Returns the effective scaling: the data type's scaling when it exists, otherwise the
		/// local scaling part. Every Scaling read in this class, including the conversions,
		/// therefore sees the data type's scaling first.
		/// </summary>
		private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart GetScaling()
		{
			// data type overrides variable and scaling
			if (IsDataTypeAvailable
				&& DataType.CheckGetScaling(new EntityMessageContainer[] {})
				&& DataType.Scaling != null)
			{
				return DataType.Scaling;
			}
			return scaling;
		}
		 
		/// <summary>
		/// Compares by reference, so assigning a different part with equal content still counts as
		/// a change and notifies.
		/// </summary>
		internal void SetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value)
		{
			if (!Object.ReferenceEquals(scaling, value))
			{
				scaling = value;
				NotifyPropertyChanged("Scaling");
			}
		}
		 
		/// <summary>
		/// Defines the value of the debug resp. content layer property UnitAsStringGui. 
		/// </summary>
		private const string UnitAsStringPropertyName = "UnitAsStringGui";
		/// <summary>
		/// Current value of the UnitAsString value. 
		/// </summary>
		private string unitAsString = string.Empty;

		/// <summary>
		/// Returns the unit text from the effective scaling's unit when there is one, otherwise the
		/// local unitAsString, which starts as an empty string.
		/// </summary>
		private string GetUnitAsString()
		{
			// scaling overrides variable
			if (CheckGetScaling(new EntityMessageContainer[] {})
				&& Scaling != null
				&& Scaling.CheckGetUnit(new EntityMessageContainer[] {})
				&& Scaling != null
				&& Scaling.Unit != null)
			{
				return Scaling.Unit.ToString();
			}
			return unitAsString;
		}
		 
		/// <summary>
		/// Unlike the other setters there is no equality check, so every assignment raises a change
		/// notification, even with the same text.
		/// </summary>
		internal void SetUnitAsString(string value)
		{
			unitAsString = value;
			NotifyPropertyChanged("UnitAsString");
		}
		
		/// <summary>
		/// Reads and writes the entity's Owner directly; the notification is raised under this
		/// property's name, and only on a change of reference.
		/// </summary>
		internal torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity ObserverPortDataElement
		{
			get
			{
				return Owner;
			}
			set
			{
				if (!torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity.ReferenceEquals(Owner, value))
				{
					Owner = value;
					NotifyPropertyChanged("ObserverPortDataElement");
				}
			}
		}

		/// <summary>
		/// Creates a new DataTypePart for the given type and assigns it through DataType with
		/// Exception error handling; once linked, its limits, width and scaling override the local
		/// values.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart SetDataTypeInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType dataType)
		{
			torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart tmp = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart(dataType);
			DataType = tmp;
			return tmp;
		}
		
		/// <summary>
		/// Links an empty data type part; whether it overrides anything depends on what is later
		/// set on that part.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart SetNewDataType()
		{
			torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart tmp = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart();
			DataType = tmp;
			return tmp;
		}
		
		/// <summary>
		/// Wraps the scaling type in a new ScalingPart only to run the set check; the part is not
		/// stored, and nothing is changed.
		/// </summary>
		public bool CheckSetScalingInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType scaling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetScalingInstance(scaling, ErrorHandlingEnum.MessageList, messages);
		}

		internal bool CheckSetScalingInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType scaling, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// The temporary part exists just so the check sees the same argument type as a real
			// set.
			torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart tmp = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart(scaling);
			return CheckSetScaling(tmp, errorHandling, messages);
		}
		
		/// <summary>
		/// Wraps the type in a new part and assigns it through Scaling, so a non-writeable entity
		/// throws; the new part is returned to the caller.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart SetScalingInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType scaling)
		{
			torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart tmp = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart(scaling);
			Scaling = tmp;
			return tmp;
		}
		
		/// <summary>
		/// Checks whether an empty scaling part could be assigned, without assigning it.
		/// </summary>
		public bool CheckSetNewScaling(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetNewScaling(ErrorHandlingEnum.MessageList, messages);
		}

		internal bool CheckSetNewScaling(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart tmp = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart();
			return CheckSetScaling(tmp, errorHandling, messages);
		}
		
		/// <summary>
		/// Assigns a new empty scaling part through Scaling and returns it so the caller can fill
		/// it in.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart SetNewScaling()
		{
			torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart tmp = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart();
			Scaling = tmp;
			return tmp;
		}

		/// <summary>
		/// Reads the effective MinValue and unwraps it; with no limit set, Nullable.Value throws
		/// InvalidOperationException. Callers go through the check method first, which tests
		/// HasValue.
		/// </summary>
		private double MinValueInternal
		{
			get
			{
				return MinValue.Value.Value;
			}
		}

		/// <summary>
		/// Builds a fresh Limit from the number and the inclusion flag and assigns it through
		/// MinValue, so the writeable check and Exception error handling apply.
		/// </summary>
		private void SetMinValueInternal(double internalValue, bool valueIncluded)
		{
			MinValue = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit(internalValue, valueIncluded);
		}

		/// <summary>
		/// Same as MinValueInternal: throws InvalidOperationException when no effective maximum
		/// exists.
		/// </summary>
		private double MaxValueInternal
		{
			get
			{
				return MaxValue.Value.Value;
			}
		}

		/// <summary>
		/// Assigns through MaxValue, so a non-writeable entity throws here rather than returning
		/// false.
		/// </summary>
		private void SetMaxValueInternal(double internalValue, bool valueIncluded)
		{
			MaxValue = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit(internalValue, valueIncluded);
		}

		/// <summary>
		/// Only one SetMaxValueInternal call below runs, chosen by the scaling's conversions; it
		/// assigns MaxValue and raises the notification.
		/// </summary>
		public void SetMaxValueByInternalValue(double internalValue, bool valueIncluded)
		{
			if (Scaling != null && Scaling.ScalingEntityType != null)
			{
				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					// convert internal to phys first, which represents the aspired internal value. 
					SetMaxValueInternal(Scaling.ScalingEntityType.PhysToInternalConversion.Convert(internalValue), valueIncluded);
					return;
				}

				if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					// convert phys to internal to compensate the conversion again
					SetMaxValueInternal(((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).InvertedConvert(internalValue), valueIncluded);
					return;
				}
			}
			// set the internal value to compensated unit domain
			SetMaxValueInternal(internalValue, valueIncluded);
		}

		/// <summary>
		/// Public entry point; problems are added to the given message list instead of throwing.
		/// </summary>
		public bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetMaxValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// With no effective scaling the result is just the scaling getter check, so the value is
		/// accepted unconverted. With a scaling, at least one usable conversion must exist,
		/// otherwise false.
		/// </summary>
		internal bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool returnValue = CheckGetScaling(errorHandling, messages);

			if (Scaling != null)
			{
				returnValue = returnValue && Scaling.CheckGetScalingEntityType(errorHandling, messages);
				returnValue = returnValue && Scaling.ScalingEntityType.CheckGetPhysToInternalConversion(errorHandling, messages);

				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					// The conversion check is given an empty message array, so a failing
					// conversion turns the result false without adding any message for the caller.
					returnValue = returnValue && Scaling.ScalingEntityType.PhysToInternalConversion.CheckConvert(internalValue, new EntityMessageContainer[] { /* do not report problems here for not being accessable)*/ });
				}
				else if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					// Only used when there is no phys-to-internal conversion; the reverse of the
					// internal-to-phys conversion is tried instead.
					returnValue = returnValue && ((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).CheckInvertedConvert(internalValue);
				}
				else
				{
					// A scaling without either conversion cannot express an internal value, so the
					// set is refused.
					returnValue = false;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Checks first and sets only on success, so a refused value leaves the limit unchanged.
		/// </summary>
		public bool TrySetMaxValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (CheckSetMaxValueByInternalValue(internalValue, valueIncluded, messages))
			{
				SetMaxValueByInternalValue(internalValue, valueIncluded);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirror of SetMaxValueByInternalValue for the lower limit; only one call below runs, it
		/// assigns MinValue and notifies.
		/// </summary>
		public void SetMinValueByInternalValue(double internalValue, bool valueIncluded)
		{
			if (Scaling != null && Scaling.ScalingEntityType != null)
			{
				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					// convert internal to phys first, which represents the aspired internal value. 
					SetMinValueInternal(Scaling.ScalingEntityType.PhysToInternalConversion.Convert(internalValue), valueIncluded);
					return;
				}

				if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					// convert phys to internal to compensate the conversion again
					SetMinValueInternal(((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).InvertedConvert(internalValue), valueIncluded);
					return;
				}
			}
			// set the internal value to compensated unit domain
			SetMinValueInternal(internalValue, valueIncluded);
		}

		public bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetMinValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Same rules as CheckSetMaxValueByInternalValue: no scaling means accepted, a scaling
		/// without a usable conversion means refused.
		/// </summary>
		internal bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool returnValue = CheckGetScaling(errorHandling, messages);

			if (Scaling != null)
			{
				returnValue = returnValue && Scaling.CheckGetScalingEntityType(errorHandling, messages);
				returnValue = returnValue && Scaling.ScalingEntityType.CheckGetPhysToInternalConversion(errorHandling, messages);

				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					returnValue = returnValue && Scaling.ScalingEntityType.PhysToInternalConversion.CheckConvert(internalValue, new EntityMessageContainer[] { /* do not report problems here for not being accessable)*/ });
				}
				else if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					returnValue = returnValue && ((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).CheckInvertedConvert(internalValue);
				}
				else
				{
					returnValue = false;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Sets the lower limit only after the check passes; returns false and leaves MinValue
		/// unchanged otherwise.
		/// </summary>
		public bool TrySetMinValueByInternalValue(double internalValue, bool valueIncluded, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (CheckSetMinValueByInternalValue(internalValue, valueIncluded, messages))
			{
				SetMinValueByInternalValue(internalValue, valueIncluded);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Converts the stored maximum with the effective scaling. The phys-to-internal conversion
		/// is preferred; the inverted internal-to-phys conversion is the fallback. With no scaling
		/// the stored number is returned unconverted.
		/// </summary>
		public double GetMaxValueAsInternalValue()
		{
			if (Scaling != null && Scaling.ScalingEntityType != null)
			{
				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					return Scaling.ScalingEntityType.PhysToInternalConversion.Convert(MaxValueInternal);
				}
				else if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					return ((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).InvertedConvert(MaxValueInternal);
				}
				// A scaling with neither conversion yields 0 rather than throwing; the check
				// method reports this case as false.
				return 0; // precondition on exception not met
			}
			return MaxValueInternal;
		}

		public bool CheckGetMaxValueAsInternalValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetMaxValueAsInternalValue(ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Fails early with a dedicated message when no effective maximum exists, regardless of the
		/// earlier checks, because reading MaxValueInternal would otherwise throw.
		/// </summary>
		internal bool CheckGetMaxValueAsInternalValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool returnValue = CheckGetScaling(errorHandling, messages);
			returnValue = returnValue && CheckGetMaxValue(errorHandling, messages);

			if (!MaxValue.HasValue)
			{
				this.DoErrorHandlingGetter(EntityFoundationResources.CheckGetMaxValueAsInternalValueErrorMessage, errorHandling, messages);
				return false;
			}

			if (Scaling != null)
			{
				returnValue = returnValue && Scaling.CheckGetScalingEntityType(errorHandling, messages);
				returnValue = returnValue && Scaling.ScalingEntityType.CheckGetPhysToInternalConversion(errorHandling, messages);
				
				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					// Here the caller's message array is passed on, so a conversion problem for
					// the maximum is reported, unlike the minimum variant.
					returnValue = returnValue && Scaling.ScalingEntityType.PhysToInternalConversion.CheckConvert(MaxValueInternal, messages);
				}
				else if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					returnValue = returnValue && ((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).CheckInvertedConvert(MaxValueInternal);
				}
				else
				{
					returnValue = false;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// On failure internalValue is set to 0, so callers must test the return value before using
		/// it.
		/// </summary>
		public bool TryGetMaxValueAsInternalValue(out double internalValue, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (CheckGetMaxValueAsInternalValue(messages))
			{
				internalValue = GetMaxValueAsInternalValue();
				return true;
			}
			internalValue = 0; // precondition on exception not met
			return false;
		}

		/// <summary>
		/// Lower limit counterpart of GetMaxValueAsInternalValue with the same conversion
		/// preference and the same 0 result when no conversion exists.
		/// </summary>
		public double GetMinValueAsInternalValue()
		{
			if (Scaling != null && Scaling.ScalingEntityType != null)
			{
				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					return Scaling.ScalingEntityType.PhysToInternalConversion.Convert(MinValueInternal);
				}
				else if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					return ((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).InvertedConvert(MinValueInternal);
				}
				return 0; // precondition on exception not met
			}
			return MinValueInternal;
		}

		public bool CheckGetMinValueAsInternalValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetMinValueAsInternalValue(ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Rejects an absent effective minimum up front with its own message before any conversion
		/// is attempted.
		/// </summary>
		internal bool CheckGetMinValueAsInternalValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool returnValue = CheckGetScaling(errorHandling, messages);
			returnValue = returnValue && CheckGetMinValue(errorHandling, messages);

			if (!MinValue.HasValue)
			{
				this.DoErrorHandlingGetter(EntityFoundationResources.CheckGetMinValueAsInternalValueErrorMessage, errorHandling, messages);
				return false;
			}

			if (Scaling != null)
			{
				returnValue = returnValue && Scaling.CheckGetScalingEntityType(errorHandling, messages);
				returnValue = returnValue && Scaling.ScalingEntityType.CheckGetPhysToInternalConversion(errorHandling, messages);
				
				if (Scaling.ScalingEntityType.PhysToInternalConversion != null)
				{
					// Conversion problems for the minimum are checked silently, since an empty
					// message array is passed.
					returnValue = returnValue && Scaling.ScalingEntityType.PhysToInternalConversion.CheckConvert(MinValueInternal, new EntityMessageContainer[] { /* do not report problems here for not being accessable)*/ });
				}
				else if (Scaling.ScalingEntityType.InternalToPhysConversion is IInvertableConversion)
				{
					returnValue = returnValue && ((IInvertableConversion)Scaling.ScalingEntityType.InternalToPhysConversion).CheckInvertedConvert(MinValueInternal);
				}
				else
				{
					returnValue = false;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Returns 0 in internalValue when the check fails; the bool is the only reliable signal.
		/// </summary>
		public bool TryGetMinValueAsInternalValue(out double internalValue, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (CheckGetMinValueAsInternalValue(messages))
			{
				internalValue = GetMinValueAsInternalValue();
				return true;
			}
			internalValue = 0; // precondition on exception not met
			return false;
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a value of the property UnitAsStringGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the given value is valid for the property, otherwise false.</returns>
		internal bool InternalCheckSetUnitAsString(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Null and empty text are always accepted; only length is limited.
			bool success = true;

			// Maximum length
			if (!String.IsNullOrEmpty(value) && (value.Length > 128))
			{
				// success is combined with &=, so any added rule further down keeps an earlier
				// failure.
				success &= this.DoErrorHandlingSetter(UnitAsStringPropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
			}

			return success;
		}
		#endregion class specific

		#region generated
		/// <summary>
		/// Create method for OR-mapping. Set the event handler for the PropsChanged-Event with Create
		/// </summary>
		/// <param name="init">The initialization state of the created entity</param>
		public Variable(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
		{
		}

		/// <summary>
		/// Copy constructor. Copies the given source entity according to the given copy kind.
		/// </summary>
		/// <param name="source">The entity to copy.</param>
		/// <param name="copyKind">Defines whether a deep or a shallow copy is created.</param>
		/// <param name="copyProtocol">The protocol of already copied entities.</param>
		protected Variable(Variable source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Owned parts are copied according to copyKind; primitive fields are copied the same
			// way for both kinds.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
				{
					if (source.dataType != null)
					{
						// The copy protocol is passed down so a part already copied in this run is
						// reused instead of copied twice.
						this.dataType = source.dataType.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart;
					}
					else 
					{
						this.dataType = null;
					}

					if (source.scaling != null)
					{
						this.scaling = source.scaling.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart;
					}
					else 
					{
						this.scaling = null;
					}

					InitializePrimitivesForCopy(source);

					break;
				}
				case CopyKind.ShallowCopy:
				{
					if (source.dataType != null)
					{
						// A shallow copy still creates a new part object rather than sharing the
						// source's part.
						this.dataType = source.dataType.ShallowCopy() as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart;
					}
					else 
					{
						this.dataType = null;
					}

					if (source.scaling != null)
					{
						this.scaling = source.scaling.ShallowCopy() as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart;
					}
					else 
					{
						this.scaling = null;
					}

					InitializePrimitivesForCopy(source);

					break;
				}
				default:
				{
					String message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					// Any copy kind other than deep or shallow is rejected before owners are
					// updated.
					throw new ArgumentException(message);
				}
			}
			// Runs after both branches so the copied parts point back to this new entity as their
			// owner rather than to the source.
			UpdateOwnerAfterCopy(scaling);
			UpdateOwnerAfterCopy(dataType);
		}
		/// <summary>
		/// Returns the retrieved value of the property ArrayWidth.  
		/// </summary>
		/// <exception cref="System.Exception">Thrown when the value cannot be retrieved.</exception>
		/// <returns>Returns the retrieved value.</returns>
		[CategoryAttribute("Debug")]
		public System.Nullable<int> ArrayWidth 
		{
			get
			{
				System.Nullable<int> val;
				// The Debug face uses Exception error handling, so a failed check throws; the Gui
				// face below reports into the message container instead.
				TryGetArrayWidth(out val, ErrorHandlingEnum.Exception);
				return val;
			}
			set
			{
				TrySetArrayWidth(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Returns the retrieved value of the property ArrayWidthGui. 
		/// </summary>
		/// <returns>Returns the retrieved value.</returns>
		[CategoryAttribute("Content")]
		public System.Nullable<int> ArrayWidthGui 
		{
			get
			{
				System.Nullable<int> val;
				// MessageContainer handling also clears the previous error stored for this
				// property name before checking.
				TryGetArrayWidth(out val, ErrorHandlingEnum.MessageContainer);
				return val;
			}
			set
			{
				TrySetArrayWidth(value, ErrorHandlingEnum.MessageContainer);
			}
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a get operation of the property ArrayWidthGui. 
		/// </summary>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		internal bool CheckGetArrayWidth(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(ArrayWidthPropertyName);
			}

			// Reading the array width can never fail; the method only clears the old property
			// error in the MessageContainer mode.
			bool returnValue = true;
			return returnValue;
		}
		 
		/// <summary>
		/// Check method to verify the correctness of 
		///  a get operation of the property ArrayWidth. 
		/// </summary>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool CheckGetArrayWidth(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetArrayWidth(ErrorHandlingEnum.MessageList, messages);
		}
		
		/// <summary>
		/// Check method to verify the correctness of 
		///  a get operation of the property DataType. 
		/// </summary>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool CheckGetDataType(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetDataType(ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a get operation of the property DataTypeGui. 
		/// </summary>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		internal bool CheckGetDataType(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(DataTypePropertyName);
			}

			bool returnValue = true;
			return returnValue;
		}
		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a get operation of the property MaxValueGui. 
		/// </summary>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		internal bool CheckGetMaxValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(MaxValuePropertyName);
			}

			bool returnValue = true;
			return returnValue;
		}
		 
		/// <summary>
		/// Check method to verify the correctness of 
		///  a get operation of the property MaxValue. 
		/// </summary>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool CheckGetMaxValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetMaxValue(ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a get operation of the property MinValueGui. 
		/// </summary>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		internal bool CheckGetMinValue(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(MinValuePropertyName);
			}

			bool returnValue = true;
			return returnValue;
		}
		 
		/// <summary>
		/// Check method to verify the correctness of 
		///  a get operation of the property MinValue. 
		/// </summary>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool CheckGetMinValue(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetMinValue(ErrorHandlingEnum.MessageList, messages);
		}
		
		/// <summary>
		/// Check method to verify the correctness of 
		///  a get operation of the property Scaling. 
		/// </summary>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool CheckGetScaling(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetScaling(ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a get operation of the property ScalingGui. 
		/// </summary>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		internal bool CheckGetScaling(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(ScalingPropertyName);
			}

			bool returnValue = true;
			return returnValue;
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a get operation of the property UnitAsStringGui. 
		/// </summary>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		internal bool CheckGetUnitAsString(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(UnitAsStringPropertyName);
			}

			bool returnValue = true;
			return returnValue;
		}

		/// <summary>
		/// Check method to verify the correctness of 
		///  a get operation of the property UnitAsString. 
		/// </summary>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool CheckGetUnitAsString(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckGetUnitAsString(ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a value of the property ArrayWidthGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the given value is valid for the property, otherwise false.</returns>
		internal bool CheckSetArrayWidth(System.Nullable<int> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(ArrayWidthPropertyName);
			}

			// Every set check in this class depends on CheckIsWriteable; the getter checks here
			// always pass.
			bool returnValue = CheckIsWriteable(errorHandling, messages);
			return returnValue;
		}
		/// <summary>
		/// Check method to verify the correctness of 
		///  a set operation of the property ArrayWidth. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool CheckSetArrayWidth(System.Nullable<int> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetArrayWidth(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Check method to verify the correctness of 
		///  a set operation of the property DataType. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool CheckSetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetDataType(value, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a value of the property DataTypeGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the given value is valid for the property, otherwise false.</returns>
		internal bool CheckSetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(DataTypePropertyName);
			}

			bool returnValue = CheckIsWriteable(errorHandling, messages);
			return returnValue;
		}
		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a value of the property MaxValueGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the given value is valid for the property, otherwise false.</returns>
		internal bool CheckSetMaxValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(MaxValuePropertyName);
			}

			bool returnValue = CheckIsWriteable(errorHandling, messages);
			return returnValue;
		}
		 
		/// <summary>
		/// Check method to verify the correctness of 
		///  a set operation of the property MaxValue. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool CheckSetMaxValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetMaxValue(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a value of the property MinValueGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the given value is valid for the property, otherwise false.</returns>
		internal bool CheckSetMinValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(MinValuePropertyName);
			}

			bool returnValue = CheckIsWriteable(errorHandling, messages);
			return returnValue;
		}
		 
		/// <summary>
		/// Check method to verify the correctness of 
		///  a set operation of the property MinValue. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool CheckSetMinValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetMinValue(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Check method to verify the correctness of 
		///  a set operation of the property Scaling. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool CheckSetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetScaling(value, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a value of the property ScalingGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the given value is valid for the property, otherwise false.</returns>
		internal bool CheckSetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(ScalingPropertyName);
			}

			bool returnValue = CheckIsWriteable(errorHandling, messages);
			return returnValue;
		}

		/// <summary>
		/// Internal check method to verify the correctness of 
		///  a set operation of the property UnitAsStringGui. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		internal bool CheckSetUnitAsString(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// DebugLayer
			if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.MessageContainer)
			{
				// Clear out the previous error for this property 
				// BEWARE: This error may be unrelated to this particular check, 
				// because it is only identified by the property name
				// because no sources for fixing the error are available to us internally 
				PropertyErrorMessages.Remove(UnitAsStringPropertyName);
			}

			// Writeability is checked first; the length rule runs only when the entity is
			// writeable, so only one of the two errors is reported.
			bool returnValue = CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && InternalCheckSetUnitAsString(value, errorHandling, messages);
			return returnValue;
		}

		/// <summary>
		/// Check method to verify the correctness of 
		///  a set operation of the property UnitAsString. 
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool CheckSetUnitAsString(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetUnitAsString(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Gets and sets the value of the property DataType.  
		/// </summary>
		/// <exception cref="System.Exception">Thrown when the value cannot be retrieved.</exception>
		/// <value>Returns the retrieved value.
		/// Value should not be <b>null</b>.
		/// </value>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart DataType 
		{
			get
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart val;
				// With Exception handling a failed check throws; the null assigned in the failure
				// branch is only reached in the other modes.
				TryGetDataType(out val, ErrorHandlingEnum.Exception);
				return val;
			}
			set
			{
				TrySetDataType(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Gets the value of the property DataTypeGui. 
		/// </summary>
		/// <value>Returns the retrieved value.
		/// Value should not be <b>null</b>.
		/// </value>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart DataTypeGui 
		{
			get
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart val;
				// The Gui face of DataType is read-only; linking a data type goes through DataType
				// or the Set methods.
				TryGetDataType(out val, ErrorHandlingEnum.MessageContainer);
				return val;
			}
		}
		/// <summary>
		/// Returns a deep copy of this object. All properties of the owned child elements
		/// are copied too.
		/// </summary>
		/// <returns> the deep copy of this object </returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the existing copy keeps shared references shared within one copy run and
			// ends recursion on cycles.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			Variable tmp = new Variable(this, CopyKind.DeepCopy, copyProtocol);
		
			// The copy is built through the copy constructor, which skips InitializeByConstructor,
			// so the child parts are registered here instead.
			tmp.InitializeByORMapper();
			return tmp;
		}
		private torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart GetDataType()
		{
			return dataType;
		}

		/// <summary>
		/// The exact type test lets a derived class run these steps itself once its own fields are
		/// set, instead of having them run from this base constructor.
		/// </summary>
		private void InitializeByConstructor()
		{
			if (this.GetType() == typeof(Variable))
			{
				InitializeSubsettedRolls();
			}

			// Only an exact Variable becomes persistent here; derived types are not made
			// persistent by this call.
			if (this.GetType() == typeof(Variable))
			{
				MakePersistent();
			}
		}

		/// <summary>
		///	This method is called internally by the generated O/R-Mapper code for initializing
		///	the entity after it has been created.
		///	Call it for correct copy behaviour only.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base is initialized first, then this class's owned parts are registered, again
			// only for an exact Variable.
			base.InitializeByORMapper();
			if (this.GetType() == typeof(Variable))
			{
				InitializeSubsettedRolls();
			}
		}

		#region Shallow Copy Methods

		/// <summary>
		/// Stores the data for primitive properties in member fields.
		/// </summary>
		/// <param name="source">The entity containing the source data.</param>
		private void InitializePrimitivesForCopy(Variable source)
		{
			// Limit is copied as a nullable value; the unit string reference is shared, which is
			// harmless for immutable strings.
			this.arrayWidth = source.arrayWidth;
			this.maxValue = source.maxValue;
			this.minValue = source.minValue;
			this.unitAsString = source.unitAsString;
		}

		/// <summary>
		/// Updates the primitive properties of this entity from the given source entity.
		/// </summary>
		/// <param name="sourceEntity">The entity containing the source data.</param>
		protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
		{
			// Primitive fields are taken from the source before the base update runs; the cast
			// throws InvalidCastException if the source is not a Variable.
			InitializePrimitivesForCopy((Variable)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		#endregion

		#region O/R Mapper Helper Methods

		/// <summary>
		/// This method is called from the executable code for o/r-mapping. It is used to register child elements in the ownership list of the entity.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity>)OwnedEntities).RegisterEntity(dataType, this, "DataType");
			((IReadOnlyUnionEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity>)OwnedEntities).RegisterEntity(scaling, this, "Scaling");
			// This class's owned parts are registered before the base class adds its own.
			base.InitializeSubsettedRolls();
		}

		#endregion
		/// <summary>
		/// Returns the retrieved value of the property MaxValue.  
		/// </summary>
		/// <exception cref="System.Exception">Thrown when the value cannot be retrieved.</exception>
		/// <returns>Returns the retrieved value.</returns>
		[CategoryAttribute("Debug")]
		public System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> MaxValue 
		{
			get
			{
				System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> val;
				TryGetMaxValue(out val, ErrorHandlingEnum.Exception);
				return val;
			}
			set
			{
				TrySetMaxValue(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Returns the retrieved value of the property MaxValueGui. 
		/// </summary>
		/// <returns>Returns the retrieved value.</returns>
		[CategoryAttribute("Content")]
		public System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> MaxValueGui 
		{
			get
			{
				System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> val;
				TryGetMaxValue(out val, ErrorHandlingEnum.MessageContainer);
				return val;
			}
			set
			{
				TrySetMaxValue(value, ErrorHandlingEnum.MessageContainer);
			}
		}
		/// <summary>
		/// Returns the retrieved value of the property MinValue.  
		/// </summary>
		/// <exception cref="System.Exception">Thrown when the value cannot be retrieved.</exception>
		/// <returns>Returns the retrieved value.</returns>
		[CategoryAttribute("Debug")]
		public System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> MinValue 
		{
			get
			{
				System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> val;
				TryGetMinValue(out val, ErrorHandlingEnum.Exception);
				return val;
			}
			set
			{
				TrySetMinValue(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Returns the retrieved value of the property MinValueGui. 
		/// </summary>
		/// <returns>Returns the retrieved value.</returns>
		[CategoryAttribute("Content")]
		public System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> MinValueGui 
		{
			get
			{
				System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> val;
				TryGetMinValue(out val, ErrorHandlingEnum.MessageContainer);
				return val;
			}
			set
			{
				TrySetMinValue(value, ErrorHandlingEnum.MessageContainer);
			}
		}
		/// <summary>
		/// Gets and sets the value of the property Scaling.  
		/// </summary>
		/// <exception cref="System.Exception">Thrown when the value cannot be retrieved.</exception>
		/// <value>Returns the retrieved value.
		/// Value should not be <b>null</b>.
		/// </value>
		[CategoryAttribute("Debug")]
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart Scaling 
		{
			get
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart val;
				TryGetScaling(out val, ErrorHandlingEnum.Exception);
				return val;
			}
			set
			{
				TrySetScaling(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Gets and sets the value of the property ScalingGui. 
		/// </summary>
		/// <value>Returns the retrieved value.
		/// Value should not be <b>null</b>.
		/// </value>
		[CategoryAttribute("Content")]
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart ScalingGui 
		{
			get
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart val;
				TryGetScaling(out val, ErrorHandlingEnum.MessageContainer);
				return val;
			}
			set
			{
				TrySetScaling(value, ErrorHandlingEnum.MessageContainer);
			}
		}

		/// <summary>
		/// Set method for setting a value of the property DataType. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		internal void SetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value)
		{
			// Compares by reference, so the id only changes when a different part object is
			// assigned.
			if (!torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart.ReferenceEquals(dataType, value))
			{
				dataType = value;
				if (value != null)
				{
					// dataTypeId is kept in step with the linked part's id.
					dataTypeId = value.Id;
				}
				else
				{
					// An unlinked data type is stored as Guid.Empty, never as a stale id.
					dataTypeId = Guid.Empty;
				}
				NotifyPropertyChanged("DataType");
			}
		}

		/// <summary>
		/// Returns a shallow copy of this object. 
		/// 	</summary>
		/// <exception cref="System.ArgumentException">Thrown if the source class is not the copied class or a derivation thereof</exception>
		/// <returns>Returns the shallow copy of this object.</returns>
		public override object ShallowCopy()
		{
			// No copy protocol is used for a shallow copy; InitializeShallowCopy completes the new
			// entity from this one.
			Variable entity = new Variable(this, CopyKind.ShallowCopy, null);
			entity.InitializeShallowCopy(this);

			return entity;
		}
		/// <summary>
		/// Try method for getting a value of the property ArrayWidth. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		private bool TryGetArrayWidth(out System.Nullable<int> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetArrayWidth(errorHandling, messages))
			{
				// Delivers the effective width, so a data type width is returned even when the
				// local field differs.
				value = GetArrayWidth();
			}
			else
			{
				success = false;
				value = default (System.Nullable<int>);
			}
			return success;
		}
		 
		/// <summary>
		/// Try method to getting a value of the property ArrayWidth. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool TryGetArrayWidth(out System.Nullable<int> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetArrayWidth(out value, ErrorHandlingEnum.MessageList, messages);
		}
		
		/// <summary>
		/// Try method for getting a value of the property DataType. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		private bool TryGetDataType(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetDataType(errorHandling, messages))
			{
				// Returns the linked part itself without any override logic.
				value = GetDataType();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		/// <summary>
		/// Try method to getting a value of the property DataType. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool TryGetDataType(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetDataType(out value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Try method for getting a value of the property MaxValue. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		private bool TryGetMaxValue(out System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetMaxValue(errorHandling, messages))
			{
				// Effective maximum, data type first, as chosen by GetMaxValue.
				value = GetMaxValue();
			}
			else
			{
				success = false;
				value = default (System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit>);
			}
			return success;
		}
		 
		/// <summary>
		/// Try method to getting a value of the property MaxValue. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool TryGetMaxValue(out System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetMaxValue(out value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Try method for getting a value of the property MinValue. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		private bool TryGetMinValue(out System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetMinValue(errorHandling, messages))
			{
				value = GetMinValue();
			}
			else
			{
				success = false;
				value = default (System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit>);
			}
			return success;
		}
		 
		/// <summary>
		/// Try method to getting a value of the property MinValue. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool TryGetMinValue(out System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetMinValue(out value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Try method for getting a value of the property Scaling. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		private bool TryGetScaling(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetScaling(errorHandling, messages))
			{
				// Effective scaling, so the data type's scaling is returned when it has one.
				value = GetScaling();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}

		/// <summary>
		/// Try method to getting a value of the property Scaling. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool TryGetScaling(out torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetScaling(out value, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Try method for getting a value of the property UnitAsStringGui. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		private bool TryGetUnitAsString(out string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetUnitAsString(errorHandling, messages))
			{
				// Effective unit text, taken from the scaling's unit when available.
				value = GetUnitAsString();
			}
			else
			{
				success = false;
				// On a failed check the unit is null, not the empty default.
				value = null;
			}
			return success;
		}

		/// <summary>
		/// Try method to getting a value of the property UnitAsString. 
		/// </summary>
		/// <param name="value">The value to get.</param>
		/// <returns>Returns true if the property can be gotten, otherwise false.</returns>
		public bool TryGetUnitAsString(out string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TryGetUnitAsString(out value, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Try method for setting a value of the property ArrayWidthGui. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		private bool TrySetArrayWidth(System.Nullable<int> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetArrayWidth(value, errorHandling, messages))
			{
				// Only reached after the writeable check, so a read-only entity keeps its old
				// width.
				SetArrayWidth(value);
			}
			else
			{
				success = false;
			}
			return success;
		}
		 
		/// <summary>
		/// Try method for setting a value of the property ArrayWidth. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool TrySetArrayWidth(System.Nullable<int> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetArrayWidth(value, ErrorHandlingEnum.MessageList, messages);
		}
		
		/// <summary>
		/// Try method for setting a value of the property DataType. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		private bool TrySetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetDataType(value, errorHandling, messages))
			{
				// Passing null unlinks the data type and restores the local values as effective
				// ones.
				SetDataType(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Try method to setting a value of the property DataType. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool TrySetDataType(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypePart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetDataType(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Try method for setting a value of the property MaxValueGui. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		private bool TrySetMaxValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetMaxValue(value, errorHandling, messages))
			{
				SetMaxValue(value);
			}
			else
			{
				success = false;
			}
			return success;
		}
		 
		/// <summary>
		/// Try method for setting a value of the property MaxValue. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool TrySetMaxValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetMaxValue(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Try method for setting a value of the property MinValueGui. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		private bool TrySetMinValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetMinValue(value, errorHandling, messages))
			{
				SetMinValue(value);
			}
			else
			{
				success = false;
			}
			return success;
		}
		 
		/// <summary>
		/// Try method for setting a value of the property MinValue. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool TrySetMinValue(System.Nullable<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Limit> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetMinValue(value, ErrorHandlingEnum.MessageList, messages);
		}
		/// <summary>
		/// Try method for setting a value of the property Scaling. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		private bool TrySetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetScaling(value, errorHandling, messages))
			{
				SetScaling(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Try method to setting a value of the property Scaling. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool TrySetScaling(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingPart value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetScaling(value, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Try method for setting a value of the property UnitAsStringGui. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">Defines how errors are handled.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		private bool TrySetUnitAsString(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckSetUnitAsString(value, errorHandling, messages))
			{
				// An accepted text is stored even when it equals the current one, and a
				// notification follows.
				SetUnitAsString(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Try method to setting a value of the property UnitAsString. 
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <returns>Returns true if the property can be set, otherwise false.</returns>
		public bool TrySetUnitAsString(string value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return TrySetUnitAsString(value, ErrorHandlingEnum.MessageList, messages);
		}

		/// <summary>
		/// Gets and sets the value of the property UnitAsString.  
		/// </summary>
		/// <exception cref="System.Exception">Thrown when the value cannot be retrieved.</exception>
		/// <value>Returns the retrieved value.
		/// Value should not be <b>null</b>.
		/// </value>
		[CategoryAttribute("Debug")]
		public string UnitAsString 
		{
			get
			{
				string val;
				TryGetUnitAsString(out val, ErrorHandlingEnum.Exception);
				return val;
			}
			set
			{
				TrySetUnitAsString(value, ErrorHandlingEnum.Exception);
			}
		}
		/// <summary>
		/// Gets and sets the value of the property UnitAsStringGui. 
		/// </summary>
		/// <value>Returns the retrieved value.
		/// Value should not be <b>null</b>.
		/// </value>
		[CategoryAttribute("Content")]
		public string UnitAsStringGui 
		{
			get
			{
				string val;
				TryGetUnitAsString(out val, ErrorHandlingEnum.MessageContainer);
				return val;
			}
			set
			{
				TrySetUnitAsString(value, ErrorHandlingEnum.MessageContainer);
			}
		}
		#endregion generated
		#endregion properties
		#endregion generated code
		}
}
