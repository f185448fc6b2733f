/*
 * Persistent entity that ties a calibration interface part to one calibration element, held
 * through an ObjectReference, and to an owned constant init value. Public properties go through
 * Check/TrySet pairs that require the element to be writeable. They then reach the fields through
 * static accessors that use the Telerik OpenAccess state manager when one is attached and the
 * plain fields otherwise. Data flows in from a CalibrationProviderComSpecValue: CreateNew links
 * it, InternalSynchronizeFromValue copies the init value, and SynchronizeORFromValue resolves the
 * reference. If the referenced target is deleted, this element deletes itself.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
   using torneTec.SystemDesk.Entities.EntityFoundation;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
   using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	
	/// <summary>
	/// <element name="CalibrationProviderComSpec"/>
	/// represents the implementation of a CalibrationProviderComSpec.
	/// </summary>
	/// <generator name="OpenAccessValueImplementationElement"/>
	[DomainClassInfo]
	[Serializable()]
	[Telerik.OpenAccess.Persistent]
	public sealed class CalibrationProviderComSpec : LibraryElement, IOrResolvableLibraryElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.ITargetDeletionObserver
	{
		/// <summary>
		/// Stores the reference wrapper, not the element itself; the CalibrationElement getter
		/// resolves its target. InternalSynchronizeFromValue leaves this field alone, and
		/// SynchronizeORFromValue sets it.
		/// </summary>
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.NonSynchronizedAttribute()]
		[BaseElement.OwnedEntitiesAttribute]
		private ObjectReference calibrationElement;
		
		/// <summary>
		/// Owned child, so DeletePropertyChild can clear it; copies of this element deep-copy it
		/// rather than share it.
		/// </summary>
		[BaseElement.OwnedEntitiesAttribute]
		private torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue initValue;
		
		/// <summary>
		/// Shared by all instances; GetDomainClassInfo builds it on first use.
		/// </summary>
		private static DomainClassInfo staticClassInfo;
		
		/// <summary>
		/// Number of persistent slots LibraryElement already uses, set in the static constructor.
		/// Own fields are numbered from it: with 10 inherited, calibrationElement is slot 10 and
		/// initValue slot 11.
		/// </summary>
		static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// The two own persistent fields, calibrationElement and initValue.
		/// </summary>
		static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// The value element's LibraryElementLink is pointed at the new element before
		/// SynchronizeFromValue runs, so the link already exists during synchronization.
		/// </summary>
		internal static CalibrationProviderComSpec CreateNew(CalibrationInterfacePart owner, CalibrationProviderComSpecValue valueElement)
		{
			CalibrationProviderComSpec newImplementingElement = new CalibrationProviderComSpec(owner);
			valueElement.LibraryElementLink = newImplementingElement;
			newImplementingElement.SynchronizeFromValue(valueElement);
			return newImplementingElement;
		}
		
		/// <summary>
		/// Parameterless constructor used by the static constructor's type registration and by
		/// OpenAccessEnhancedNewInstance.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private CalibrationProviderComSpec()
		{
		}
		
		internal CalibrationProviderComSpec(CalibrationInterfacePart owner) : 
				base(owner)
		{
		}
		
		/// <summary>
		/// Both children are deep-copied through the shared copy protocol, so a child already
		/// copied elsewhere in the same operation maps to that existing copy. The copied reference
		/// is then re-owned by the new element.
		/// </summary>
		private CalibrationProviderComSpec(CalibrationProviderComSpec source, ICopyProtocol copyProtocol) : 
				base(source, copyProtocol)
		{
			if ((OpenAccessEnhancedGetcalibrationElement(source) != null))
			{
				OpenAccessEnhancedSetcalibrationElement(this, (OpenAccessEnhancedGetcalibrationElement(source).DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference));
			}
			if ((OpenAccessEnhancedGetinitValue(source) != null))
			{
				OpenAccessEnhancedSetinitValue(this, (OpenAccessEnhancedGetinitValue(source).DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue));
			}
			UpdateOwnerAfterCopy(OpenAccessEnhancedGetcalibrationElement(this));
		}
		
		/// <summary>
		/// Creates an unowned CalibrationProviderComSpec
		/// </summary>
		public static CalibrationProviderComSpec CreateNewOwnerless()
		{
			// A null owner gives an element with no parent part.
			return new CalibrationProviderComSpec(null);
		}
		
		/// <summary>
		/// <para>
		/// <note type="note">This method is used internally to allow deletion of nested entities.</note>
		/// </para>
		/// 
		/// </summary>
		/// <param name="child">The CalibrationElement that should be deleted.</param>
		/// <returns><c>true</c> if the child was deleted, <c>false</c> if the BaseElement passed in is not owned by the current element as a PropertyChild.</returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// The reference is cleared through the public setter, which runs the writeability
			// check and throws if it fails.
			if ((child == OpenAccessEnhancedGetcalibrationElement(this)))
			{
				this.CalibrationElement = null;
				return true;
			}
			else if (((child == OpenAccessEnhancedGetinitValue(this)) 
						&& (OpenAccessEnhancedGetinitValue(this) != null)))
			{
				this.InitValue = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.NonSynchronizedAttribute()]
		[UncheckedGetterAttribute()]
		[PropertyChangedEvent()]
		public CalibrationElement CalibrationElement
		{
			get
			{
				// An absent reference and a reference whose target check fails both yield null
				// instead of an exception.
				if (((OpenAccessEnhancedGetcalibrationElement(this) == null) 
							|| (OpenAccessEnhancedGetcalibrationElement(this).CheckGetTarget() == false)))
				{
					return null;
				}
				else
				{
					return ((CalibrationElement)(OpenAccessEnhancedGetcalibrationElement(this).Target));
				}
			}
			set
			{
				// The setter throws through EvaluateResultForException on a failed check, while
				// TrySetCalibrationElement only returns the result.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.TrySetCalibrationElement(value);
				BaseElement.EvaluateResultForException(checkResult);
			}
		}
		
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetCalibrationElement(CalibrationElement value)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetCalibrationElement(value);
			// ElementCheckResult is used directly as a condition, so the store happens only when
			// the check passes.
			if (checkResult)
			{
				this.SetCalibrationElement(value);
			}
			return checkResult;
		}
		
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetCalibrationElement(CalibrationElement value)
		{
			// Writeability is the only condition on setting the reference.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult enhancedCheckResult_SetCalibrationElement = this.CheckIsWriteable();
			return enhancedCheckResult_SetCalibrationElement;
		}
		
		internal void SetCalibrationElement(CalibrationElement value)
		{
			// SetORProperty receives the current reference and a delegate that stores the
			// replacement reference, so the wrapper object can be swapped through the accessor.
			// The change is marked as defining the implementation.
			BaseElement.SetORProperty(OpenAccessEnhancedGetcalibrationElement(this), delegate(ObjectReference newOR) {OpenAccessEnhancedSetcalibrationElement(this, newOR);}, value, this, "CalibrationElement", SynchronizationRelevanceKind.DefinesImplementation);
		}
		
		/// <summary>
		/// Reacts only when the deleted target belongs to this element's own calibration reference;
		/// then the whole element is deleted.
		/// </summary>
		public void OnTargetDeletion(IObjectReference oRef)
		{
			if ((oRef == OpenAccessEnhancedGetcalibrationElement(this)))
			{
				this.Delete();
			}
		}
		
		internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// The copy protocol acts as a memo: an element reached twice in one copy operation
			// returns the copy already made.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			CalibrationProviderComSpec copy = new CalibrationProviderComSpec(this, copyProtocol);
			// The new copy is initialized for the ORM right after the copy constructor has filled
			// its children.
			copy.InitializeByORMapper();
			return copy;
		}
		
		[UncheckedGetterAttribute()]
		[PropertyChangedEvent()]
		public torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue InitValue
		{
			get
			{
				return OpenAccessEnhancedGetinitValue(this);
			}
			set
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.TrySetInitValue(value);
				BaseElement.EvaluateResultForException(checkResult);
			}
		}
		
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetInitValue(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetInitValue(value);
			// Assigning the same instance again passes the check but changes nothing and raises no
			// property-change update.
			if ((checkResult && (OpenAccessEnhancedGetinitValue(this) != value)))
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement oldValue = OpenAccessEnhancedGetinitValue(this);
				OpenAccessEnhancedSetinitValue(this, value);
				// Old and new values are both passed on so the change can be recorded and the old
				// child handled.
				this.UpdateAfterPropertyChange(oldValue, value, "InitValue");
			}
			return checkResult;
		}
		
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetInitValue(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult enhancedCheckResult_SetInitValue = this.CheckIsWriteable();
			return enhancedCheckResult_SetInitValue;
		}
		
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewOrUpdateInitValue()
		{
			// A missing data type on the calibration parameter fails the check; the message and
			// exception are built lazily by delegates. Otherwise the structure-completeness check
			// on that data type decides.
			if ((this.CalibrationElement.CalibrationParameter.DataType == null))
			{
				return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.DataTypeMissingForInitValueMessage(this.CalibrationElement), () => new torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.DataTypeMissingForInitValueException(new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.DataTypeMissingForInitValueMessage(this.CalibrationElement)));
			}
			return torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase.CheckStructureDataTypeIsComplete(this.CalibrationElement.CalibrationParameter.DataType);
		}
		
		/// <summary>
		/// Three cases: with no init value, a new one is created from the merged data type with an
		/// empty name. An incompatible value is deleted and recreated with its old name. A
		/// compatible value is kept. The check runs first and throws on failure, and the current
		/// init value is returned.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase SetNewOrUpdateInitValue()
		{
			BaseElement.EvaluateResultForException(this.CheckSetNewOrUpdateInitValue());
			if ((this.InitValue == null))
			{
				this.InitValue = ((torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase.CreateNewInitValue(this.CalibrationElement.CalibrationParameter.GetMergedDataType(), string.Empty)));
			}
			else if ((this.InitValue.IsCompatibleToDataType(this.CalibrationElement.CalibrationParameter.GetMergedDataType()) == false))
			{
				// The name is read before Delete so it can be given to the replacement.
				string initValueName = this.InitValue.Name;
				this.InitValue.Delete();
				this.InitValue = ((torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase.CreateNewInitValue(this.CalibrationElement.CalibrationParameter.GetMergedDataType(), initValueName)));
				// The name is assigned again after the new value is stored, in addition to being
				// passed to CreateNewInitValue.
				this.InitValue.Name = initValueName;
			}
			return this.InitValue;
		}
		
		protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
		{
			// Base synchronization results come first; the init value results are appended to the
			// same list.
			List<ElementCheckResult> result = base.InternalSynchronizeFromValue(value);
			// The source's init value is deep-copied, so this element never shares the value
			// element's ConstantValue instance. A null source clears the value. TrySetInitValue
			// reports failures in the list instead of throwing.
			result.AddRange(SynchronizePrimitiveClonableProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue>(delegate() {
 return ((CalibrationProviderComSpecValue)(value)).InitValue; }, delegate(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue valueItem) {
 if ((valueItem == null)) {
 TrySetInitValue(null); } else {
 TrySetInitValue((torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)(valueItem.DeepCopy())); }}));
			return result;
		}
		
		/// <summary>
		/// The reference is resolved through the value's owner: that owner must be a
		/// CalibrationElementValue, and its LibraryElementLink is taken as the CalibrationElement.
		/// The returned list is always empty; failures surface as exceptions from the property
		/// setter.
		/// </summary>
		public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
		{
			List<ElementCheckResult> result = new List<ElementCheckResult>();
			CalibrationProviderComSpecValue theValue = (value as CalibrationProviderComSpecValue);
			CalibrationElementValue theValueOwner = (theValue.Owner as CalibrationElementValue);
			CalibrationElement theLink = (theValueOwner.LibraryElementLink as CalibrationElement);
			this.CalibrationElement = theLink;
			return result;
		}
		
		/// <summary>
		/// Registers both fields with static getter/setter delegates, tagged with the
		/// owned-entities ID so they are treated as owned children.
		/// </summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo info = base.CreateDomainClassInfo();
			info.AddElementScalarFieldInfo("calibrationElement", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_calibrationElement), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_calibrationElement), BaseElement.OwnedEntitiesAttribute.ID);
			info.AddElementScalarFieldInfo("initValue", new ElementScalarFieldGetter<torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue>(ElementScalarFieldGetter_initValue), new ElementScalarFieldSetter<torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue>(ElementScalarFieldSetter_initValue), BaseElement.OwnedEntitiesAttribute.ID);
			
			return info;
		}
		
		/// <summary>
		/// These static field delegates call the accessors directly and skip writeability checks
		/// and change updates.
		/// </summary>
		private static ObjectReference ElementScalarFieldGetter_calibrationElement(IBaseElement item)
		{
			return OpenAccessEnhancedGetcalibrationElement(((CalibrationProviderComSpec)(item)));
		}
		
		private static void ElementScalarFieldSetter_calibrationElement(IBaseElement item, ObjectReference value)
		{
			OpenAccessEnhancedSetcalibrationElement(((CalibrationProviderComSpec)(item)), value);
		}
		
		private static torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue ElementScalarFieldGetter_initValue(IBaseElement item)
		{
			return OpenAccessEnhancedGetinitValue(((CalibrationProviderComSpec)(item)));
		}
		
		private static void ElementScalarFieldSetter_initValue(IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
		{
			OpenAccessEnhancedSetinitValue(((CalibrationProviderComSpec)(item)), value);
		}
		
		protected override DomainClassInfo GetDomainClassInfo()
		{
			// Built on the first call and reused for every instance afterward.
			if ((staticClassInfo == null))
			{
				staticClassInfo = this.CreateDomainClassInfo();
			}
			return staticClassInfo;
		}

		/// <summary>
		/// With a state manager attached and slot 0 not yet loaded, the value comes from the state
		/// manager, which may fetch it. Otherwise the plain field is returned.
		/// </summary>
		public static ObjectReference OpenAccessEnhancedGetcalibrationElement(CalibrationProviderComSpec instance)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm!=null) {
				int num = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, num)) {
					return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, num, instance.calibrationElement);
				}
			}
			return instance.calibrationElement;
		}
		/// <summary>
		/// With a state manager attached, the old and new values go to setObjectField and the field
		/// is not written here; without one, the field is assigned directly.
		/// </summary>
		public static void OpenAccessEnhancedSetcalibrationElement(CalibrationProviderComSpec instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm!=null) {
				sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.calibrationElement, value);
				return;
			}
			instance.calibrationElement = value;
		}
		/// <summary>
		/// Same pattern as the calibrationElement accessor, for own slot 1.
		/// </summary>
		public static torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue OpenAccessEnhancedGetinitValue(CalibrationProviderComSpec instance)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm!=null) {
				int num = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, num)) {
					return (torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)sm.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, num, instance.initValue);
				}
			}
			return instance.initValue;
		}
		public static void OpenAccessEnhancedSetinitValue(CalibrationProviderComSpec instance, torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm!=null) {
				sm.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.initValue, value);
				return;
			}
			instance.initValue = value;
		}
		/// <summary>
		/// Converts the absolute slot index to this class's offset; offsets 0 and 1 are filled from
		/// the state manager, and any other index goes to the base class.
		/// </summary>
		public override void OpenAccessEnhancedReplaceField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					calibrationElement = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
				case 1:
					initValue = (torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					return;
			}
			base.OpenAccessEnhancedReplaceField(index);
		}
		/// <summary>
		/// Hands the current field value for offsets 0 and 1 to the state manager; other indexes go
		/// to the base class.
		/// </summary>
		public override void OpenAccessEnhancedProvideField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, calibrationElement);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, initValue);
					return;
			}
			base.OpenAccessEnhancedProvideField(index);
		}
		public override void OpenAccessEnhancedCopyField(int index)
		{
		}
		/// <summary>
		/// The inherited count is read before registration. The FieldInfo array order
		/// (calibrationElement, then initValue) must match slot offsets 0 and 1 used in the
		/// accessors and switches.
		/// </summary>
		static CalibrationProviderComSpec()
		{
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CalibrationProviderComSpec), new System.Reflection.FieldInfo[] { typeof (CalibrationProviderComSpec).GetField("calibrationElement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), typeof (CalibrationProviderComSpec).GetField("initValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)}, typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement), new CalibrationProviderComSpec());
		}
		/// <summary>
		/// Total managed slots: inherited plus two, e.g. 10 inherited gives 12.
		/// </summary>
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <summary>
		/// Creates an instance through the ORM constructor, attaches the given state manager, then
		/// resets flags; the oid argument is not used here.
		/// </summary>
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			CalibrationProviderComSpec inst = new CalibrationProviderComSpec();
			inst.OpenAccessEnhancedReplaceStateManager(sm);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			CalibrationProviderComSpec inst = new CalibrationProviderComSpec();
			inst.OpenAccessEnhancedReplaceStateManager(sm);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}
		/// <summary>
		/// Delegates cloning to the base class and only casts the result.
		/// </summary>
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			CalibrationProviderComSpec result = ((CalibrationProviderComSpec)(base.OpenAccessEnhancedMemberwiseClone()));
			return result;
		}
	}
}
