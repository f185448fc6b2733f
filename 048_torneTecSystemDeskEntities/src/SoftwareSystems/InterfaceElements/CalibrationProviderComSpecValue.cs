/*
 * Holds the initial value that a calibration element value provides for its com spec, kept in step
 * with a library element. CreateNew links the library element and then pulls its values in. Writes
 * through InitValue, TrySetInitValue and the SetNew methods are checked against the owning
 * CalibrationElementValue, and the InitValue setter throws when that check fails. Deep copies go
 * through a copy protocol that reuses copies already made, and the domain class info registers
 * initValue as an owned field.
 */
#pragma warning disable 1591


using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  [DomainClassInfoAttribute()]
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [global::System.SerializableAttribute()]
  public sealed class CalibrationProviderComSpecValue : SynchronizableValueElement
  {
    /// <summary>
    /// The library link has to be set before SynchronizeFromLibrary, because the sync casts
    /// LibraryElementLink to CalibrationProviderComSpec and reads its InitValue.
    /// </summary>
    internal static CalibrationProviderComSpecValue CreateNew(CalibrationElementValue owner, CalibrationProviderComSpec libraryElement)
    {
      var newObj = new CalibrationProviderComSpecValue(owner);
      newObj.LibraryElementLink = libraryElement;
      newObj.SynchronizeFromLibrary();
      return newObj;
    }
    [Obsolete("Only ORM purposes")]
    private CalibrationProviderComSpecValue()
    {
      // for ORM mapping
    }
    /// <summary>
    /// Marked as owned, and registered under the same OwnedEntitiesAttribute ID in
    /// CreateDomainClassInfo.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute]
    private ConstantValue initValue;
    
    internal CalibrationProviderComSpecValue(CalibrationElementValue owner) : 
            base(owner)
    {
    }
    /// <summary>
    /// Copies the init value through the same copy protocol, so an element reached twice maps to
    /// one copy. UpdateOwnerAfterCopy is called even when the copied value is null.
    /// </summary>
    private CalibrationProviderComSpecValue(CalibrationProviderComSpecValue source, ICopyProtocol copyProtocol) : 
            base(source, copyProtocol)
    {
      if ((source.initValue != null))
      {
        this.initValue = source.initValue.DeepCopy(copyProtocol) as ConstantValue;
      }
      this.UpdateOwnerAfterCopy(this.initValue);
    }
    /// <summary>
    /// Handles only the case where child is the current non-null init value. Clearing goes through
    /// the InitValue setter, so the write check applies and may throw; any other child goes to the
    /// base class.
    /// </summary>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      if (((child == this.initValue) 
                  && (this.initValue != null)))
      {
        this.InitValue = null;
        return true;
      }
      return base.DeletePropertyChild(child);
    }
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returning the copy already recorded for this element keeps shared or cyclic references
      // pointing at one copy instead of making duplicates.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      CalibrationProviderComSpecValue target = new CalibrationProviderComSpecValue(this, copyProtocol);
      target.InitializeByORMapper();
      return target;
    }
    
    /// <summary>
    /// Replaces any existing init value with a new constant that has an empty name and is owned by
    /// this element.
    /// </summary>
    public ConstantValue SetNewConstantInitValue()
    {
      this.InitValue = new ConstantValue(string.Empty, this);
      return this.InitValue;
    }
    
    public ElementCheckResult CheckSetNewConstantInitValue()
    {
      return CheckIsInitValueWriteable();
    }
    
    public ArrayConstantValue SetNewArrayConstantInitValue()
    {
      ArrayConstantValue newObject = new ArrayConstantValue(string.Empty, this);
      this.InitValue = newObject;
      return newObject;
    }
    
    public ElementCheckResult CheckSetNewArrayConstantInitValue()
    {
      return CheckIsInitValueWriteable();
    }
    
    public ComplexConstantValue SetNewComplexConstantInitValue()
    {
      ComplexConstantValue newObject = new ComplexConstantValue(this);
      this.InitValue = newObject;
      return newObject;
    }
    
    public ElementCheckResult CheckSetNewComplexConstantInitValue()
    {
      return CheckIsInitValueWriteable();
    }
    
    [UncheckedGetter()]
    [PropertyChangedEvent()]
    public ConstantValue InitValue
    {
      get
      {
        return this.initValue;
      }
      set
      {
        ElementCheckResult result = this.TrySetInitValue(value);
        EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// Assigns and raises the change update only when the check passes and the reference differs.
    /// Setting the same object again still returns the passing result, but no change is reported.
    /// </summary>
    public ElementCheckResult TrySetInitValue(ConstantValue value)
    {
      var result = this.CheckSetInitValue(value);
      if (result && (this.initValue != value))
      {
        var oldElement = this.initValue;
        this.initValue = value;
        this.UpdateAfterPropertyChange(oldElement, value, "InitValue");
      }
      return result;
    }
    
    public ElementCheckResult CheckSetInitValue(ConstantValue value)
    {
      return CheckIsInitValueWriteable();
    }
    
    /// <summary>
    /// The checks run in order: first writability, then whether the owner's calibration parameter
    /// has a data type, then whether a structure data type is complete.
    /// </summary>
    public ElementCheckResult CheckSetNewOrUpdateInitValue()
    {
      var check_result = this.CheckIsInitValueWriteable();
      if(!check_result)
      {
        return check_result;
      }
      if(((CalibrationElementValue) this.Owner).CalibrationParameter.DataType == null)
      {
        return new ElementCheckResult(() => new DataTypeMissingForInitValueMessage((NamedEntity) this.Owner), () => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage((NamedEntity) this.Owner)));
      }
      return ConstantValueBase.CheckStructureDataTypeIsComplete(((CalibrationElementValue) this.Owner).CalibrationParameter.DataType);
    }

    /// <summary>
    /// If there is no init value, one is created from the merged data type with an empty name. If
    /// the existing value does not fit that type, it is deleted and a new one is created that keeps
    /// the old name, for example "Gain" stays "Gain". An existing compatible value is returned
    /// unchanged.
    /// </summary>
    public ConstantValueBase SetNewOrUpdateInitValue()
    {
      EvaluateResultForException(this.CheckSetNewOrUpdateInitValue());
      if(this.InitValue == null)
      {
        this.InitValue = (ConstantValue) ConstantValueBase.CreateNewInitValue(((CalibrationElementValue) this.Owner).CalibrationParameter.GetMergedDataType(), string.Empty);
      }
      else  if(!this.InitValue.IsCompatibleToDataType(((CalibrationElementValue) this.Owner).CalibrationParameter.GetMergedDataType()))
      {
        string old_name = this.InitValue.Name;
        this.InitValue.Delete();
        this.InitValue = (ConstantValue) ConstantValueBase.CreateNewInitValue(((CalibrationElementValue) this.Owner).CalibrationParameter.GetMergedDataType(), old_name);
        this.InitValue.Name = old_name;
      }
      return this.InitValue;
    }

    public ElementCheckResult CheckIsInitValueWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }
    
    /// <summary>
    /// Writability is decided entirely by the owner, so Owner must be a CalibrationElementValue or
    /// the cast throws.
    /// </summary>
    public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
    {
      return ((CalibrationElementValue) this.Owner).CheckIsProvidedComSpecWriteable();
    }
    
    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      var result = base.InternalSynchronizeFromLibrary();
      // The library's init value is deep copied rather than shared, so later edits on either side
      // stay separate. A null library value clears the local one.
      result.AddRange(SynchronizePrimitiveClonableProperty<ConstantValue>(
          () => ((CalibrationProviderComSpec) this.LibraryElementLink).InitValue, 
          item =>
            {
              if (item == null)
              {
                this.TrySetInitValue(null);
              }
              else
              {
                this.TrySetInitValue((ConstantValue)item.DeepCopy());
              }
            }));
      return result;
    }

    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();
      info.AddElementScalarFieldInfo<ConstantValue>("initValue", ElementScalarFieldGetter_initValue, ElementScalarFieldSetter_initValue, BaseElement.OwnedEntitiesAttribute.ID);
      return info;
    }

    private static ConstantValue ElementScalarFieldGetter_initValue(IBaseElement item)

    {
      return ((CalibrationProviderComSpecValue)item).InitValue;
    }

    /// <summary>
    /// Writes the field directly, skipping the writability check and the property change update
    /// that the InitValue setter performs.
    /// </summary>
    private static void ElementScalarFieldSetter_initValue(IBaseElement item, ConstantValue value)
    {
      ((CalibrationProviderComSpecValue)item).initValue = value;
    }

    private static DomainClassInfo staticClassInfo;

    /// <summary>
    /// Builds the class info lazily on the first call and caches it in a static field shared by
    /// every instance.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
  }
}


#pragma warning restore
