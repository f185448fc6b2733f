using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// Represents a signal to IPdu mapping in a <see cref="SignalIPduValue"/> or <see cref="NmPduValue"/>.
  /// </summary>
  [StandardIcon(typeof(CommunicationResources), "_033635_16")]
  [Serializable]
  [ContextID(101, 820, 10)]
  [IsSearchable]
  [DomainClassInfo]
  [ElementTypeName("Signal Instance")]
  [Persistent]
  public class ISignalToIPduMappingValue : ValueElement, ICIdentifier, IStorePlainImportData, IAffectsSystemSignals
  {
    private Nullable<int> startPosition;
    private Nullable<int> updateIndicationBitPosition;
    private ByteOrderEnum packingByteOrder;
    private TransferPropertyType transferProperty;
    [OwnedEntities()]
    private ObjectReference signal;
    private string plainImportData;
    private static DomainClassInfo staticClassInfo;

    [Obsolete("Only for ORM purposes")]
    private ISignalToIPduMappingValue()
    {
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="name">The name of the new signal to IPdu mapping.</param>
    /// <param name="iSignal">The signal to be mapped to the <see cref="SignalIPduValue"/> <paramref name="owner"/>.</param>
    /// <param name="owner">The <see cref="SignalIPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(string name, ISignalValue iSignal, SignalIPduValue owner) : base(name, owner)
    {
      // The signal is assigned directly, skipping CheckSetSignal, so constructing a mapping does
      // not run the writeability, non-null or duplicate checks.
      this.SetSignal(iSignal);
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="iSignal">The signal to be mapped to the <see cref="SignalIPduValue"/> <paramref name="owner"/>.</param>
    /// <param name="owner">The <see cref="SignalIPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(ISignalValue iSignal, SignalIPduValue owner) : this(DefaultName(owner), iSignal, owner)
    {
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="name">The name of the new signal to IPdu mapping.</param>
    /// <param name="owner">The <see cref="SignalIPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(string name, SignalIPduValue owner) : base(name, owner)
    {
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="owner">The <see cref="SignalIPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(SignalIPduValue owner) : this(DefaultName(owner), owner)
    {
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="name">The name of the new signal to IPdu mapping.</param>
    /// <param name="iSignal">The signal to be mapped to the <see cref="NmPduValue"/> <paramref name="owner"/>.</param>
    /// <param name="owner">The <see cref="NmPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(string name, ISignalValue iSignal, NmPduValue owner) : base(name, owner)
    {
      // The signal is assigned directly here as well, with the same skipped checks as for a
      // SignalIPduValue owner.
      this.SetSignal(iSignal);
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="iSignal">The signal to be mapped to the <see cref="NmPduValue"/> <paramref name="owner"/>.</param>
    /// <param name="owner">The <see cref="NmPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(ISignalValue iSignal, NmPduValue owner) : this(DefaultName(owner), iSignal, owner)
    {
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="name">The name of the new signal to IPdu mapping.</param>
    /// <param name="owner">The <see cref="NmPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(string name, NmPduValue owner) : base(name, owner)
    {
    }

    /// <summary>
    /// Creates a new signal to IPdu mapping.
    /// </summary>
    /// <param name="owner">The <see cref="NmPduValue"/> that will own the new signal to IPdu mapping.</param>
    public ISignalToIPduMappingValue(NmPduValue owner) : this(DefaultName(owner), owner)
    {
    }

    /// <summary>
    /// Copy constructor. Called by <see cref="DeepCopy">DeepCopy()</see>.
    /// </summary>
    /// <param name="source">The source element to be copied.</param>
    /// <param name="copyProtocol">The <see cref="ICopyProtocol">copy protocol</see> used during deep copy.</param>
    ISignalToIPduMappingValue(ISignalToIPduMappingValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
      // A source without a signal reference leaves the copy's reference null, and Signal then
      // returns null.
      if (source.signal != null)
      {
        // The reference is deep-copied through the copy protocol rather than shared, because it is
        // an owned entity and each mapping must hold its own reference object.
        this.signal = source.signal.DeepCopy(copyProtocol) as ObjectReference;
      }
      // Primitive fields are copied straight into the backing fields, bypassing the checked
      // setters, so a copy raises no change notifications and runs no writeability or range
      // checks.
      InitializePrimitivesForCopy(source);
      // The copy's signal reference was created with the copy protocol and still points at its
      // source-side owner, so it is re-parented onto this copy only after the reference and all
      // primitive fields are in place.
      UpdateOwnerAfterCopy(signal);
    }

    private static string DefaultName(Namespace owner)
    {
      // A default name is generated that does not clash with existing names in the owner's
      // namespace.
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.ISignalToIPduMappingValueName, null);
    }

    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Deleting the signal reference also deletes this mapping, because a mapping cannot exist
      // without its signal.
      if (ReferenceEquals(child, this.signal))
      {
        this.signal = null;
        // The deleted check keeps a mapping that is already being deleted from starting a second
        // deletion when its reference is removed as part of that deletion.
        if (!this.IsDeleted)
        {
          this.Delete();
        }
        // Returning true tells the caller that the child was handled here and the base class must
        // not handle it again.
        return true;
      }
      return base.DeletePropertyChild(child);
    }

    /// <summary>
    /// Gets or sets a property from <see cref="ISignalToIPduMappingValue"/>.
    /// </summary>
    [PropertyChangedEvent()]
    [UncheckedGetter()]
    [Category("Debug")]
    [FieldAlias("startPosition")]
    public Nullable<int> StartPosition
    {
      get
      {
        return this.startPosition;
      }

      set
      {
        ElementCheckResult checkResult = this.TrySetStartPosition(value);
        // Any failure in the check result is turned into an exception here, so assigning the
        // property directly throws where TrySetStartPosition would only return the result.
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    void SetStartPosition(Nullable<int> value)
    {
      // Setting an unchanged value returns early, so no change notification is sent and nothing is
      // marked for synchronization.
      if (this.startPosition != value)
      {
        this.startPosition = value;
        // The change is reported without updating the synchronization counter.
        UpdateAfterPrimitiveChange("StartPosition", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Attempts to update the value of <see cref="StartPosition"/>, if the new value
    /// would pass the <see cref="ElementCheckResult">standard check</see>.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question.</returns>
    public ElementCheckResult TrySetStartPosition(Nullable<int> value)
    {
      ElementCheckResult checkResult = CheckSetStartPosition(value);
      // The value is stored only when the check passes. A failed check leaves the field unchanged,
      // and the result is returned to the caller.
      if (checkResult)
      {
        SetStartPosition(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks whether the property <see cref="ISignalToIPduMappingValue.StartPosition">StartPosition'</see> static
    /// standard check would pass for a certain value.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question
    /// and extra information about its success or failure.
    /// <br/>If the check passes, the ElementCheckResult has no information in it. Any extra information indicates a failure.</returns>
    public ElementCheckResult CheckSetStartPosition(Nullable<int> value)
    {
      // A mapping that is not writeable fails before any value check, so the caller receives the
      // writeability failure and not a range failure.
      ElementCheckResult retVal = CheckIsWriteable();
      if (retVal)
      {
        // A null start position is accepted and means the position is unset. Only negative values
        // fail: -1 is rejected, while 0 is the lowest valid bit.
        retVal = retVal & IsStartPositionValid(value);
      }
      return retVal;
    }

    private ElementCheckResult IsStartPositionValid(Nullable<int> value)
    {
      if (value.HasValue)
      {
        // Only the lower bound is checked here. A start position beyond the size of the owning PDU
        // passes this check.
        if (value.Value < 0)
        {
          // The message and the exception are created lazily, only when the check result is
          // actually read or evaluated.
          return new ElementCheckResult(
            () =>
            {
              return new Messages.StartPositionInvalidMessage(value.Value);
            },
            () =>
            {
              return new Exceptions.StartPositionInvalidException(new Messages.StartPositionInvalidMessage(value.Value));
            });
        }
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Gets or sets a property from <see cref="ISignalToIPduMappingValue"/>.
    /// </summary>
    [PropertyChangedEvent()]
    [UncheckedGetter()]
    [Category("Debug")]
    [FieldAlias("updateIndicationBitPosition")]
    public Nullable<int> UpdateIndicationBitPosition
    {
      get
      {
        return this.updateIndicationBitPosition;
      }

      set
      {
        ElementCheckResult checkResult = this.TrySetUpdateIndicationBitPosition(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    void SetUpdateIndicationBitPosition(Nullable<int> value)
    {
      // Setting an unchanged value returns early, so no change notification is sent.
      if (this.updateIndicationBitPosition != value)
      {
        this.updateIndicationBitPosition = value;
        UpdateAfterPrimitiveChange("UpdateIndicationBitPosition", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Attempts to update the value of <see cref="UpdateIndicationBitPosition"/>, if the new value
    /// would pass the <see cref="ElementCheckResult">standard check</see>.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question.</returns>
    public ElementCheckResult TrySetUpdateIndicationBitPosition(Nullable<int> value)
    {
      ElementCheckResult checkResult = CheckSetUpdateIndicationBitPosition(value);
      if (checkResult)
      {
        SetUpdateIndicationBitPosition(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks whether the property <see cref="UpdateIndicationBitPosition">UpdateIndicationBitPosition'</see> static
    /// standard check would pass for a certain value.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question
    /// and extra information about its success or failure.
    /// <br/>If the check passes, the ElementCheckResult has no information in it. Any extra information indicates a failure.</returns>
    public ElementCheckResult CheckSetUpdateIndicationBitPosition(Nullable<int> value)
    {
      ElementCheckResult retVal = CheckIsWriteable();
      if (retVal)
      {
        retVal = retVal & IsUpdateIndicationBitPositionValid(value);
      }
      return retVal;
    }

    private ElementCheckResult IsUpdateIndicationBitPositionValid(Nullable<int> value)
    {
      if (value.HasValue)
      {
        // As for the start position, null means unset and any value from 0 upward passes.
        if (value.Value < 0)
        {
          return new ElementCheckResult(
            () =>
            {
              return new Messages.StartPositionInvalidMessage(value.Value);
            },
            () =>
            {
              return new Exceptions.StartPositionInvalidException(new Messages.StartPositionInvalidMessage(value.Value));
            });
        }
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Gets or sets a property from <see cref="ISignalToIPduMappingValue"/>.
    /// </summary>
    [PropertyChangedEvent()]
    [UncheckedGetter()]
    [Category("Debug")]
    [FieldAlias("packingByteOrder")]
    public ByteOrderEnum PackingByteOrder
    {
      get
      {
        return this.packingByteOrder;
      }

      set
      {
        ElementCheckResult checkResult = this.TrySetPackingByteOrder(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    void SetPackingByteOrder(ByteOrderEnum value)
    {
      if (this.packingByteOrder != value)
      {
        this.packingByteOrder = value;
        UpdateAfterPrimitiveChange("PackingByteOrder", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Attempts to update the value of <see cref="PackingByteOrder"/>, if the new value
    /// would pass the <see cref="ElementCheckResult">standard check</see>.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question.</returns>
    public ElementCheckResult TrySetPackingByteOrder(ByteOrderEnum value)
    {
      ElementCheckResult checkResult = CheckSetPackingByteOrder(value);
      if (checkResult)
      {
        SetPackingByteOrder(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks whether the property <see cref="PackingByteOrder">PackingByteOrder'</see> static
    /// standard check would pass for a certain value.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question
    /// and extra information about its success or failure.
    /// <br/>If the check passes, the ElementCheckResult has no information in it. Any extra information indicates a failure.</returns>
    public ElementCheckResult CheckSetPackingByteOrder(ByteOrderEnum value)
    {
      // Any enum value is accepted for a writeable mapping. Only writeability is checked.
      ElementCheckResult retVal = CheckIsWriteable();
      return retVal;
    }

    /// <summary>
    /// Gets or sets a property from <see cref="ISignalToIPduMappingValue"/>.
    /// </summary>
    [PropertyChangedEvent()]
    [UncheckedGetter()]
    [Category("Debug")]
    [FieldAlias("transferProperty")]
    public TransferPropertyType TransferProperty
    {
      get
      {
        return this.transferProperty;
      }

      set
      {
        ElementCheckResult checkResult = this.TrySetTransferProperty(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    void SetTransferProperty(TransferPropertyType value)
    {
      if (this.transferProperty != value)
      {
        this.transferProperty = value;
        UpdateAfterPrimitiveChange("TransferProperty", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Attempts to update the value of <see cref="TransferProperty"/>, if the new value
    /// would pass the <see cref="ElementCheckResult">standard check</see>.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question.</returns>
    public ElementCheckResult TrySetTransferProperty(TransferPropertyType value)
    {
      ElementCheckResult checkResult = CheckSetTransferProperty(value);
      if (checkResult)
      {
        SetTransferProperty(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks whether the property <see cref="TransferProperty">TransferProperty'</see> static
    /// standard check would pass for a certain value.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question
    /// and extra information about its success or failure.
    /// <br/>If the check passes, the ElementCheckResult has no information in it. Any extra information indicates a failure.</returns>
    public ElementCheckResult CheckSetTransferProperty(TransferPropertyType value)
    {
      // Any TransferPropertyType value is accepted for a writeable mapping.
      ElementCheckResult retVal = CheckIsWriteable();
      return retVal;
    }

    [UncheckedGetter()]
    [PropertyChangedEvent()]
    [Category("Debug")]
    public ISignalValue Signal
    {
      get
      {
        return GetSignal();
      }

      set
      {
        ElementCheckResult checkResult = this.TrySetSignal(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    private ISignalValue GetSignal()
    {
      // A reference whose target cannot be resolved is treated the same as no reference, so
      // callers receive null rather than an exception.
      if (this.signal==null || this.signal.CheckGetTarget()==false)
      {
        return null;
      }
      else
      {
        return (ISignalValue)this.signal.Target;
      }
    }

    void SetSignal(ISignalValue value)
    {
      // The reference is set as a plain association, not an aggregation, so the mapping never owns
      // the signal itself, only the reference object that points to it.
      bool isAggregation = false;

      // SetORProperty receives a callback that stores the new reference object, so the helper can
      // create or replace the reference and write it back into this field.
      BaseElement.SetORProperty(this.signal, newOR => this.signal = newOR, value, isAggregation, this, "Signal");
    }

    /// <summary>
    /// Checks whether the property <see cref="Signal">Signal'</see> static
    /// standard check would pass for a certain value.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question
    /// and extra information about its success or failure.
    /// <br/>If the check passes, the ElementCheckResult has no information in it. Any extra information indicates a failure.</returns>
    public ElementCheckResult CheckSetSignal(ISignalValue value)
    {
      ElementCheckResult retVal = CheckIsWriteable();
      if (retVal)
      {
        retVal = retVal & IsISignalNull(value);
      }
      // The duplicate-signal check is made only when the owner is a SignalIPduValue. Under an
      // NmPduValue owner, only writeability and the non-null rule apply.
      SignalIPduValue sipdu = this.Owner as SignalIPduValue;
      // The owner's check runs only after the mapping has proved writeable and the value is
      // non-null, and its result replaces the earlier one, which at that point carries no failure
      // information.
      if (retVal && sipdu != null)
      {
        return sipdu.CheckSystemSignalNotContainedInSignalToPduMappings(value);
      }
      return retVal;
    }

    /// <summary>
    /// Attempts to update the value of <see cref="Signal"/>, if the new value
    /// would pass the <see cref="ElementCheckResult">standard check</see>.
    /// </summary>
    /// <param name="value">The value that is to be checked.</param>
    /// <returns>The <see cref="ElementCheckResult"/> of the standard check for the property in question.</returns>
    public ElementCheckResult TrySetSignal(ISignalValue value)
    {
      ElementCheckResult checkResult = CheckSetSignal(value);
      if (checkResult)
      {
        SetSignal(value);
      }
      return checkResult;
    }

    private ElementCheckResult IsISignalNull(ISignalValue value)
    {
      if (value == null)
      {
        return new ElementCheckResult(
              () =>
              {
                return new Messages.SystemSignalRefCannotBeNullMessage();
              },
              () =>
              {
                return new Exceptions.SystemSignalRefCannotBeNullException(new Messages.SystemSignalRefCannotBeNullMessage());
              });
      }
      return ElementCheckResult.Empty;
    }

    /// <inheritdoc />
    public override void CheckAfterPaste()
    {
      base.CheckAfterPaste();
      // if we can't connect to a signal of the same <CommunicationValue>, we delete ourselves
      if (this.Signal != null && !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.Signal))
      {
        this.Delete();
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // A mapping already copied in this operation returns the existing clone, so a mapping
      // reached twice during one deep copy yields a single copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      ISignalToIPduMappingValue clone;
      clone = new ISignalToIPduMappingValue(this, copyProtocol);
      // The clone is built through the copy constructor, so the object-relational mapper state is
      // set up afterwards, once the copy is fully populated.
      clone.InitializeByORMapper();
      return clone;
    }

    private void InitializePrimitivesForCopy(ISignalToIPduMappingValue source)
    {
      this.startPosition = source.startPosition;
      this.updateIndicationBitPosition = source.updateIndicationBitPosition;
      this.packingByteOrder = source.packingByteOrder;
      this.transferProperty = source.transferProperty;
      this.plainImportData = source.plainImportData;
    }

    /// <inheritdoc />
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // Primitive fields are copied before the base update runs, so the base logic sees this
      // entity's values already taken over from the source.
      InitializePrimitivesForCopy((ISignalToIPduMappingValue)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    [Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get
      {
        return true;
      }
    }

    [UncheckedGetter()]
    [UncheckedSetter()]
    public string PlainImportData
    {
      get
      {
        return this.plainImportData;
      }
      set
      {
        // The writeability check throws for a read-only mapping. No other check is applied to the
        // import data, and any string, including null, is stored.
        if (!IsWriteable)
        {
          BaseElement.EvaluateResultForException(CheckIsWriteable());
        }
        // Assigning the import data sends no change notification and marks nothing for
        // synchronization.
        this.plainImportData = value;
      }
    }

    /// <inheritdoc />
          protected override DomainClassInfo CreateDomainClassInfo()
          {
            // The names registered here must match the field names exactly, because the
            // reflection-free getters and setters for persistence are looked up by these names.
            DomainClassInfo retVal = base.CreateDomainClassInfo();
            retVal.AddPrimitiveScalarFieldInfo("startPosition", PrimitiveScalarFieldGetter_startPosition, PrimitiveScalarFieldSetter_startPosition);
            retVal.AddPrimitiveScalarFieldInfo("updateIndicationBitPosition", PrimitiveScalarFieldGetter_updateIndicationBitPosition, PrimitiveScalarFieldSetter_updateIndicationBitPosition);
            retVal.AddPrimitiveScalarFieldInfo("packingByteOrder", PrimitiveScalarFieldGetter_packingByteOrder, PrimitiveScalarFieldSetter_packingByteOrder);
            retVal.AddPrimitiveScalarFieldInfo("transferProperty", PrimitiveScalarFieldGetter_transferProperty, PrimitiveScalarFieldSetter_transferProperty);
            // The signal is registered as an element field carrying the owned-entities ID,
            // matching the attribute on the field, so the reference object is persisted and copied
            // together with this mapping.
            retVal.AddElementScalarFieldInfo("signal", ElementScalarFieldGetter_signal, ElementScalarFieldSetter_signal, BaseElement.OwnedEntitiesAttribute.ID);
            retVal.AddPrimitiveScalarFieldInfo("plainImportData", PrimitiveScalarFieldGetter_plainImportData, PrimitiveScalarFieldSetter_plainImportData);
    
            return retVal;
          }
          /// <summary>
          /// These accessors read and write the backing fields directly, so loading from storage
          /// triggers no checks or change notifications.
          /// </summary>
          private static Nullable<int> PrimitiveScalarFieldGetter_startPosition(IBaseElement item)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            return temp.startPosition;
          }
          private static void PrimitiveScalarFieldSetter_startPosition(IBaseElement item, Nullable<int> value)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            temp.startPosition = value;
          }
          private static Nullable<int> PrimitiveScalarFieldGetter_updateIndicationBitPosition(IBaseElement item)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            return temp.updateIndicationBitPosition;
          }
          private static void PrimitiveScalarFieldSetter_updateIndicationBitPosition(IBaseElement item, Nullable<int> value)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            temp.updateIndicationBitPosition = value;
          }
          private static ByteOrderEnum PrimitiveScalarFieldGetter_packingByteOrder(IBaseElement item)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            return temp.packingByteOrder;
          }
          private static void PrimitiveScalarFieldSetter_packingByteOrder(IBaseElement item, ByteOrderEnum value)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            temp.packingByteOrder = value;
          }
          private static TransferPropertyType PrimitiveScalarFieldGetter_transferProperty(IBaseElement item)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            return temp.transferProperty;
          }
          private static void PrimitiveScalarFieldSetter_transferProperty(IBaseElement item, TransferPropertyType value)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            temp.transferProperty = value;
          }
          private static ObjectReference ElementScalarFieldGetter_signal(IBaseElement item)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            return temp.signal;
          }
          private static void ElementScalarFieldSetter_signal(IBaseElement item, ObjectReference value)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            temp.signal = value;
          }
          private static string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            return temp.plainImportData;
          }
          private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
          {
            ISignalToIPduMappingValue temp = (ISignalToIPduMappingValue)item;
            temp.plainImportData = value;
          }
  }
}
