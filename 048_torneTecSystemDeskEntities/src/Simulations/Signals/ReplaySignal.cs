/*
 * Holds a replay signal's lookup table of key/value pairs in an XYList, plus an interpolation
 * flag, and registers both fields with the entity foundation. Writes to either public property go
 * through a Check, TrySet and Set chain. The check requires the element to be writeable and, for
 * the table, XYList's validation of the pairs. The private setter stores the value and reports the
 * change, and the property setter hands the result to BaseElement.EvaluateResultForException.
 * DeepCopy reuses a copy already held by the copy protocol or builds one that clones the table,
 * and PreRemove deletes the owned XYList before the base removal.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
  [PersistentAttribute(NotDetachable = true)]    
  [DomainClassInfo]
  [ManagedClassAttribute]
  [Serializable]
[EntityFoundationType(typeof(ReplaySignal), typeof(BaseSignal), null, null, null, 0)]
public sealed class ReplaySignal : BaseSignal
  {
    private bool disableInterpolate;

    /// <summary>
    /// Stays null until the first SetLookupTable call creates it, so LookupTable can return null.
    /// The signal owns this list: it is cloned on copy and removed from the object scope in
    /// PreRemove.
    /// </summary>
    private XYList coordinatesList;

    /// <summary>
    /// Shared by all ReplaySignal instances and built once by GetDomainClassInfo.
    /// </summary>
    private static DomainClassInfo staticClassInfo;


    public static ReplaySignal CreateNew(SignalGenerator owner)
    {
      return new ReplaySignal(owner);
    }

    private ReplaySignal(
      SignalGenerator owner)
      : base(
        owner)
    {
    }

    [Obsolete("Only ORM purposes")]
    private ReplaySignal()
      : base()
    {
    }

    private ReplaySignal(
      ReplaySignal source,
      ICopyProtocol copyProtocol)
      : base(
        source,
        copyProtocol)
    {
      // A source whose table was never set has a null list, so the copy keeps a null list instead
      // of cloning.
      if (source.coordinatesList != null)
      {
        this.coordinatesList = (XYList)source.coordinatesList.Clone();
      }
      this.InitializePrimitivesForCopy(
        source);
    }

    private void InitializePrimitivesForCopy(
      ReplaySignal source)
    {
      this.disableInterpolate = source.disableInterpolate;
    }

    internal override object DeepCopy(
      ICopyProtocol copyProtocol)
    {
      // If the protocol already holds a copy of this signal, that copy is returned instead of a
      // second one.
      if (copyProtocol.Contains(
        this))
      {
        return copyProtocol[
          this];
      }

      var r = new ReplaySignal(
        this,
        copyProtocol);
      r.InitializeByORMapper();
      return r;
    }

    [PropertyChangedEvent]
    [UncheckedGetterAttribute()]
    [Category("Debug")]
    public bool DisableInterpolate
    {
      get
      {
        return this.disableInterpolate;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetDisableInterpolate(
          value);
        BaseElement.EvaluateResultForException(
          checkResult);
      }
    }

    private void SetDisableInterpolate(
      bool value)
    {
      // Skips both the write and the change report when the value is unchanged.
      if (this.disableInterpolate != value)
      {
        this.disableInterpolate =
          value;

        this.UpdateAfterPrimitiveChange(
          "DisableInterpolate",
          SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    public ElementCheckResult TrySetDisableInterpolate(
      bool value)
    {
      ElementCheckResult checkResult = this.CheckSetDisableInterpolate(
        value);

      if (checkResult)
      {
        this.SetDisableInterpolate(
          value);
      }

      return checkResult;
    }

    public ElementCheckResult CheckSetDisableInterpolate(
      bool value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    [PropertyChangedEvent]
    [UncheckedGetterAttribute()]
    [Category("Debug")]
    public IEnumerable<KeyValuePair<double, double>> LookupTable
    {
      get
      {
        return this.coordinatesList;
      }
      set
      {
        ElementCheckResult checkResult = this.TrySetLookupTable(
          value);
        BaseElement.EvaluateResultForException(
          checkResult);
      }
    }

    public ElementCheckResult TrySetLookupTable(
      IEnumerable<KeyValuePair<double, double>> value)
    {
      ElementCheckResult checkResult = this.CheckSetLookupTable(
        value);

      if (checkResult)
      {
        this.SetLookupTable(
          value);
      }

      return checkResult;
    }

    public ElementCheckResult CheckSetLookupTable(
      IEnumerable<KeyValuePair<double, double>> value)
    {
      // Both check expressions are evaluated before the user-defined & combines them, even when
      // the signal is not writeable.
      ElementCheckResult result = this.CheckIsWriteable() &
        XYList.CheckSetXyList(
          value);
      return result;
    }

    private void SetLookupTable(
      IEnumerable<KeyValuePair<double, double>> value)
    {
      if (this.coordinatesList == null)
      {
        this.coordinatesList = new XYList();
      }

      if (value != null)
      {
        // Pairs are handed to the list ordered by key. For example, (3,1),(1,5),(2,0) becomes
        // (1,5),(2,0),(3,1), and OrderBy is stable, so pairs with equal keys keep their input
        // order.
        var sortedValue = value.OrderBy(
          (pair) => pair.Key);

        this.coordinatesList.XyList = sortedValue;
      }
      else
      {
        // A null value resets the list's content but keeps the XYList object itself, so
        // LookupTable keeps returning that instance rather than null.
        this.coordinatesList.XyList = null;
      }

      this.UpdateAfterPrimitiveChange(
        "LookupTable",
        SynchronizationRelevanceKind.DontUpdateCounter);
    }

    public override void PreRemove(
      IObjectScope objectScope)
    {
      // The owned XYList is removed from the same scope as the signal and the reference is cleared
      // before the base removal runs.
      if (this.coordinatesList != null)
      {
        objectScope.Remove(
          this.coordinatesList);
        this.coordinatesList = null;
      }

      base.PreRemove(
        objectScope);
    }

    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo result = base.CreateDomainClassInfo();
      // Registers the private fields by name with static getter and setter delegates, which write
      // the fields directly without the checks or change reports of the public properties.
      result.AddPrimitiveScalarFieldInfo(
        "disableInterpolate",
        PrimitiveScalarFieldGetter_disableInterpolate,
        PrimitiveScalarFieldSetter_disableInterpolate);
      result.AddPrimitiveScalarFieldInfo(
        "coordinatesList",
        PrimitiveScalarFieldGetter_coordinatesList,
        PrimitiveScalarFieldSetter_coordinatesList);
      return result;
    }

    private static bool PrimitiveScalarFieldGetter_disableInterpolate(
      IBaseElement item)
    {
      return ((ReplaySignal)item).disableInterpolate;
    }

    private static void PrimitiveScalarFieldSetter_disableInterpolate(
      IBaseElement item,
      bool value)
    {
      ((ReplaySignal)item).disableInterpolate =
        value;
    }

    private static XYList PrimitiveScalarFieldGetter_coordinatesList(
      IBaseElement item)
    {
      return ((ReplaySignal)item).coordinatesList;
    }

    private static void PrimitiveScalarFieldSetter_coordinatesList(
      IBaseElement item,
      XYList value)
    {
      ((ReplaySignal)item).coordinatesList = 
        value;
    }


    protected override DomainClassInfo GetDomainClassInfo()
    {
      // Builds the class info on the first call and returns the cached instance afterwards.
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
  }
}
