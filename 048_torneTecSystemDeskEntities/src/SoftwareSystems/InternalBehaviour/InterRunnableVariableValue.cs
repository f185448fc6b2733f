using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	/// <summary>
	/// Value of an Inter Runnable Variable, synchronized from its library element.
	/// </summary>
	[DomainClassInfo]
	[StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "InterrunnableVariableIcon")]
	[ContextID(101,720,297)]
	[ElementTypeName("Interrunnable Variable")]
	[Serializable]
	[Persistent]
	public class InterRunnableVariableValue : VariableValue
	{
		#region Member variables.
		/// <summary>
		/// Measurement information.
		/// </summary>
		[Namespace.OwnedMembers]
		private MeasurementValue measurementData;
		/// <summary>
		/// Communication approach of the Inter Runnable Variable.
		/// </summary>
		private CommunicationApproachType communicationApproach;
		/// <summary>
		/// Initial value.
		/// </summary>
		[Namespace.OwnedMembers]
		private ConstantValue initValue;
		#endregion
		internal static InterRunnableVariableValue CreateNew(InternalBehaviourEntityValue owner, InterRunnableVariable libraryElement)
		{
			InterRunnableVariableValue obj = new InterRunnableVariableValue(owner);
			obj.LibraryElementLink = libraryElement;
			// The link is set before synchronizing, since synchronization reads every synchronized
			// property from the library element.
			obj.SynchronizeFromLibrary();
			return obj;
		}
		#region Copy constructors.
		protected InterRunnableVariableValue(
			InterRunnableVariableValue source,
			ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			if (source.InitValue != null)
			{
				this.InitValue = source.InitValue.DeepCopy(copyProtocol) as ConstantValue;
			}
			else
			{
				this.InitValue = null;
			}
			if (source.MeasurementData != null)
			{
				this.measurementData = source.MeasurementData.DeepCopy(copyProtocol) as MeasurementValue;
			}
			InitializePrimitivesForCopy(source);
			// Owned children are deep-copied while still owned by the source; ownership is moved
			// to this copy only after both children exist and the primitives are set.
			UpdateOwnerAfterCopy(this.MeasurementData);
			UpdateOwnerAfterCopy(this.InitValue);
		}
		#endregion
		#region Constructors.
		/// <summary>
		/// Initializes a new instance of the <see cref="InterRunnableVariableValue"/> class using a specific name.
		/// </summary>
		public InterRunnableVariableValue(string name, InternalBehaviourEntityValue owner)
			: base(name, owner)
		{ 
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="InterRunnableVariableValue"/> class
		/// using an automatically generated name.
		/// </summary>
		public InterRunnableVariableValue(InternalBehaviourEntityValue owner)
			: base(DefaultName(owner), owner)
		{ 
		}
		#endregion
		#region Properties.
		/// <summary>
		/// Gets or sets the communication approach of the Inter Runnable Variable.
		/// </summary>
		/// <value>
		/// Communication approach of the Inter Runnable Variable.
		/// </value>
		[UncheckedGetter]
		[PropertyChangedEvent]
		public CommunicationApproachType CommunicationApproach
		{
			get
			{
				return this.communicationApproach;
			}
			set
			{
				ElementCheckResult setResult = this.TrySetCommunicationApproach(value);
				BaseElement.EvaluateResultForException(setResult);
			}
		}
		/// <summary>
		/// Gets or sets the initial value of the Inter Runnable Variable.
		/// </summary>
		/// <value>
		/// Initial value of the Inter Runnable Variable.
		/// </value>
		[UncheckedGetter]
		[Category("Debug")]
		[PropertyChangedEvent]
		public ConstantValue InitValue
		{
			get
			{
				return this.initValue;
			}
			set
			{
				ElementCheckResult setResult = this.TrySetInitValue(value);
				BaseElement.EvaluateResultForException(setResult);
			}
		}
		#endregion
		protected override KeyValuePair<String, Image> DefaultImageToActualImage(KeyValuePair<String, Image> defaultImage)
		{
			// Only accessible variables get the measurement overlay; NotAccessible keeps the base
			// image unchanged.
			if (this.CalibrationAccess != CalibrationAccessKind.NotAccessible)
			{
				KeyValuePair<String, Image> taskBitmap = base.DefaultImageToActualImage(defaultImage);
				return MeasurementImageOverlayMethod(taskBitmap);
			}
			else
			{
				return base.DefaultImageToActualImage(defaultImage);
			}
		}
		private KeyValuePair<String, Image> MeasurementImageOverlayMethod(KeyValuePair<String, Image> bmpToOverlay)
		{
			String iconKey = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Default");
			Image bitmapRight = Properties.SoftwareSystemsProperties.SoftwareSystemsResources.MeasurementIcon;
			// The measurement icon is drawn into the bottom-right corner of the base image, and
			// the key gets an overlay name so the composed image is cached apart from the plain
			// one.
			Image overlayBitmap = IconHelper.OverlayBitmap(bmpToOverlay.Value, bitmapRight, 99, ImageCornerEnum.BottomRight);
			return new KeyValuePair<String, Image>(iconKey, overlayBitmap);
		}
		[Obsolete("Only ORM purposes")]
		protected InterRunnableVariableValue()			:base()
		{
		}
		/// <summary>
		/// Gets the data structure which holds the measurement information.
		/// This property is NULL if an Inter Runnable Variable is not measurable.
		/// </summary>
		/// <value>Measurement information.</value>
		[PropertyChangedEvent]
		[UncheckedGetter]
		public MeasurementValue MeasurementData
		{
			get
			{
				return this.measurementData;
			}
		}
		/// <summary>
		/// Gets or sets the CalibrationAccess enumeration value.
		/// The property supports the following values: <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind.NotAccessible">NotAccessible</see>, <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind.ReadOnly">ReadOnly</see>, <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind.Calibratable">Calibratable</see>.
		/// </summary>
		[PropertyChangedEvent]
		[UncheckedGetter]
		public CalibrationAccessKind CalibrationAccess
		{ 
			get
			{
				// Without measurement data the variable counts as not accessible, so a null
				// MeasurementData and NotAccessible read the same to callers.
				if (this.MeasurementData != null)
				{
					return this.MeasurementData.CalibrationAccess;
				}
				else
				{
					return CalibrationAccessKind.NotAccessible;
				}
			}
			set 
			{
				ElementCheckResult setResult = this.TrySetCalibrationAccess(value);
				BaseElement.EvaluateResultForException(setResult);
			}
		}
		/// <summary>
		/// Sets the communication approach.
		/// </summary>
		/// <param name="value">Communication approach.</param>
		/// <returns>Check result.</returns>
		public ElementCheckResult TrySetCommunicationApproach(CommunicationApproachType value)
		{
			ElementCheckResult result = this.CheckSetCommunicationApproach(value); 
			if (result)
			{
				this.SetCommunicationApproach(value);
			}
			return result;
		}
		/// <summary>
		/// Sets the initial value.
		/// </summary>
		/// <param name="value">Initial value.</param>
		/// <returns>Check result.</returns>
		public ElementCheckResult TrySetInitValue(ConstantValue value)
		{
			ElementCheckResult result = this.CheckSetInitValue(value); 
			if (result)
			{
				this.SetInitValue(value);
			}
			return result;
		}
		/// <summary>
		/// Checks the feasibility of SetNewOrUpdateInitValue.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetNewOrUpdateInitValue()
		{
			ElementCheckResult result; 
			
			result = this.CheckIsInitValueWriteable();
			if (!result)
			{
				return result;
			}
			// Without a data type no initial value can be built, so this is reported before the
			// structure check, which needs a data type.
			if (this.DataType == null)
			{
				return new ElementCheckResult(() => new DataTypeMissingForInitValueMessage(this), () => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage(this)));
			}
			return ConstantValueBase.CheckStructureDataTypeIsComplete(this.DataType);
		}
		/// <summary>
		/// Sets a new or updates the initial value and returns it.
		/// </summary>
		/// <returns>Initial value.</returns>
		public ConstantValueBase SetNewOrUpdateInitValue()
		{
			// Throws when the initial value is not writable, the data type is missing, or a
			// structure data type is incomplete; nothing is changed in those cases.
			EvaluateResultForException(this.CheckSetNewOrUpdateInitValue());
			if (this.InitValue == null)
			{
				this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.GetMergedDataType(), "");
			}
			else 
			{
				// An existing initial value is kept when it still fits the merged data type;
				// otherwise it is replaced and its name carried over, so a type change does not
				// lose the user's naming.
				if (!this.InitValue.IsCompatibleToDataType(this.GetMergedDataType()))
				{
					String tmpName = this.InitValue.Name;
					// The old value is deleted before the new one is created and assigned, so the
					// replaced child does not stay attached to this owner.
					this.InitValue.Delete();
					this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.GetMergedDataType(), tmpName);
					// The name is set again after creation because it has to survive whatever
					// naming CreateNewInitValue applies.
					this.InitValue.Name = tmpName;
				}
			}
			return this.InitValue;
		}
		/// <summary>
		/// Checks the feasibility of <see cref="InterRunnableVariableValue.SetCommunicationApproach(CommunicationApproachType)">SetCommunicationApproach</see>.
		/// </summary>
		/// <param name="value">New property value.</param>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetCommunicationApproach(CommunicationApproachType value)
		{
			ElementCheckResult result; 
			
			result = this.CheckIsCommunicationApproachWriteable();
			return result;
		}
		/// <summary>
		/// Checks read-only flag of property CommunicationApproach.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckIsCommunicationApproachWriteable()
		{
			// Synchronized properties take their writability from the library synchronization
			// state, so all three checks here share one rule.
			return this.CheckIsSynchronizedPropertyWritable();
		}
		/// <summary>
		/// Checks the feasibility of SetInitValue.
		/// </summary>
		/// <param name="value">New property value.</param>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetInitValue(ConstantValue value)
		{
			ElementCheckResult result; 
			
			result = this.CheckIsInitValueWriteable();
			return result;
		}
		/// <summary>
		/// Checks read-only flag of property InitValue.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckIsInitValueWriteable()
		{
			return this.CheckIsSynchronizedPropertyWritable();
		}
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A value already copied in this copy run is returned as is, so shared or cyclic
			// references end up as one copy instead of being duplicated or looping forever.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			InterRunnableVariableValue copy = new InterRunnableVariableValue(this, copyProtocol);
			// The copy is finished with the same initialization the ORM uses for loaded objects,
			// so it behaves like a loaded element.
			copy.InitializeByORMapper();
			return copy;
		}
		internal void SetCommunicationApproach(CommunicationApproachType value)
		{
			// Setting the same value again is a no-op and raises no change notification or update
			// counter change.
			if (this.communicationApproach != value)
			{
				this.communicationApproach = value;
				UpdateAfterPrimitiveChange("CommunicationApproach", SynchronizationRelevanceKind.UpdateCounter);
			}
		}
		internal void SetInitValue(ConstantValue value)
		{
			// Reference comparison: assigning the same object again does nothing; a different
			// object hands the old child to UpdateAfterPropertyChange.
			if (this.initValue != value)
			{
				BaseElement oldChild = this.initValue;
				this.initValue = value;
				UpdateAfterPropertyChange(oldChild, value, "InitValue");
			}
		}
		/// <summary>
		/// Notifies that the displayed image has changed.
		/// </summary>
		private void UpdateIcon()
		{
			this.NotifyPropertyChanged("ActualImage", BaseElement.NotifyPropertyChangedSetsIsDirty.no);
		}
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// The initial value is cleared through the property so the writability check and
			// change handling run; the measurement field is cleared directly, bypassing
			// CalibrationAccess checks.
			if (child == this.initValue)
			{
				this.InitValue = null;
				return true;
			}
			if (child == this.measurementData)
			{
				this.measurementData = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Primitives are taken from the source before the base update runs, so the base update
			// sees this element's primitives already matching the source.
			this.InitializePrimitivesForCopy((InterRunnableVariableValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		private static String DefaultName(Namespace owner)
		{
			// Produces a C-identifier name from the resource prefix that is unique among the
			// owner's existing names.
			return Namespace.CreateNewDefaultNameCIdentifier(owner, Properties.SoftwareSystemsProperties.SoftwareSystemsResources.InterRunnableVariablePrefix);
		}
		private void InitializePrimitivesForCopy(InterRunnableVariableValue source)
		{
			this.communicationApproach = source.communicationApproach;
		}
		/// <summary>
		/// Checks the feasibility of <see cref="InterRunnableVariableValue.SetCalibrationAccess(CalibrationAccessKind)">SetCalibrationAccess</see>.
		/// </summary>
		/// <param name="value">New property value.</param>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetCalibrationAccess(CalibrationAccessKind value)
		{
			ElementCheckResult result; 
			
			result = this.CheckIsCalibrationAccessWriteable();
			// DoesMeasurementExist fails only when access is currently not NotAccessible and no
			// measurement object is held; the per-measurement check is added only when one exists.
			result = result && (DoesMeasurementExist());
			if (measurementData != null)
			{
				result = result && (measurementData.CheckSetCalibrationAccess(value));
			}
			return result;
		}
		/// <summary>
		/// Checks read-only flag of property CalibrationAccess.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckIsCalibrationAccessWriteable()
		{
			return this.CheckIsSynchronizedPropertyWritable();
		}
		/// <summary>
		/// Sets the CalibrationAccess enumeration value.
		/// </summary>
		/// <param name="value">Calibration access.</param>
		/// <returns>Check result.</returns>
		public ElementCheckResult TrySetCalibrationAccess(CalibrationAccessKind value)
		{
			ElementCheckResult result = this.CheckSetCalibrationAccess(value); 
			if (result)
			{
				this.SetCalibrationAccess(value);
			}
			return result;
		}
		private ElementCheckResult DoesMeasurementExist()
		{
			if (CalibrationAccess != CalibrationAccessKind.NotAccessible && measurementData == null)
			{
				return new ElementCheckResult(() => new MeasurementNotExistingMessage(this.ToString()), () => new MeasurementNotExistingException(new MeasurementNotExistingMessage(this.ToString())));
			}
			return ElementCheckResult.Empty;
		}
		internal void SetCalibrationAccess(CalibrationAccessKind value)
		{
			// MeasurementValue.SetCalibrationAccess may create, keep or drop the measurement
			// object, so its return value replaces the field rather than changing it in place.
			this.measurementData = MeasurementValue.SetCalibrationAccess(this.measurementData, this, value);
			UpdateAfterPrimitiveChange("CalibrationAccess", SynchronizationRelevanceKind.UpdateCounter);
			// The displayed image depends on CalibrationAccess through the measurement overlay, so
			// the icon is refreshed after every change of access.
			UpdateIcon();
		}
		/// <summary>
		/// Checks arguments of method RemoveInitValue.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckRemoveInitValue()
		{
			ElementCheckResult result = new ElementCheckResult(); 
			result = this.CheckIsInitValueWriteable();
			return result;
		}
		/// <summary>
		/// Removes the contained initial value.
		/// </summary>
		/// <exception cref="ITException">See exceptions of CheckRemoveInitValue.</exception>
		public void RemoveInitValue()
		{
			// Goes through the InitValue setter, so it throws when the initial value is not
			// writable.
			this.InitValue = null;
		}
		/// <summary>
		/// Sets a new constant initial value.
		/// </summary>
		/// <returns>New constant initial value.</returns>
		/// <exception cref="ITException">See exceptions of CheckSetNewConstantInitValue.</exception>
		public ConstantValue SetNewConstantInitValue()
		{
			// All SetNew...InitValue methods replace any existing initial value through the
			// checked setter and throw when it is not writable.
			this.InitValue = new ConstantValue("", this);
			return this.InitValue;
		}
		/// <summary>
		/// Checks arguments of method SetNewConstantInitValue.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetNewConstantInitValue()
		{
			ElementCheckResult result = new ElementCheckResult(); 
			result = this.CheckIsInitValueWriteable();
			return result;
		}
		/// <summary>
		/// Sets a new array initial value.
		/// </summary>
		/// <returns>New array initial value.</returns>
		/// <exception cref="ITException">See exceptions of CheckSetNewArrayConstantInitValue.</exception>
		public ArrayConstantValue SetNewArrayConstantInitValue()
		{
			ArrayConstantValue newValue = new ArrayConstantValue("", this);
			this.InitValue = newValue;
			return newValue;
		}
		/// <summary>
		/// Checks arguments of method SetNewArrayConstantInitValue.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetNewArrayConstantInitValue()
		{
			ElementCheckResult result = new ElementCheckResult(); 
			result = this.CheckIsInitValueWriteable();
			return result;
		}
		/// <summary>
		/// Sets a new complex initial value.
		/// </summary>
		/// <returns>New complex initial value.</returns>
		/// <exception cref="ITException">See exceptions of CheckSetNewComplexConstantInitValue.</exception>
		public ComplexConstantValue SetNewComplexConstantInitValue()
		{
			ComplexConstantValue newValue = new ComplexConstantValue(this);
			this.InitValue = newValue;
			return newValue;
		}
		/// <summary>
		/// Checks arguments of method SetNewComplexConstantInitValue.
		/// </summary>
		/// <returns>Check result.</returns>
		public ElementCheckResult CheckSetNewComplexConstantInitValue()
		{
			ElementCheckResult result = new ElementCheckResult(); 
			result = this.CheckIsInitValueWriteable();
			return result;
		}
		/// <summary>
		/// Each library property is copied through a helper that reports a check result, so all
		/// results are collected and returned together rather than stopping at the first failure.
		/// </summary>
		protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
		{
			List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
			InterRunnableVariable libraryLink = (InterRunnableVariable)this.LibraryElementLink;
			result.AddRange(SynchronizePrimitiveProperty<CommunicationApproachType>(
				delegate { return libraryLink.CommunicationApproach; },
				delegate(CommunicationApproachType item) { this.communicationApproach = item; }
				));
			result.AddRange(SynchronizeEntityProperty(
				delegate { return this.MeasurementData; },
				null,
				delegate { return libraryLink.MeasurementData; },
				null,
				SetNewMeasurementData
				));
			result.AddRange(SynchronizePrimitiveClonableProperty<ConstantValue>(
				delegate { return libraryLink.InitValue; },
				delegate(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue item) { if (item == null) { this.SetInitValue(null); } else { this.SetInitValue((ConstantValue)item.DeepCopy()); } }
				));
			return result;
		}
		private MeasurementValue SetNewMeasurementData(Measurement item)
		{
			MeasurementValue copy = MeasurementValue.CreateNew(this, item);
			// The new measurement value is assigned straight to the field and returned so the
			// synchronization helper can go on working with it.
			this.measurementData = copy;
			return copy;
		}
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo classInfo = base.CreateDomainClassInfo();
			// Both child fields are registered as owned members so the ORM and copy machinery
			// treat them as contained children; communicationApproach is a plain value.
			classInfo.AddElementScalarFieldInfo<MeasurementValue>("measurementData", ElementScalarFieldGetter_measurementData, ElementScalarFieldSetter_measurementData, Namespace.OwnedMembersAttribute.ID);
			classInfo.AddPrimitiveScalarFieldInfo<CommunicationApproachType>("communicationApproach", PrimitiveScalarFieldGetter_communicationApproach, PrimitiveScalarFieldSetter_communicationApproach);
			classInfo.AddElementScalarFieldInfo<ConstantValue>("initValue", ElementScalarFieldGetter_initValue, ElementScalarFieldSetter_initValue, Namespace.OwnedMembersAttribute.ID);
			return classInfo;
		}
		private static torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue ElementScalarFieldGetter_measurementData(IBaseElement item)
		{
			return ((InterRunnableVariableValue)item).measurementData;
		}
		private static void ElementScalarFieldSetter_measurementData(IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue value)
		{
			((InterRunnableVariableValue)item).measurementData = value;
		}
		private static CommunicationApproachType PrimitiveScalarFieldGetter_communicationApproach(IBaseElement item)
		{
			return ((InterRunnableVariableValue)item).communicationApproach;
		}
		private static void PrimitiveScalarFieldSetter_communicationApproach(IBaseElement item, CommunicationApproachType value)
		{
			((InterRunnableVariableValue)item).communicationApproach = value;
		}
		private static torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue ElementScalarFieldGetter_initValue(IBaseElement item)
		{
			return ((InterRunnableVariableValue)item).initValue;
		}
		private static void ElementScalarFieldSetter_initValue(IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
		{
			((InterRunnableVariableValue)item).initValue = value;
		}
	}
}
