using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// Represents a conditional change NAD configuration entry.
  /// </summary>
  [ElementTypeName("Conditional Change NAD"), FoundationAttributes.DomainClassInfo()]
  [Serializable]
  [Persistent]
  [ContextID(101, 820, 35)]
  public class ConditionalChangeNad : LinConfigurationEntry
  {
    private int bytePosition;
    private int identifier;
    private int invert;
    private int mask;
    private int newNad;

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    [Obsolete("Only ORM purposes")]
    private ConditionalChangeNad()
    {
    }

    /// <summary>
    /// For internal use only. Creates a new instance of the <see cref="ConditionalChangeNad"/> class.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ConditionalChangeNad(LinScheduleTableValue owner)
      : base(owner)
    {
    }

    /// <summary>
    /// For internal use only. Creates a new instance of the <see cref="ConditionalChangeNad"/> class from an existing instance.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    protected ConditionalChangeNad(ConditionalChangeNad source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // Fields are assigned directly, so copying skips the writeability and range checks and
      // raises no property change notifications.
      InitializePrimitivesForCopy(source);
    }

    #region "Primitive Properties"

    /// <summary>
    /// Gets or sets the position in the data bytes, which are checked for the conditional change of NAD assignment to NCAD function.
    /// </summary>
    [PropertyChangedEvent(), FieldAlias("bytePosition"), CategoryAttribute("Debug"), UncheckedGetter()]
    public int BytePosition
    {
      get
      {
        return this.bytePosition;
      }
      set
      {
        ElementCheckResult setResult = TrySetBytePosition(value);
        // Turns a failed check into an exception. Use TrySetBytePosition to get the result without
        // throwing.
        BaseElement.EvaluateResultForException(setResult);
      }
    }

    private void SetBytePosition(int value)
    {
      // Assigning the current value again is a no-op and raises no change notification.
      if (this.bytePosition != value)
      {
        this.bytePosition = value;
        // Reports the change under the public property name. DontUpdateCounter marks the change as
        // not counting toward synchronization.
        UpdateAfterPrimitiveChange("BytePosition", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// For internal use only. Try sets BytePosition.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult TrySetBytePosition(int value)
    {
      // The field is written only when the check succeeds. On failure the result is returned as
      // is, and the stored value stays unchanged.
      ElementCheckResult result = CheckSetBytePosition(value);
      if (result)
      {
         SetBytePosition(value);
      }
      return result;
    }

    /// <summary>
    /// For internal use only. Check check for caller of  set BytePosition method.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult CheckSetBytePosition(int value)
    {
      // Writeability is checked first, and the value check is combined with it, so a read-only
      // element fails even when the value itself is valid.
      ElementCheckResult result = CheckIsWriteable();
      result = result && IsBytePositionValid(value);
      return result;
    }

    /// <summary>
    /// Accepts every int, so BytePosition is limited only by writeability.
    /// </summary>
    private ElementCheckResult IsBytePositionValid(int value)
    {
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Gets or sets the value for the conditional change of NAD assignment to NCAD function.
    /// </summary>
    [CategoryAttribute("Debug"), FieldAlias("identifier"), UncheckedGetter(), PropertyChangedEvent()]
    public int Identifier
    {
      get
      {
        return this.identifier;
      }
      set
      {
        ElementCheckResult setResult = TrySetIdentifier(value);
        // Throws when the element is not writeable or the value is outside 0 through 31.
        BaseElement.EvaluateResultForException(setResult);
      }
    }

    private void SetIdentifier(int value)
    {
      if (this.identifier != value)
      {
        this.identifier = value;
        // Same change-only notification as the other primitive setters.
        UpdateAfterPrimitiveChange("Identifier", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// For internal use only. Try sets Identifier.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult TrySetIdentifier(int value)
    {
      ElementCheckResult result = CheckSetIdentifier(value);
      if (result)
      {
         // Reached only after the element is writeable and the value is within 0 through 31.
         SetIdentifier(value);
      }
      return result;
    }

    /// <summary>
    /// For internal use only. Check check for caller of  set Identifier method.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult CheckSetIdentifier(int value)
    {
      ElementCheckResult result = CheckIsWriteable();
      result = result && IsIdentifierValid(value);
      return result;
    }

    /// <summary>
    /// Range check for Identifier. A rejected value leaves the stored identifier unchanged.
    /// </summary>
    private ElementCheckResult IsIdentifierValid(int value)
    {
      // Only 0 through 31 are accepted, inclusive. For example, 31 passes and 32 or -1 is
      // rejected. The message and exception are built by delegates only when the caller asks for
      // them.
      if ((value < 0) || (value > 31))
        return new ElementCheckResult(delegate() { return new ValueExceedsLimitsMessage(value, 0, 31); }, delegate() { return new ValueExceedsLimitsException(new ValueExceedsLimitsMessage(value, 0, 31)); });
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Gets or sets the bitwise inversion of the value in the corresponding byte position of Data Bytes of the master request.
    /// </summary>
    [UncheckedGetter(), CategoryAttribute("Debug"), FieldAlias("invert"), PropertyChangedEvent()]
    public int Invert
    {
      get
      {
        return this.invert;
      }
      set
      {
        ElementCheckResult setResult = TrySetInvert(value);
        // Throws when the check fails. Use TrySetInvert to get the result instead.
        BaseElement.EvaluateResultForException(setResult);
      }
    }

    private void SetInvert(int value)
    {
      if (this.invert != value)
      {
        this.invert = value;
        UpdateAfterPrimitiveChange("Invert", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// For internal use only. Try sets Invert.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult TrySetInvert(int value)
    {
      ElementCheckResult result = CheckSetInvert(value);
      if (result)
      {
         SetInvert(value);
      }
      return result;
    }

    /// <summary>
    /// For internal use only. Check check for caller of  set Invert method.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult CheckSetInvert(int value)
    {
      // Writeability comes first. Invert reuses the byte position value check.
      ElementCheckResult result = CheckIsWriteable();
      result = result && IsBytePositionValid(value);
      return result;
    }

    /// <summary>
    /// Gets or sets the mask applied to the value in the corresponding byte position of Data Bytes of the master request.
    /// </summary>
    [PropertyChangedEvent(), UncheckedGetter(), FieldAlias("mask"), CategoryAttribute("Debug")]
    public int Mask
    {
      get
      {
        return this.mask;
      }
      set
      {
        ElementCheckResult setResult = TrySetMask(value);
        // Throws when the check fails. Use TrySetMask to get the result instead.
        BaseElement.EvaluateResultForException(setResult);
      }
    }

    private void SetMask(int value)
    {
      if (this.mask != value)
      {
        this.mask = value;
        UpdateAfterPrimitiveChange("Mask", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// For internal use only. Try sets Mask.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult TrySetMask(int value)
    {
      ElementCheckResult result = CheckSetMask(value);
      if (result)
      {
         SetMask(value);
      }
      return result;
    }

    /// <summary>
    /// For internal use only. Check check for caller of  set Mask method.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult CheckSetMask(int value)
    {
      // Writeability comes first. Mask reuses the byte position value check.
      ElementCheckResult result = CheckIsWriteable();
      result = result && IsBytePositionValid(value);
      return result;
    }

    /// <summary>
    /// Gets or sets the new node address to which the slave node shall respond after a successful match operation.
    /// </summary>
    [UncheckedGetter(), PropertyChangedEvent(), CategoryAttribute("Debug"), FieldAlias("newNad")]
    public int NewNad
    {
      get
      {
        return this.newNad;
      }
      set
      {
        ElementCheckResult setResult = TrySetNewNad(value);
        // Throws when the check fails. Use TrySetNewNad to get the result instead.
        BaseElement.EvaluateResultForException(setResult);
      }
    }

    private void SetNewNad(int value)
    {
      if (this.newNad != value)
      {
        this.newNad = value;
        UpdateAfterPrimitiveChange("NewNad", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// For internal use only. Try sets NewNad.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult TrySetNewNad(int value)
    {
      ElementCheckResult result = CheckSetNewNad(value);
      if (result)
      {
         SetNewNad(value);
      }
      return result;
    }

    /// <summary>
    /// For internal use only. Check check for caller of  set NewNad method.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public ElementCheckResult CheckSetNewNad(int value)
    {
      ElementCheckResult result = CheckIsWriteable();
      result = result && IsNewNadValid(value);
      return result;
    }

    /// <summary>
    /// Accepts every int, so NewNad is limited only by writeability.
    /// </summary>
    private ElementCheckResult IsNewNadValid(int value)
    {
      return ElementCheckResult.Empty;
    }

    #endregion

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol maps each source element to its copy, so an element reached twice during
      // one deep copy yields the same copy both times, and a cycle back to this element ends here
      // instead of recursing.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];
      // The copy is registered and its fields are filled inside the copy constructor, before the
      // ORM initialization below runs on it.
      ConditionalChangeNad result = new ConditionalChangeNad(this, copyProtocol);
      // Finishes ORM-side initialization of the new instance before it is handed back to the
      // caller.
      result.InitializeByORMapper();
      return result;
    }

    /// <summary>
    /// Raw field copy used by both copying and shallow update. A new persisted field has to be
    /// added here, or copies and updates will keep its old value.
    /// </summary>
    private void InitializePrimitivesForCopy(ConditionalChangeNad source)
    {
      this.bytePosition = source.bytePosition;
      this.identifier = source.identifier;
      this.invert = source.invert;
      this.mask = source.mask;
      this.newNad = source.newNad;
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The cast throws if the source is a different entity type. This class's fields are taken
      // over first, then the base class updates its own state.
      InitializePrimitivesForCopy((ConditionalChangeNad)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    private static DomainClassInfo staticClassInfo;

    /// <summary>
    /// For internal use only. Returns the <see cref="DomainClassInfo"/> of the element.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // The base class info comes first, so the inherited fields are registered before this class
      // adds its own five.
      DomainClassInfo result = base.CreateDomainClassInfo();

      // The names registered here match the FieldAlias attributes on the properties. The delegates
      // read and write the fields directly, so this access bypasses the setters, their checks and
      // their notifications.
      result.AddPrimitiveScalarFieldInfo<int>("bytePosition", delegate(IBaseElement item) { return ((ConditionalChangeNad)item).bytePosition; }, delegate(IBaseElement item, int value) { ((ConditionalChangeNad)item).bytePosition = value; });
      result.AddPrimitiveScalarFieldInfo<int>("identifier", delegate(IBaseElement item) { return ((ConditionalChangeNad)item).identifier; }, delegate(IBaseElement item, int value) { ((ConditionalChangeNad)item).identifier = value; });
      result.AddPrimitiveScalarFieldInfo<int>("invert", delegate(IBaseElement item) { return ((ConditionalChangeNad)item).invert; }, delegate(IBaseElement item, int value) { ((ConditionalChangeNad)item).invert = value; });
      result.AddPrimitiveScalarFieldInfo<int>("mask", delegate(IBaseElement item) { return ((ConditionalChangeNad)item).mask; }, delegate(IBaseElement item, int value) { ((ConditionalChangeNad)item).mask = value; });
      result.AddPrimitiveScalarFieldInfo<int>("newNad", delegate(IBaseElement item) { return ((ConditionalChangeNad)item).newNad; }, delegate(IBaseElement item, int value) { ((ConditionalChangeNad)item).newNad = value; });

      return result;
    }
  }
}
