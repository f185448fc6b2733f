using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
   /// <summary>
   /// OModel Entity Mirror for IB CalMeas.CalibrationParameterValue
   /// </summary>
   [Serializable]
   [DomainClassInfo]
   [ContextID(101, 720, 300)]
   [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationScalarIcon")]
   [Persistent]
   [ElementTypeName("Shared or PerInstance CalPrm Value")]
   public class IBCalibrationParameterValue : SynchronizableValueElement
   {
      [Namespace.OwnedMembers]
      private CalibrationParameterBaseValue calibrationParameter;

      [Namespace.OwnedMembers]
      private ConstantValue initValue;

      private bool isPerInstanceCalibrationParameter;

      /// <summary>
      /// Instantiates this element from IBCalibrationParameter
      /// </summary>
      /// <param name="owner">The owner element, must not be null</param>
      /// <param name="libraryElement">The element to instantiate from</param>
      /// <returns>The initialized element</returns>
      internal static IBCalibrationParameterValue CreateNew(InternalBehaviourEntityValue owner, IBCalibrationParameter libraryElement)
      {
         // The library element's name is proposed, and it is made unique within the owner.
         string name
            = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
         // This uses the constructor that skips child creation. The calibration parameter and init
         // value come only from the library synchronization below.
         IBCalibrationParameterValue newIBCalibrationParameterValue = new IBCalibrationParameterValue(name, owner);
         // The library link must be set before SynchronizeFromLibrary, because the synchronization
         // casts LibraryElementLink to IBCalibrationParameter.
         newIBCalibrationParameterValue.LibraryElementLink = libraryElement;
         newIBCalibrationParameterValue.SynchronizeFromLibrary();
         return newIBCalibrationParameterValue;
      }

      /// <summary>
      /// The ORM needs a parameterless constructor to materialize persisted instances. Fields are
      /// filled from storage afterwards.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected IBCalibrationParameterValue()
      { }

      /// <summary>
      /// Instantiates this class
      /// </summary>
      /// <param name="name">The name for the new instance of
      /// IBCalibrationParameterValue</param>
      /// <param name="owner">The owner element of the new instance to be. Must
      /// not be null.</param>
      internal IBCalibrationParameterValue(string name, InternalBehaviourEntityValue owner, CalibrationParameterKind calibrationParameterKind, bool isPerInstanceCalibrationParameter)
         : base(name, owner)
      {
         // This creates the calibration parameter child for the given kind and stores the instance
         // flag. The init value starts as null.
         InitializeByConstructor(calibrationParameterKind, isPerInstanceCalibrationParameter);
      }

      /// <summary>
      /// Instantiates this class without initializing its children
      /// </summary>
      private IBCalibrationParameterValue(string name, InternalBehaviourEntityValue owner)
         : base(name, owner)
      {
      }


      /// <summary>
      /// Protected copy constructor
      /// </summary>
      /// <param name="source">The source element to be copied</param>
      /// <param name="copyProtocol">The copy protocol</param>
      protected IBCalibrationParameterValue(IBCalibrationParameterValue source,
         ICopyProtocol copyProtocol)
         : base(source, copyProtocol)
      {
         // CalibrationParameter is copied without a null check, so the source must own one. The
         // copy protocol returns an existing copy when the same child was already copied elsewhere
         // in the operation.
         calibrationParameter = source.CalibrationParameter.DeepCopy(copyProtocol)
            as CalibrationParameterBaseValue;
         if (source.InitValue != null)
         {
            initValue = source.InitValue.DeepCopy(copyProtocol) as ConstantValue;
         }

         // The copied children still point at their old owner until they are re-parented here.
         // This has to run after both fields are assigned.
         UpdateOwnerAfterCopy(CalibrationParameter);
         UpdateOwnerAfterCopy(InitValue);
      }


      [UncheckedGetter]
      public CalibrationParameterKind CalibrationParameterKind
      {
         get
         {
            // Array is the only recognized kind. Any other calibration parameter type, or a null
            // one, reports Undefined.
            if (CalibrationParameter is CalibrationArrayValue)
               return CalibrationParameterKind.Array;
            return CalibrationParameterKind.Undefined;
         }
      }

      [UncheckedGetter]
      public CalibrationArrayValue CalibrationArray
      {
         get
         {
            // This is null when the parameter is not an array value.
            return CalibrationParameter as CalibrationArrayValue;
         }
      }

      /// <summary>
      /// Gets or sets the init value.
      /// </summary>
      [PropertyChangedEvent]
      [UncheckedGetter]
      public ConstantValue InitValue
      {
         get
         {
            return initValue;
         }
         set
         {
            ElementCheckResult checkResult = TrySetInitValue(value);
            EvaluateResultForException(checkResult);
         }
      }

      /// <summary>
      /// Sets the value of the <see cref="InitValue" /> property to the
      /// specified value.
      /// </summary>
      /// <param name="value">The new property value</param>
      /// <returns>The <see cref="ElementCheckResult" /> returned
      /// by  <see cref="CheckSetInitValue" />.</returns>
      public ElementCheckResult TrySetInitValue(ConstantValue value)
      {
         ElementCheckResult checkResult = CheckSetInitValue(value);
         if (checkResult)
         {
            SetInitValue(value);
         }
         return checkResult;
      }

      /// <summary>
      /// Sets the value of the <see cref="InitValue" /> property to
      /// the specified value.
      /// </summary>
      /// <param name="value">The new property value</param>
      internal void SetInitValue(ConstantValue value)
      {
         // Assigning the same instance again is a no-op and raises no change notification.
         if (InitValue != value)
         {
            ConstantValue oldValue = InitValue;
            initValue = value;
            // The old value is passed so that undo and change tracking can restore it.
            UpdateAfterPropertyChange(oldValue, value, "InitValue");
         }
      }

      /// <summary>
      /// Checks whether <see cref="InitValue" />can be set the specified value.
      /// </summary>
      /// <param name="value">The new property value</param>
      /// <returns>An <see cref="ElementCheckResult" /> object.</returns>
      public ElementCheckResult CheckSetInitValue(ConstantValue value)
      {
         ElementCheckResult checkResult = CheckIsInitValueWriteable();
         return checkResult;
      }

      /// <summary>
      /// Checks if the value of <see cref="InitValue" /> is settable.
      /// </summary>
      /// <returns>An <see cref="ElementCheckResult" /> object.</returns>
      public ElementCheckResult CheckIsInitValueWriteable()
      {
         // Init values follow the library element. While the element is synchronized, writes are
         // rejected here, and every init value mutator depends on this check.
         return CheckIsSynchronizedPropertyWritable();
      }
      [UncheckedGetter]
      [Category("Debug")]
      public bool IsPerInstanceCalibrationParameter
      {
         get
         {
            return isPerInstanceCalibrationParameter;
         }
      }

      [Category("Debug")]
      [UncheckedGetter]
      public bool IsSharedCalibrationParameter
      {
         get
         {
            // This is derived and never stored. Shared simply means not per instance.
            return !IsPerInstanceCalibrationParameter;
         }
      }

      [UncheckedGetter]
      [PropertyChangedEvent]
      public CalibrationParameterBaseValue CalibrationParameter
      {
         get
         {
            return calibrationParameter;
         }
      }

      #region SetNewOrUpdateInitValue

      /// <summary>
      /// Checks whether the init value can be created or updated to match
      /// the data type of the calibration parameter.
      /// </summary>
      /// <returns>An <see cref="ElementCheckResult" /> object.</returns>
      public ElementCheckResult CheckSetNewOrUpdateInitValue()
      {
         ElementCheckResult checkResult = CheckIsInitValueWriteable();
         if (!checkResult)
         {
            return checkResult;
         }
         if (CalibrationParameter.DataType == null)
         {
            return new ElementCheckResult(
               () => new DataTypeMissingForInitValueMessage(this),
               () => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage(this)));
         }
         // A data type exists, but the init value can only be built once every structure member
         // has its type.
         return ConstantValueBase.CheckStructureDataTypeIsComplete(CalibrationParameter.DataType);
      }

      /// <summary>
      /// Creates a new init value or replaces the existing one if it is not
      /// compatible to the data type of the calibration parameter.
      /// </summary>
      /// <returns>The init value</returns>
      public ConstantValueBase SetNewOrUpdateInitValue()
      {
         // This throws if the value is not writable, the data type is missing, or a structure data
         // type is incomplete. Without this check, GetMergedDataType below could run on a null
         // type.
         EvaluateResultForException(CheckSetNewOrUpdateInitValue());
         if (InitValue == null)
         {
            // CreateNewInitValue returns ConstantValueBase. The cast assumes the merged data type
            // always yields a ConstantValue. Assigning through the InitValue setter runs the
            // writeability check again and raises the property-change event.
            InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(CalibrationParameter.GetMergedDataType(), string.Empty);
         }
         else if (!InitValue.IsCompatibleToDataType(CalibrationParameter.GetMergedDataType()))
         {
            // The name is kept so that replacing an incompatible value does not rename the element
            // the user sees. For example, an init value named "Init" that no longer matches the
            // type is deleted and recreated as "Init".
            string name = InitValue.Name;
            // Delete goes through DeletePropertyChild, which nulls InitValue before the new value
            // is assigned.
            InitValue.Delete();
            InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(CalibrationParameter.GetMergedDataType(), name);
            // The name is set again after creation, in case CreateNewInitValue adjusts the
            // proposed name.
            InitValue.Name = name;
         }
         return InitValue;
      }

      #endregion

      #region Constructor initialization

      private void InitializeByConstructor(CalibrationParameterKind calibrationParameterKind, bool isPerInstanceCalibrationParameter)
      {
         // Initialize runs while both children are still null, so it re-parents nothing here. The
         // calibration parameter is created afterwards with this element as its owner.
         Initialize();
         calibrationParameter = CalibrationParameterBaseValue.CreateNew(calibrationParameterKind, this);
         this.isPerInstanceCalibrationParameter = isPerInstanceCalibrationParameter;
      }


      /// <summary>
      /// Only for internal use during creation process.
      /// </summary>
      /// <remarks>
      /// Called from protected constructor, factory methods etc.
      /// </remarks>
      private void Initialize()
      {
         UpdateOwner(CalibrationParameter);
         UpdateOwner(InitValue);
      }

      #endregion

      #region Delete override

      /// <summary>
      /// Deleting a child must clear the matching field. Otherwise the element would keep a
      /// reference to a deleted object.
      /// </summary>
      protected override bool DeletePropertyChild(BaseElement child)
      {
         if (child == CalibrationParameter)
         {
            calibrationParameter = null;
            return true;
         }
         if (child == InitValue)
         {
            // This goes through the setter, so deletion is refused when the init value is not
            // writable. The calibration parameter field, by contrast, is cleared directly.
            InitValue = null;
            return true;
         }
         return base.DeletePropertyChild(child);
      }

      #endregion
      #region  Factory methods

      private static string DefaultName(Namespace owner, CalibrationParameterKind calibrationParameterKind)
      {
         return DefaultName(owner, (string)null, calibrationParameterKind);
      }

      /// <summary>
      /// The prefix depends on the kind. A kind not listed here yields an empty name.
      /// </summary>
      private static string DefaultName(Namespace owner, string proposalName, CalibrationParameterKind calibrationParameterKind)
      {
         switch (calibrationParameterKind)
         {
            case CalibrationParameterKind.Array:
               return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.SimpleCalibrationParameterPrefix, proposalName);
            case CalibrationParameterKind.Undefined:
               return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.CalibrationElementPrefix, proposalName);
         }
         return string.Empty;
      }

      /// <summary>
      /// Creates a new instance of IBCalibrationParameterValue.
      /// </summary>
      /// <param name="owner">Owner of new element.</param>
      /// <returns>New instance.</returns>
      public static IBCalibrationParameterValue CreateNew(InternalBehaviourEntityValue owner, CalibrationParameterKind calibrationParameterKind, bool isPerInstanceCalibrationParameter)
      {
         return new IBCalibrationParameterValue(DefaultName(owner, calibrationParameterKind), owner, calibrationParameterKind, isPerInstanceCalibrationParameter);
      }

      #endregion
      #region DeepCopy

      /// <summary>
      /// Creates a deep copy of this element.
      /// </summary>
      /// <param name="copyProtocol">The <see cref="ICopyProtocol" /> that
      /// provides the necessary information for the copy operation.</param>
      /// <returns>The deep copy of this element.</returns>
      /// <exception cref="ArgumentNullException">If the copyProtocol
      /// parameter is null.</exception>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         // This guards against copying the same element twice within one copy operation, for
         // example through shared references, and returns the existing copy instead.
         if (copyProtocol.Contains(this)) return copyProtocol[this];
         IBCalibrationParameterValue copiedElement
            = new IBCalibrationParameterValue(this, copyProtocol);
         // The copy must be finalized the same way as an element loaded by the ORM before it is
         // returned.
         copiedElement.InitializeByORMapper();
         return copiedElement;
      }

      #endregion


      #region ShallowUpdate

      private void InitializePrimitivesForCopy(IBCalibrationParameterValue source)
      {
         isPerInstanceCalibrationParameter = source.IsPerInstanceCalibrationParameter;

      }


      /// <summary>
      /// Updates this element by shallow copy of all primitive
      /// properties and non-containment relations between this element
      /// and its source.
      /// </summary>
      /// <param name="source">The element to take over property values from</param>
      protected override void ShallowEntityUpdate(BaseElement source)
      {
         // Primitives are copied before the base update runs, so any base logic that reads the
         // flag already sees the source's value.
         InitializePrimitivesForCopy((IBCalibrationParameterValue)source);
         base.ShallowEntityUpdate(source);
      }

      #endregion

      #region AddInitValue, SetInitValue

      /// <summary>
      /// Checks whether <see cref="InitValue" />can be removed.
      /// </summary>
      /// <returns>An <see cref="ElementCheckResult" /> object.</returns>
      public ElementCheckResult CheckRemoveInitValue()
      {
         return CheckIsInitValueWriteable();
      }

      /// <summary>
      /// Removes the <see cref="InitValue" />.
      /// </summary>
      public void RemoveInitValue()
      {
         // The InitValue setter enforces the writeability check, so callers should check
         // CheckRemoveInitValue first to avoid an exception.
         InitValue = null;
      }
      #endregion

      #region SetNewXXXInitValue

      /// <summary>
      /// Creates a new element that is usable for the Value Containment
      /// "InitValue" and that has a certain structural kind and is set to be owned by
      /// the IBCalibrationParameterValue.
      /// </summary>
      /// <returns>The newly created element</returns>
      public ConstantValue SetNewConstantInitValue()
      {
         // The new child is owned by this element from creation. It replaces any existing init
         // value without deleting it first.
         InitValue = new ConstantValue(string.Empty, this);
         return InitValue;
      }

      /// <summary>
      /// Checks the creation of a new element that is usable for the Value Containment
      /// "InitValue" and that has a certain structural kind
      /// </summary>
      /// <returns>The result of the consistency check</returns>
      public ElementCheckResult CheckSetNewConstantInitValue()
      {
         return CheckIsInitValueWriteable();
      }

      /// <summary>
      /// Creates a new element that is usable for the Value Containment
      /// "InitValue" and that has a certain structural kind and is assigned to be owned by
      /// the IBCalibrationParameterValue.
      /// </summary>
      /// <returns>The newly created element</returns>
      public ArrayConstantValue SetNewArrayConstantInitValue()
      {
         ArrayConstantValue newChild= new ArrayConstantValue(string.Empty, this);
         InitValue = newChild;
         return newChild;
      }

      /// <summary>
      /// Checks the creation of a new element that is usable for the Value Containment
      /// "InitValue" and that has a certain structural kind
      /// </summary>
      /// <returns>The result of the consistency check</returns>
      public ElementCheckResult CheckSetNewArrayConstantInitValue()
      {
         return CheckIsInitValueWriteable();
      }

      /// <summary>
      /// Creates a new element that is usable for the Value Containment
      /// "InitValue" and that has a certain structural kind and is assigned to be owned by
      /// the IBCalibrationParameterValue.
      /// </summary>
      /// <returns>The newly created element</returns>
      public ComplexConstantValue SetNewComplexConstantInitValue()
      {
         ComplexConstantValue newChild=new ComplexConstantValue(this); 
         InitValue = newChild;
         return newChild;
      }

      /// <summary>
      /// Checks the creation of a new element that is usable for the Value Containment
      /// "InitValue" and that has a certain structural kind
      /// </summary>
      /// <returns>The result of the consistency check</returns>
      public ElementCheckResult CheckSetNewComplexConstantInitValue()
      {
         return CheckIsInitValueWriteable();
      }

      #endregion

      #region SynchronizeFromLibrary

      /// <summary>
      /// The inner part of the library synchronization concept that
      /// performs a synchronization of the current element to an
      /// associated library element.
      /// </summary>
      /// <returns>A list of <see cref="ElementCheckResult" /> objects,
      /// containing the check results of all synchronization operations
      /// that failed.</returns>
      protected override List<ElementCheckResult>
         InternalSynchronizeFromLibrary()
      {
         List<ElementCheckResult> checkResults
            = base.InternalSynchronizeFromLibrary();
         IBCalibrationParameter libraryLink
            = (IBCalibrationParameter)LibraryElementLink;
         // Library sync first pulls in the calibration parameter, then the init value, then the
         // per-instance flag. When the library parameter's kind differs,
         // SetNewCalibrationParameter builds a fresh value child and stores it in the field.
         checkResults.AddRange(SynchronizeEntityProperty<CalibrationParameterBaseValue, CalibrationParameterBase>(() => CalibrationParameter, null, () => libraryLink.CalibrationParameter, null, SetNewCalibrationParameter));
         // The library init value is deep-copied, so this element owns its own ConstantValue and
         // never shares the library's instance. A null library value clears the local init value.
         // SetInitValue is used instead of the InitValue setter, so the writeability check does
         // not block synchronization.
         checkResults.AddRange(SynchronizePrimitiveClonableProperty<ConstantValue>(() => libraryLink.InitValue, (item) => { if (item == null) SetInitValue(null); else SetInitValue((ConstantValue)item.DeepCopy()); }));
         // The flag is written straight to the field. It has no public setter and only changes
         // through synchronization, construction or shallow update.
         checkResults.AddRange(SynchronizePrimitiveProperty(() => libraryLink.IsPerInstanceCalibrationParameter, (item) => isPerInstanceCalibrationParameter = item));
         return checkResults;
      }

      private CalibrationParameterBaseValue SetNewCalibrationParameter(CalibrationParameterBase libraryitem)
      {
         CalibrationParameterBaseValue newItem = null;

         // Only CalibrationArray library items produce a value. Any other kind leaves newItem
         // null, so calibrationParameter becomes null. Code that later reads
         // CalibrationParameter.DataType would then fail.
         if (libraryitem is CalibrationArray)
            newItem = CalibrationArrayValue.CreateNew(this, libraryitem as CalibrationArray);

         calibrationParameter = newItem;
         return newItem;
      }

      #endregion

      #region CreateDomainClassInfo

      /// <summary>
      /// Creates the <see cref="DomainClassInfo" /> for this type.
      /// </summary>
      /// <returns>The newly created <see cref="DomainClassInfo" />.</returns>
      protected override DomainClassInfo CreateDomainClassInfo()
      {
         DomainClassInfo classInfo = base.CreateDomainClassInfo();
         classInfo.AddElementScalarFieldInfo<CalibrationParameterBaseValue>("calibrationParameter",
            (item) => ((IBCalibrationParameterValue)item).CalibrationParameter,
            (item, value) => ((IBCalibrationParameterValue)item).calibrationParameter = value
            , Namespace.OwnedMembersAttribute.ID);
         classInfo.AddElementScalarFieldInfo<ConstantValue>("initValue",
            (item) => ((IBCalibrationParameterValue)item).InitValue,
            (item, value) => ((IBCalibrationParameterValue)item).initValue = value
            , Namespace.OwnedMembersAttribute.ID);

         classInfo.AddPrimitiveScalarFieldInfo<bool>("isPerInstanceCalibrationParameter",
            item => ((IBCalibrationParameterValue)item).IsPerInstanceCalibrationParameter,
            (item, field) => ((IBCalibrationParameterValue)item).isPerInstanceCalibrationParameter = field);

         return classInfo;

      }

      #endregion
   }
}
