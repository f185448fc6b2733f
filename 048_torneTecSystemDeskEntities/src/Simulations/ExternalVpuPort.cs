/*
 * Represents one port of an ExternalVpu as a persisted, searchable element with an origin id, a
 * scalar or vector quantity, a port kind, a direction and a list of initial values. The kind,
 * direction and origin id properties share one path: the public setter calls TrySet, TrySet calls
 * Check (which only asks CheckIsWriteable), and the private Set stores the value and reports the
 * change only when it differs. The public name and description checks report a SetNotPossible
 * message, so renaming goes through the internal methods, which check the identifier format and
 * the name's uniqueness. Field access for persistence and copying is registered in a
 * DomainClassInfo that is built once and shared by every instance.
 */
using PostSharp;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Projects.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.Simulations
{
  /// <summary>
  /// The five icon keys registered here are the keys DefaultImageInformation looks up in
  /// ClassInfo.AllIcons, so a key renamed here must be renamed there too.
  /// </summary>
  [DomainClassInfo]
  [IsSearchable]
  [StandardIcon(typeof(SimulationsResources), "VpuInOutPortIcon"), StandardIcon(typeof(SimulationsResources), "VpuInPortIcon", false), StandardIcon(typeof(SimulationsResources), "VpuOutPortIcon", false), StandardIcon(typeof(SimulationsResources), "VectorVpuInPortIcon", false), StandardIcon(typeof(SimulationsResources), "VectorVpuOutPortIcon", false)]
  [NamedPropertyChangedDelegation("VpuPortDirection", "ActualImage")]
  [ContextID(101, 620, 168), ElementTypeName("VPU Port")]
  [Telerik.OpenAccess.Persistent]
  [Serializable()]
  public sealed class ExternalVpuPort : SimulationVariableDataTypeBase
  {
    #region fields

    private Guid originId;
    private MathQuantity mathQuantity;
    private SDVpuPortKind vpuPortKind;
    private SDVpuPortDirection vpuPortDirection;
    /// <summary>
    /// Stays null until the InitialValues getter first creates it; the registered field getter
    /// returns the raw field and can therefore yield null.
    /// </summary>
    private IList<double> initialValues;

    /// <summary>
    /// Shared by all instances; GetDomainClassInfo fills it on first use.
    /// </summary>
    private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

    #endregion

    public static ExternalVpuPort CreateNew(ExternalVpu owner)
    {
      // The proposed name is derived from the owner's namespace with the port name prefix and an
      // empty suffix, and is formatted as a C identifier.
      string proposalName = Namespace.CreateNewDefaultNameCIdentifier(owner, SimulationsResources.VpuPortNamePrefix, string.Empty);
      var result = new ExternalVpuPort(proposalName, owner);
      return result;
    }

    #region constructor

    /// <summary>
    /// DO NOT USE!!!
    /// This constructor is for ORM purposes only!!!
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private ExternalVpuPort()
      : base()
    {
    }

    /// <summary>
    /// Unlike the ORM constructor, this one runs Initialize, so ports made through CreateNew start
    /// with direction InOut.
    /// </summary>
    private ExternalVpuPort(string name, ExternalVpu owner)
      : base(name, owner)
    {
      this.Initialize();
    }

    #endregion

    #region secondary constructor

    /// <summary>
    /// Used only by DeepCopy; the base constructor receives the copy protocol, and the four scalar
    /// primitives are then taken from the source.
    /// </summary>
    private ExternalVpuPort(ExternalVpuPort source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
      this.InitializePrimitivesForCopy(source);
    }

    #endregion

    #region initialization

    protected override void Initialize()
    {
      // Goes through the checked property setter, so a failing writeability check throws here, and
      // a change from the enum default raises the VpuPortDirection update.
      this.VpuPortDirection = SDVpuPortDirection.InOut;
      base.Initialize();
    }

    private void InitializePrimitivesForCopy(ExternalVpuPort source)
    {
      // Kind and direction are assigned through their property setters, so they are checked and
      // notified; mathQuantity and originId are written to the fields directly, without checks or
      // notifications.
      this.VpuPortKind = source.VpuPortKind;
      this.VpuPortDirection = source.VpuPortDirection;
      this.mathQuantity = source.mathQuantity;
      this.originId = source.originId;
    }

    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The cast throws InvalidCastException if the source is not an ExternalVpuPort; this port's
      // primitives are copied before the base update runs.
      ExternalVpuPort source = (ExternalVpuPort) sourceEntity;
      this.InitializePrimitivesForCopy(source);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #endregion

    #region name

    protected override ElementCheckResult IsStringApplicableIdentifier(string proposalName)
    {
      // Port names must be valid C identifiers; CheckSetNameInternal uses this check before the
      // uniqueness check.
      return ElementCheckResultHelper.IsStringCIdentifier(proposalName);
    }

    #endregion

    #region properties

    [UncheckedGetter()]
    [PropertyChangedEvent(), Category("Debug")]
    public Guid OriginId
    {
      get
      {
        return this.originId;
      }
      set
      {
        // Unlike TrySetOriginId, a failing result here becomes an exception through
        // EvaluateResultForException.
        ElementCheckResult result = this.TrySetOriginId(value);
        EvaluateResultForException(result);
      }
    }

    public ElementCheckResult TrySetOriginId(Guid value)
    {
      ElementCheckResult result = this.CheckSetOriginId(value);
      if (result)
        this.SetOriginId(value);
      return result;
    }

    public ElementCheckResult CheckSetOriginId(Guid value)
    {
      // Writeability is the only condition, so any Guid, including Guid.Empty, is accepted.
      ElementCheckResult baseResult = CheckIsWriteable();
      return baseResult;
    }

    private void SetOriginId(Guid value)
    {
      // Assigning an equal value is a no-op, so repeated sets raise no change notification;
      // DontUpdateCounter is passed with every reported change.
      if (this.originId != value)
      {
        this.originId = value;
        UpdateAfterPrimitiveChange("OriginId", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Plain field access with no check and no change notification, although this value selects the
    /// vector or scalar icon in DefaultImageInformation.
    /// </summary>
    [UncheckedGetter(),
    UncheckedSetter()]
    public MathQuantity MathQuantity
    {
      get { return this.mathQuantity; }
      set { this.mathQuantity = value; }
    }

    [PropertyChangedEvent(), Category("Debug")]
    [UncheckedGetter()]
    public SDVpuPortKind VpuPortKind
    {
      get
      {
        return this.vpuPortKind;
      }
      set
      {
        // Same check, try and set chain as OriginId; only writeability is checked, and equal
        // values are ignored in SetVpuPortKind.
        ElementCheckResult result = this.TrySetVpuPortKind(value);
        EvaluateResultForException(result);
      }
    }

    public ElementCheckResult TrySetVpuPortKind(SDVpuPortKind value)
    {
      ElementCheckResult result = this.CheckSetVpuPortKind(value);
      if (result)
        this.SetVpuPortKind(value);
      return result;
    }

    public ElementCheckResult CheckSetVpuPortKind(SDVpuPortKind value)
    {
      ElementCheckResult baseResult = CheckIsWriteable();
      return baseResult;
    }

    private void SetVpuPortKind(SDVpuPortKind value)
    {
      if (this.vpuPortKind != value)
      {
        this.vpuPortKind = value;
        UpdateAfterPrimitiveChange("VpuPortKind", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    [PropertyChangedEvent(), Category("Debug")]
    [UncheckedGetter()]
    public SDVpuPortDirection VpuPortDirection
    {
      get
      {
        return this.vpuPortDirection;
      }
      set
      {
        // Direction drives the icon choice in DefaultImageInformation; the class attribute names
        // ActualImage together with this property.
        ElementCheckResult result = this.TrySetVpuPortDirection(value);
        EvaluateResultForException(result);
      }
    }

    private void SetVpuPortDirection(SDVpuPortDirection value)
    {
      if (this.vpuPortDirection != value)
      {
        this.vpuPortDirection = value;
        UpdateAfterPrimitiveChange("VpuPortDirection", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    public ElementCheckResult TrySetVpuPortDirection(SDVpuPortDirection value)
    {
      ElementCheckResult result = this.CheckSetVpuPortDirection(value);
      if (result)
        this.SetVpuPortDirection(value);
      return result;
    }

    public ElementCheckResult CheckSetVpuPortDirection(SDVpuPortDirection value)
    {
      ElementCheckResult baseResult = CheckIsWriteable();
      return baseResult;
    }

    [UncheckedGetter()]
    public IList<double> InitialValues
    {
      get
      {
        // The list is created on first access and the live instance is returned, so callers add or
        // remove values on it directly, with no check or notification.
        if (this.initialValues == null)
          this.initialValues = new List<double>();
        return this.initialValues;
      }

    }

    #endregion

    #region override properties

    /// <summary>
    /// Fixed at true for every port, whatever its state.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity => true;

    [Category("Debug")]
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        // Each switch branch assigns result, so this default value is never returned.
        KeyValuePair<string, Image> result = default(KeyValuePair<string, Image>);
        // The key is the full type name plus a suffix. For example, direction In with
        // MathQuantity.Vector gives "<type>_VectorInPort" with the VectorVpuInPortIcon image, and
        // Out with any other quantity gives "<type>_OutPort" with VpuOutPortIcon.
        switch (this.VpuPortDirection)
        {
          case SDVpuPortDirection.In:
            if (this.mathQuantity == MathQuantity.Vector)
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorInPort", ClassInfo.AllIcons["VectorVpuInPortIcon"]);
            else
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_InPort", ClassInfo.AllIcons["VpuInPortIcon"]);
            break;
          case SDVpuPortDirection.Out:
            if (this.mathQuantity == MathQuantity.Vector)
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorOutPort", ClassInfo.AllIcons["VectorVpuOutPortIcon"]);
            else
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_OutPort", ClassInfo.AllIcons["VpuOutPortIcon"]);
            break;
          // No vector in-out icon is registered, so a vector InOut port uses the vector out-port
          // key and image.
          case SDVpuPortDirection.InOut:
            if (this.mathQuantity == MathQuantity.Vector)
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorOutPort", ClassInfo.AllIcons["VectorVpuOutPortIcon"]);
            else
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_InOutPort", ClassInfo.AllIcons["VpuInOutPortIcon"]);
            break;
          // Any other direction value is handled the same way as InOut.
          default:
            if (this.mathQuantity == MathQuantity.Vector)
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorOutPort", ClassInfo.AllIcons["VectorVpuOutPortIcon"]);
            else
              result = new KeyValuePair<string, Image>(GetType().ToString() + "_InOutPort", ClassInfo.AllIcons["VpuInOutPortIcon"]);
            break;
        }

        return result;
      }
    }

    #endregion

    #region clone

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // If this port has already been copied under the same protocol, that copy is returned, so
      // shared references map to a single copy and cyclic graphs stop recursing.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];

      ExternalVpuPort result = new ExternalVpuPort(this, copyProtocol);
      // The fresh copy then runs the ORM initialization, as an instance loaded from storage would.
      result.InitializeByORMapper();
      return result;
    }

    #endregion

    #region operations

    /// <summary>
    /// Only evaluates CheckSetName and never calls SetName, so this public path cannot change the
    /// name; renaming goes through TrySetNameInternal.
    /// </summary>
    public override ElementCheckResult TrySetName(string value)
    {
      ElementCheckResult result = this.CheckSetName(value);
      return result;
    }
    
    public override ElementCheckResult CheckSetName(string value)
    {
      // The result is built with the SetNotPossible message for Name, whatever the value passed
      // in.
      ElementCheckResult result = new ElementCheckResult(
        () => { return new SetNotPossibleErrorMessage("Name"); },
        () => { return new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name")); });
      return result;
    }

    public override ElementCheckResult CheckIsNameWriteable()
    {
      // set default result
      ElementCheckResult result = new ElementCheckResult(
        () => { return new SetNotPossibleErrorMessage("Name"); },
        () => { return new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name")); });

      return result;
    }

    public ElementCheckResult TrySetNameInternal(string value)
    {
      // Calls SetName only when both the identifier check and the uniqueness check in
      // CheckSetNameInternal succeed.
      ElementCheckResult result = this.CheckSetNameInternal(value);
      if (result)
        this.SetNameInternal(value);
      return result;
    }
    
    public ElementCheckResult CheckSetNameInternal(string value)
    {
      // The C-identifier result is combined with the uniqueness result through the
      // ElementCheckResult operators.
      ElementCheckResult baseResult = IsStringApplicableIdentifier(value);

      // check uniqueness of new name
      baseResult = baseResult && IsNameUnique(value);

      return baseResult;
    }

    public void SetNameInternal(string value)
    {
      SetName(value);
    }

    private ElementCheckResult IsNameUnique(string value)
    {
      // Starts from ElementCheckResult.Empty and only gains a NameExists entry when a clash is
      // found.
      ElementCheckResult result = ElementCheckResult.Empty;

      // -> check global name uniqueness 
      // check only objects which have been initialized so far
      if (this.CheckGetNamespace())
      {
        // Uniqueness is checked only when the namespace is reachable, non-null and already lists
        // this port among its owned members, so a port not yet registered passes this step.
        if (this.Namespace != null) // little optimization
          if (this.Namespace.OwnedMembers.ContainsValueOrID(this))
            if (!this.Namespace.CheckUniqueName(this, value))
              result = result && new ElementCheckResult(
                  () => { return new NameExistsInNamespaceMessage(); },
                    () => { return new NameExistsInNamespaceException(new NameExistsInNamespaceMessage()); });
      }
      // <-

      return result;
    }

    public ElementCheckResult TrySetDescriptionInternal(string value)
    {
      // Only the length check guards this path; the public writeability check in
      // CheckIsDescriptionWriteable is not consulted.
      ElementCheckResult result = this.CheckSetDescriptionInternal(value);
      if (result)
        this.SetDescription(value);

      return result;
    }

    public ElementCheckResult CheckSetDescriptionInternal(string value)
    {
      ElementCheckResult baseResult = new ElementCheckResult();
      // Null and empty descriptions pass. A description with a length of DBColumnSizeLargest
      // passes, and one character more adds a StringTooLong entry.
      if (!String.IsNullOrEmpty(value))
      {
        if (value.Length > DBColumnSizeLargest)
          baseResult &= new ElementCheckResult(() => { return new StringTooLongMessage(); },
                                                 () => { return new StringTooLongException(new StringTooLongMessage()); });
      }
      return baseResult;
    }

    public override ElementCheckResult CheckIsDescriptionWriteable()
    {
      // set default result
      ElementCheckResult result = new ElementCheckResult(
        () => { return new SetNotPossibleErrorMessage("Description"); },
        () => { return new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Description")); });

      return result;
    }

    #endregion

    #region domain class info

    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      // The registered names equal the private field names, and the delegates write the fields
      // directly, bypassing the checked setters and change notifications.
      EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
      info.AddPrimitiveScalarFieldInfo<Guid>("originId", new PrimitiveScalarFieldGetter<Guid>(PrimitiveScalarFieldGetter_originId), new PrimitiveScalarFieldSetter<Guid>(PrimitiveScalarFieldSetter_originId));
      info.AddPrimitiveScalarFieldInfo<MathQuantity>("mathQuantity", new PrimitiveScalarFieldGetter<MathQuantity>(PrimitiveScalarFieldGetter_mathQuantity), new PrimitiveScalarFieldSetter<MathQuantity>(PrimitiveScalarFieldSetter_mathQuantity));
      info.AddPrimitiveScalarFieldInfo<SDVpuPortKind>("vpuPortKind", new PrimitiveScalarFieldGetter<SDVpuPortKind>(PrimitiveScalarFieldGetter_vpuPortKind), new PrimitiveScalarFieldSetter<SDVpuPortKind>(PrimitiveScalarFieldSetter_vpuPortKind));
      info.AddPrimitiveScalarFieldInfo<SDVpuPortDirection>("vpuPortDirection", new PrimitiveScalarFieldGetter<SDVpuPortDirection>(PrimitiveScalarFieldGetter_vpuPortDirection), new PrimitiveScalarFieldSetter<SDVpuPortDirection>(PrimitiveScalarFieldSetter_vpuPortDirection));
      info.AddPrimitiveScalarFieldInfo<IList<double>>("initialValues", new PrimitiveScalarFieldGetter<IList<double>>(PrimitiveScalarFieldGetter_initialValues), new PrimitiveScalarFieldSetter<IList<double>>(PrimitiveScalarFieldSetter_initialValues));
      return info;
    }

    private static Guid PrimitiveScalarFieldGetter_originId(IBaseElement item)
    {
      // Each static accessor casts the element, so passing anything other than an ExternalVpuPort
      // throws InvalidCastException.
      return ((ExternalVpuPort) item).originId;
    }

    private static void PrimitiveScalarFieldSetter_originId(IBaseElement item, Guid value)
    {
      ((ExternalVpuPort) item).originId = value;
    }

    private static MathQuantity PrimitiveScalarFieldGetter_mathQuantity(IBaseElement item)
    {
      return ((ExternalVpuPort) item).mathQuantity;
    }

    private static void PrimitiveScalarFieldSetter_mathQuantity(IBaseElement item, MathQuantity value)
    {
      ((ExternalVpuPort) item).mathQuantity = value;
    }

    private static SDVpuPortKind PrimitiveScalarFieldGetter_vpuPortKind(IBaseElement item)
    {
      return ((ExternalVpuPort) item).vpuPortKind;
    }

    private static void PrimitiveScalarFieldSetter_vpuPortKind(IBaseElement item, SDVpuPortKind value)
    {
      ((ExternalVpuPort) item).vpuPortKind = value;
    }

    private static SDVpuPortDirection PrimitiveScalarFieldGetter_vpuPortDirection(IBaseElement item)
    {
      return ((ExternalVpuPort) item).vpuPortDirection;
    }

    private static void PrimitiveScalarFieldSetter_vpuPortDirection(IBaseElement item, SDVpuPortDirection value)
    {
      ((ExternalVpuPort) item).vpuPortDirection = value;
    }

    private static IList<double> PrimitiveScalarFieldGetter_initialValues(IBaseElement item)
    {
      // Returns the raw field, which is null if InitialValues was never read or set, unlike the
      // lazily creating property.
      return ((ExternalVpuPort) item).initialValues;
    }

    private static void PrimitiveScalarFieldSetter_initialValues(IBaseElement item, IList<double> value)
    {
      ((ExternalVpuPort) item).initialValues = value;
    }

    protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
    {
      // Built on the first call and reused afterward by all instances, so CreateDomainClassInfo
      // runs once per class rather than once per port.
      if (staticClassInfo == null)
        staticClassInfo = CreateDomainClassInfo();
      return staticClassInfo;
    }

    #endregion
  }
}
