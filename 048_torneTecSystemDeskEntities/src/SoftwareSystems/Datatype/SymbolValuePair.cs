/*
 * Stores a pair of a floating-point value and a string symbol as a persistable, copyable entity.
 * Every property access goes through a Try method, then a Check method, then per-property hooks,
 * and only then the plain getter or setter. Writes that pass the checks go through a setter that
 * records an undo command and raises a change notification, but only when the value actually
 * changes. The "Gui" properties and the "Debug" properties reach the same storage and differ only
 * in the error-handling mode they pass down.
 */
using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
  [Serializable]
  public partial class SymbolValuePair : Identifiable
  {

    public SymbolValuePair(ORInitialize init) : base(init)
    {
      Initialize();
    }

    /// <summary>
    /// Both copy kinds copy the two primitive fields first, so a copy starts with the source's
    /// values whatever else it does. Any other CopyKind value throws ArgumentException before the
    /// object is usable.
    /// </summary>
    protected SymbolValuePair(SymbolValuePair source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy: InitializePrimitivesForCopy(source); InitializeForDeepCopy(source, copyProtocol); break;
        case CopyKind.ShallowCopy: InitializePrimitivesForCopy(source); InitializeForShallowCopy(source); break;
        default: string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()); throw new System.ArgumentException(msg);
      }
    }

    public SymbolValuePair() : base()
    {
      InitializeByConstructor();
    }

    internal bool CheckGetInternalPhysicalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In AssertOnException mode, the error entry stored under the Gui property name is cleared
      // first, so a message from an earlier failed access does not survive a new check.
      if (errorHandling == ErrorHandlingEnum.AssertOnException) PropertyErrorMessages.Remove(InternalPhysicalValuePropertyName);

      bool success = CheckInternalPhysicalValue(errorHandling, messages);


      // The && short-circuits, so the get hook runs only when the property-level check has already
      // passed.
      success = success && InternalCheckGetInternalPhysicalValue(errorHandling, messages);

      return success;
    }

    public bool CheckGetInternalPhysicalValue(params EntityMessageContainer[] messages)
    {
      return CheckGetInternalPhysicalValue(ErrorHandlingEnum.ReportAllErrors, messages);
    }

    internal bool CheckGetSymbolValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.AssertOnException) PropertyErrorMessages.Remove(SymbolValuePropertyName);

      bool success = CheckSymbolValue(errorHandling, messages);


      success = success && InternalCheckGetSymbolValue(errorHandling, messages);

      return success;
    }

    public bool CheckGetSymbolValue(params EntityMessageContainer[] messages)
    {
      return CheckGetSymbolValue(ErrorHandlingEnum.ReportAllErrors, messages);
    }

    private bool CheckInternalPhysicalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;

      success = success && InternalCheckInternalPhysicalValue(errorHandling, messages);

      return success;
    }

    private bool CheckSymbolValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;

      success = success && InternalCheckSymbolValue(errorHandling, messages);

      return success;
    }

    internal bool CheckSetInternalPhysicalValue(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.AssertOnException) PropertyErrorMessages.Remove(InternalPhysicalValuePropertyName);

      // Writeability is checked before any property rule. Because each step is joined with &&, the
      // first failure stops the chain and later hooks never run.
      bool success = CheckIsWriteable(errorHandling, messages);
      success = success && CheckInternalPhysicalValue(errorHandling, messages);


      success = success && InternalCheckSetInternalPhysicalValue(value, errorHandling, messages);

      return success;
    }

    public bool CheckSetInternalPhysicalValue(double value, params EntityMessageContainer[] messages)
    {
      return CheckSetInternalPhysicalValue(value, ErrorHandlingEnum.ReportAllErrors, messages);
    }

    internal bool CheckSetSymbolValue(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.AssertOnException) PropertyErrorMessages.Remove(SymbolValuePropertyName);

      bool success = CheckIsWriteable(errorHandling, messages);
      success = success && CheckSymbolValue(errorHandling, messages);


      success = success && InternalCheckSetSymbolValue(value, errorHandling, messages);

      return success;
    }

    public bool CheckSetSymbolValue(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetSymbolValue(value, ErrorHandlingEnum.ReportAllErrors, messages);
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // When the copy protocol already holds a copy of this entity, that copy is returned instead
      // of a new one, so an entity reached twice during one deep copy maps to a single copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        SymbolValuePair myEntityCopy = new SymbolValuePair(this, CopyKind.DeepCopy, copyProtocol);
        // The new copy then runs the same initialization as an entity loaded by the OR mapper.
        myEntityCopy.InitializeByORMapper();
        return myEntityCopy;
      }
    }

    [Category("Content")]
    public double InternalPhysicalValueGui
    {
      get
      {
        double value;
        TryGetInternalPhysicalValue(out value, ErrorHandlingEnum.AssertOnException);
        return value;
      }
      set
      {
        TrySetInternalPhysicalValue(value, ErrorHandlingEnum.AssertOnException);
      }
    }

    [Category("Content")]
    public string SymbolValueGui
    {
      get
      {
        string value;
        TryGetSymbolValue(out value, ErrorHandlingEnum.AssertOnException);
        return value;
      }
      set
      {
        TrySetSymbolValue(value, ErrorHandlingEnum.AssertOnException);
      }
    }

    [Category("Debug")]
    public double InternalPhysicalValue
    {
      get
      {
        double value;
        TryGetInternalPhysicalValue(out value, ErrorHandlingEnum.DoNotHandleError);
        return value;
      }
      set
      {
        TrySetInternalPhysicalValue(value, ErrorHandlingEnum.DoNotHandleError);
      }
    }

    [Category("Debug")]
    public string SymbolValue
    {
      get
      {
        string value;
        TryGetSymbolValue(out value, ErrorHandlingEnum.DoNotHandleError);
        return value;
      }
      set
      {
        TrySetSymbolValue(value, ErrorHandlingEnum.DoNotHandleError);
      }
    }

    private void Initialize()
    {

    }

    private void InitializeByConstructor()
    {
      // The exact-type checks below mean a derived type skips subsetted-roll setup and
      // MakePersistent here. Only an object created as a plain SymbolValuePair through the
      // parameterless constructor is made persistent by this method.
      Initialize();
      InternalInitialize();
      if (this.GetType() == typeof(SymbolValuePair)) InitializeSubsettedRolls();
      if (this.GetType() == typeof(SymbolValuePair)) MakePersistent();
    }

    public override void InitializeByORMapper()
    {
      // Unlike InitializeByConstructor, this path never calls MakePersistent.
      base.InitializeByORMapper();

      InternalInitialize();
      if (this.GetType() == typeof(SymbolValuePair)) InitializeSubsettedRolls();
    }

    private void InitializeForDeepCopy(SymbolValuePair source, ICopyProtocol copyProtocol)
    {

    }

    private void InitializeForShallowCopy(SymbolValuePair source)
    {

    }

    private void InitializePrimitivesForCopy(SymbolValuePair source)
    {
      // Only the two value fields are copied; strings are immutable, so sharing the reference
      // gives the copy independent behavior.
      internalPhysicalValue = source.internalPhysicalValue;
      symbolValue = source.symbolValue;
    }

    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }

    internal bool InternalCheckGetInternalPhysicalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // These hooks accept every value and access; any rule for a property belongs here, because
      // the Check methods AND their results into success.
      return true;
    }

    internal bool InternalCheckGetSymbolValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckInternalPhysicalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckSymbolValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetInternalPhysicalValue(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetSymbolValue(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private void InternalInitialize()
    {

    }

    internal void SetInternalPhysicalValue(double value)
    {
      // The undo command is created with the old value before the field is overwritten; reversing
      // this order would record the new value twice. An unchanged value produces no undo entry and
      // no notification. Because NaN is unequal to itself, assigning NaN over a stored NaN still
      // records a command.
      if (internalPhysicalValue != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "InternalPhysicalValue", internalPhysicalValue, value);
        internalPhysicalValue = value;
        NotifyPropertyChanged("InternalPhysicalValue");
      }
    }
    internal void SetSymbolValue(string value)
    {
      // String != compares content, so assigning an equal string held in a different instance is
      // treated as no change.
      if (symbolValue != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "SymbolValue", symbolValue, value);
        symbolValue = value;
        NotifyPropertyChanged("SymbolValue");
      }
    }

    public override object ShallowCopy()
    {
      // The shallow branch of the copy constructor never reads the protocol, so null is passed
      // here.
      SymbolValuePair myEntityCopy = new SymbolValuePair(this, CopyKind.ShallowCopy, null);
      myEntityCopy.InitializeShallowCopy(this);
      return myEntityCopy;
    }

    private bool TryGetInternalPhysicalValue(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // On failure the out value becomes 0.0, so callers must use the returned bool to tell a
      // stored 0.0 apart from a failed read.
      if (CheckGetInternalPhysicalValue(errorHandling, messages)) value = GetInternalPhysicalValue(); else { success = false; value = 0.0; };
      return success;
    }

    public bool TryGetInternalPhysicalValue(out double value, params EntityMessageContainer[] messages)
    {
      return TryGetInternalPhysicalValue(out value, ErrorHandlingEnum.ReportAllErrors, messages);
    }

    private bool TryGetSymbolValue(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // On failure the out value is null, which a caller can't tell apart from a stored null
      // without the return value.
      if (CheckGetSymbolValue(errorHandling, messages)) value = GetSymbolValue(); else { success = false; value = null; };
      return success;
    }

    public bool TryGetSymbolValue(out string value, params EntityMessageContainer[] messages)
    {
      return TryGetSymbolValue(out value, ErrorHandlingEnum.ReportAllErrors, messages);
    }

    private bool TrySetInternalPhysicalValue(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // The setter runs only if every check passes; a rejected value leaves the stored value and
      // the undo history untouched.
      if (CheckSetInternalPhysicalValue(value, errorHandling, messages)) SetInternalPhysicalValue(value); else success = false;
      return success;
    }

    public bool TrySetInternalPhysicalValue(double value, params EntityMessageContainer[] messages)
    {
      return TrySetInternalPhysicalValue(value, ErrorHandlingEnum.ReportAllErrors, messages);
    }

    private bool TrySetSymbolValue(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (CheckSetSymbolValue(value, errorHandling, messages)) SetSymbolValue(value); else success = false;
      return success;
    }

    public bool TrySetSymbolValue(string value, params EntityMessageContainer[] messages)
    {
      return TrySetSymbolValue(value, ErrorHandlingEnum.ReportAllErrors, messages);
    }


    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The cast throws InvalidCastException if the source isn't a SymbolValuePair. The primitives
      // are copied before the base update runs.
      InitializePrimitivesForCopy((SymbolValuePair)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }


    public bool IsCompatiblePair(SymbolValuePair compareElement)
    {
      // The same instance is compatible with itself. A null argument makes isEqual false, and the
      // && chain then never dereferences it.
      if (ReferenceEquals(this, compareElement)) return true;
      bool isEqual = (compareElement == null) == false;
      // Exact double equality is used: 1.5 and 1.5 match, but 0.1 + 0.2 does not match 0.3, and a
      // NaN value only matches when both sides are the same instance. The string comparison is
      // case-sensitive, so (1.5, "A") and (1.5, "a") are not compatible.
      isEqual = isEqual && this.internalPhysicalValue == compareElement.internalPhysicalValue;
      isEqual = isEqual && this.symbolValue == compareElement.symbolValue;
      return isEqual;
    }

    /// <summary>
    /// This is the key under which error messages for this property are stored. It names the Gui
    /// property, so errors are shown against the property that the GUI binds to.
    /// </summary>
    private const string InternalPhysicalValuePropertyName = "InternalPhysicalValueGui";

    private double GetInternalPhysicalValue()
    {
      return internalPhysicalValue;
    }

    private const string SymbolValuePropertyName = "SymbolValueGui";

    private string GetSymbolValue()
    {
      return symbolValue;
    }


    private double internalPhysicalValue;
    private string symbolValue;
  }
}
