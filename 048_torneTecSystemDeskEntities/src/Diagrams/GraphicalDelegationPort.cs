/*
 * Represents a delegation port part as a small port on a composition type diagram, and works out
 * its look from the modeled port rather than from stored values. Size comes from the interface
 * count, Alignment from the port class of the delegation port part, and TextAlignment from
 * Alignment, so their setters throw input away. Every property read or write passes through the
 * same layers: a public Try or Check wrapper that collects errors, an internal variant that takes
 * an ErrorHandlingEnum, chained Check and InternalCheck methods, and finally a private Get or Set
 * method. CompositionDiagram and DelegationPortPart are views over the inherited Owner and
 * PortPart. The boundary and the delegation connections are owned fields that Initialize creates
 * and InitializeSubsettedRolls registers with OwnedEntities.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;


namespace torneTec.SystemDesk.Entities.Diagrams
{
  #region class GraphicalDelegationPort

  /// <summary>
  /// Implementation of graphical interface port as visualization of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">delegation port part</see>.
  /// </summary>
  [Serializable]
  [NotificationDelegation("CompositionDiagram", "Owner")]
  [NotificationDelegation("DelegationPortPart", "PortPart")]
  public class GraphicalDelegationPort : GraphicalPort, IBoundaryElementInternal {
    
    /// <summary>
    /// The name of the property <see cref="Alignment"/> for data binding.
    /// </summary>
    private const string AlignmentPropertyName = "AlignmentGui";
    /// <summary>
    /// The name of the property <see cref="Boundary"/> for data binding.
    /// </summary>
    private const string BoundaryPropertyName = "BoundaryGui";
    /// <summary>
    /// The name of the property <see cref="CompositionDiagram"/> for data binding.
    /// </summary>
    private const string CompositionDiagramPropertyName = "CompositionDiagramGui";
    /// <summary>
    /// The name of the property <see cref="DelegationConnections"/> for data binding.
    /// </summary>
    private const string DelegationConnectionsPropertyName = "DelegationConnectionsGui";
    /// <summary>
    /// The name of the property <see cref="DelegationPortPart"/> for data binding.
    /// </summary>
    private const string DelegationPortPartPropertyName = "DelegationPortPartGui";
    /// <summary>
    /// The name of the property <see cref="Size"/> for data binding.
    /// </summary>
    private const string SizePropertyName = "SizeGui";
    /// <summary>
    /// The name of the property <see cref="TextAlignment"/> for data binding.
    /// </summary>
    private const string TextAlignmentPropertyName = "TextAlignmentGui";
    
    /// <summary>
    /// Reference to the GraphicalBoundary this port sits on. Initialize replaces it with a fresh
    /// reference typed to GraphicalBoundary, the copy constructor copies it, and it is registered
    /// as an owned entity under the role name "Boundary".
    /// </summary>
    private ObjectReference boundary = null;
    
    private Guid boundaryId;
    
    /// <summary>
    /// References to delegation connections. Initialize creates the list empty with a fixed Guid,
    /// and it is registered with OwnedEntities as an entity list.
    /// </summary>
    private ObjectReferenceList delegationConnections = null;
    
    /// <summary>
    /// InitializePrimitivesForCopy copies this field between instances. The Alignment getter works
    /// out its result from the port class instead of returning this field.
    /// </summary>
    private PortAlignment alignment = PortAlignment.Left;
    
    /// <summary>
    /// Copied together with alignment. The TextAlignment getter works out its value from Alignment
    /// instead.
    /// </summary>
    private PortTextAlignment textAlignment = PortTextAlignment.Right;
    
    /// <summary>
    /// Creates a new instance of <see cref="GraphicalDelegationPort"/>. Internal usage only.
    /// </summary>
    /// <param name="port">The port interaction port object.</param>
    /// <param name="position">The relative position in the structural element.</param>
    /// <param name="owner">Owner DataProcessingEntity.</param>
    internal GraphicalDelegationPort(DelegationPortPart port, PointF position, GraphicalCompositionTypeDiagram owner)
      : base( port, position, owner)
    {
      // Passes true, so a port built from a delegation port part is persisted at once when its
      // runtime type is exactly GraphicalDelegationPort.
      InitializeByConstructor(true);
    }
    
    /// <summary>
    /// Helper constructor. Creates a new instance of <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see>. Used for deep copy.
    /// </summary>
    /// <param name="originalObject">Original <see cref="GraphicalDelegationPort"/> object for copy construction</param>
    /// <param name="makePersistent">makePersistent</param>
    internal GraphicalDelegationPort(GraphicalDelegationPort originalObject, bool makePersistent)
      : base(originalObject)
    {
      // The base copy has already taken over the inherited state; makePersistent decides whether
      // the copy is persisted.
      InitializeByConstructor(makePersistent);
    }
    
    /// <summary>
    /// Helper constructor. Creates a new instance of <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see>. Used for move copy.
    /// </summary>
    /// <param name="originalObject">Original <see cref="GraphicalDelegationPort"/> object for copy construction</param>
    /// <param name="offset">Absolute position of the moved element (relativ to diagram background).</param>
    /// <param name="makePersistent">makePersistent</param>
    internal GraphicalDelegationPort(GraphicalDelegationPort originalObject, PointF offset, bool makePersistent)
      : base(originalObject, offset)
    {
      // Same as the deep-copy helper, except the base places the element at the given offset.
      InitializeByConstructor(makePersistent);
    }
    
    /// <summary>
    /// See <see cref="GraphicalPort.IsUsedInConnection"/>.
    /// </summary>
    public override bool IsUsedInConnection
    {
      // Short-circuits: the composition type is asked only after CheckGetIsUsedInConnection
      // passes. It receives a temporary named reference to the port part target rather than the
      // target itself.
      [System.Diagnostics.DebuggerStepThrough()]
      get { return CheckGetIsUsedInConnection(ErrorHandlingEnum.ThrowException) && CompositionDiagram.CompositionType.IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(PortPartTarget)); }
    }

    /// <summary>
    /// See <see cref="GraphicalPort.CheckGetIsUsedInConnection"/>.
    /// </summary>
    public override bool CheckGetIsUsedInConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // A missing diagram and a missing composition type are both reported with the owner message.
      // The composition type check runs only while result is still true, so after a collected
      // failure the null diagram is not dereferenced.
      if (CompositionDiagram == null)
        result &= DoErrorHandlingGetter("IsUsedInConnection", DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
      if (result && CompositionDiagram.CompositionType == null)
        result &= DoErrorHandlingGetter("IsUsedInConnection", DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
      // Runs whatever the earlier checks returned, so a caller that collects errors can get both
      // the owner message and the port message in one pass.
      if (!DelegationPortPart.CheckGetTarget())
        result &= DoErrorHandlingGetter("IsUsedInConnection", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, null, errorHandling, messages);
      // Goes one step further, to the assembly port that the delegation port part corresponds to.
      // It is skipped after any earlier failure, when the port part target may not resolve.
      if (result && !DelegationPortPartTarget.CorrespondingAssemblyPort.CheckGetTarget())
        result &= DoErrorHandlingGetter("IsUsedInConnection", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, null, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// See <see cref="GraphicalPort.Size"/>.
    /// </summary>
    [Category("Debug")]
    public override SizeF Size {
      get {
        // Zero or one interface gives a 10 by 10 square. Two or more double the height, e.g. three
        // interfaces give 10 wide by 20 high.
        if (Interfaces.Count > 1)
          return new SizeF(10f, 20f);
        return new SizeF(10f, 10f);
      }
      set {
        // ignore --> setted in DelegationPort by Interfaces
      }
    }

    /// <summary>
    /// See <see cref="GraphicalPort.SizeGui"/>.
    /// </summary>
    [DisplayName("Size")]
    public SizeF SizeGui {
      get { return Size; }
      // The check always passes here, yet nothing is stored, because the Size setter discards the
      // value.
      set { if (CheckSetSize(value, ErrorHandlingEnum.CancelOperation)) { Size = value; } }
    }
    /// <summary>
    /// See <see cref="GraphicalPort.CheckSetSize"/>.
    /// </summary>
    public new bool CheckSetSize(SizeF size, params EntityMessageContainer[] messages)
    {
      // Both branches pass CollectErrors. A null messages array is just not forwarded.
      if(messages != null)
      {
        return this.CheckSetSize(size, ErrorHandlingEnum.CollectErrors, messages);
      }
      return this.CheckSetSize(size, ErrorHandlingEnum.CollectErrors);
    }

    /// <summary>
    /// See <see cref="GraphicalPort.CheckSetSize"/>.
    /// </summary>
    public new bool CheckSetSize(SizeF size, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Accepts every size, since the derived Size ignores assignments.
      return true;
    }

    /// <summary>
    /// See <see cref="GraphicalPort.Alignment"/>.
    /// </summary>
    public override PortAlignment Alignment {
      get {
        PortAlignment portAlignment = PortAlignment.Left;
        // If the check returns false, the default Left is returned unchanged.
        if( CheckGetAlignment(ErrorHandlingEnum.ThrowException))
        {
          // Client, receiver and mode-switch receiver classes, single or multi, go to the Right
          // edge. Server, sender and mode-switch sender classes go to the Left edge. Any unlisted
          // class keeps Left. E.g. MultiReceiver gives Right, while MultiServer gives Left.
          switch (DelegationPortPartTarget.PortClass)
          {
            case PortClassEnum.Client:
              portAlignment = PortAlignment.Right;
              break;
            case PortClassEnum.Server:
              portAlignment = PortAlignment.Left;
              break;
            case PortClassEnum.ModeSwitchReceiver:
              portAlignment = PortAlignment.Right;
              break;
            case PortClassEnum.ModeSwitchSender:
              portAlignment = PortAlignment.Left;
              break;
            case PortClassEnum.MultiClient:
              portAlignment = PortAlignment.Right;
              break;
            case PortClassEnum.MultiModeSwitchReceiver:
              portAlignment = PortAlignment.Right;
              break;
            case PortClassEnum.MultiModeSwitchSender:
              portAlignment = PortAlignment.Left;
              break;
            case PortClassEnum.MultiReceiver:
              portAlignment = PortAlignment.Right;
              break;
            case PortClassEnum.MultiServer:
              portAlignment = PortAlignment.Left;
              break;
            case PortClassEnum.Receiver:
              portAlignment = PortAlignment.Right;
              break;
            case PortClassEnum.Sender:
              portAlignment = PortAlignment.Left;
              break;
            case PortClassEnum.MultiSender:
              portAlignment = PortAlignment.Left;
              break;
          } /* endswitch */
        } /* fi */
        return portAlignment;
      }
      set {
        // ignore --> equalValue or none sense see getter
      }
    }

    /// <summary>
    /// See <see cref="GraphicalPort.CheckGetAlignment"/>.
    /// </summary>
    public bool CheckGetAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // The port part reference must resolve, and then its target must be non-null. Each later
      // step runs only if the earlier ones passed.
      if(!DelegationPortPart.CheckGetTarget())
        result &= DoErrorHandlingGetter("Alignment", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, null, errorHandling, messages);
      if(result && DelegationPortPartTarget == null)
        result &= DoErrorHandlingGetter("Alignment", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, null, errorHandling,messages);
      // CheckGetPortClass is called without the caller's errorHandling or messages, so its failure
      // only turns the result false.
      result = result && DelegationPortPartTarget.CheckGetPortClass();
      return result;
    }

    /// <summary>
    /// See <see cref="GraphicalElement.TextAlignment"/>.
    /// </summary>
    [Browsable(false), DisplayName("Text Alignment")]
    public override PortTextAlignment TextAlignment {
      get {
        PortTextAlignment textAlign = PortTextAlignment.Undefined;
        if( CheckGetTextAlignment(ErrorHandlingEnum.ThrowException))
        {
          // Mirrors the alignment: a port on the Right edge gets its text on the Left, and the
          // reverse. Top, Bottom, Undefined and any other value give Undefined. E.g. a Client port
          // is right-aligned, so its text is left-aligned.
          switch (Alignment)
          {
            case PortAlignment.Top :
              return PortTextAlignment.Undefined;               
            case PortAlignment.Right :
              return PortTextAlignment.Left;                
            case PortAlignment.Bottom :
              return PortTextAlignment.Undefined;               
            case PortAlignment.Left :
              return PortTextAlignment.Right;                
            case PortAlignment.Undefined :
              return PortTextAlignment.Undefined;                
            default :
              return PortTextAlignment.Undefined;
          } /* endswitch */
        } /* fi */
        // Reached only when the check returns false, giving Undefined.
        return textAlign;
      }
      set {
        // ignore --> equalValue or none sense see getter
      }
    }

    /// <summary>
    /// See <see cref="GraphicalPort.CheckGetTextAlignment"/>.
    /// </summary>
    public bool CheckGetTextAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Text alignment is worked out entirely from Alignment, so it has the same preconditions.
      return this.CheckGetAlignment(errorHandling, messages);
    }
    
    /// <summary>
    /// <see cref="GraphicalPort.ContainedEntity"/>.
    /// </summary>
    public override EntityBase ContainedEntity
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get {
        // The contained entity is the assembly port behind the delegation port part, not the
        // delegation port part itself. The result is null when the check returns false.
        if (CheckGetContainedEntity(ErrorHandlingEnum.ThrowException))
        {
          return (EntityBase)this.DelegationPortPartTarget.CorrespondingAssemblyPort.Target;
        }
        return null;
      }
    }
    
    /// <summary>
    /// See <see cref="GraphicalPort.CheckGetContainedEntity"/>.
    /// </summary>
    public override bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // Both links of the chain are tested in one condition. The second is evaluated only when the
      // first reference resolves, and one message covers either failure.
      if (!DelegationPortPart.CheckGetTarget() || !DelegationPortPartTarget.CorrespondingAssemblyPort.CheckGetTarget())
        result &= this.DoErrorHandlingGetter("ContainedEntity", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, null, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Gets the value of the contained port.
    /// </summary>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.ParentObjectMissingException">The port value could not be determined because the owner diagram is missing context information.</exception>
    public PortValue PortValue
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        // Only a port drawn on a GraphicalCompositionValueDiagram has a value. It is looked up in
        // that diagram's CompositionValueContext.PortValues, keyed by the delegation port part
        // target.
        if (this.CheckGetPortValue(ErrorHandlingEnum.ThrowException, null))
        {
          GraphicalCompositionValueDiagram valueDiagram = this.Diagram as GraphicalCompositionValueDiagram;
          return valueDiagram.CompositionValueContext.PortValues[this.DelegationPortPartTarget];
        }
        return null;
      }
    }

    /// <summary>
    /// Gets value indicating whether the <see cref="PortValue">port value</see> can be determined and retrieved.
    /// </summary>
    /// <param name="errorHandling">Error handling option.</param>
    /// <param name="messages">List of messages that should be concatenated with thrown exceptions.</param>
    /// <returns><i>True</i> if the <see cref="PortValue">port value</see> can be retrieved; otherwise, <i>False</i>.</returns>
    public bool CheckGetPortValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // Unlike the other checks in this class, this one forwards errorHandling and messages to
      // CheckGetTarget itself. Each message is formatted with this element.
      if (!DelegationPortPart.CheckGetTarget(errorHandling, messages))
        result &= this.DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, this), null, errorHandling, messages);
      if (result && DelegationPortPartTarget == null)
        result &= this.DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, this), null, errorHandling, messages);

      // The diagram check runs even after a port failure, so collecting callers see both problems.
      // The type check after it needs every earlier check to have passed.
      if (this.Diagram == null)
        result &= this.DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsProperties.DiagramsResources.DiagramReferenceNotAliveErrorProviderString, this), null, errorHandling, messages);
      if (result && !(this.Diagram is GraphicalCompositionValueDiagram))
        result &= this.DoErrorHandlingGetter("ContainedEntity", string.Format(DiagramsProperties.DiagramsResources.GraphicalElementRepresentsNoValue, this), null, errorHandling, messages);
      if (result)
      {
        GraphicalCompositionValueDiagram diagram = this.Diagram as GraphicalCompositionValueDiagram;
        // The composition value context is checked last. It receives the messages but not
        // errorHandling.
        result = result && diagram.CheckGetCompositionValueContext(messages);
      }
      return result;
    }

    /// <summary>
    /// See <see cref="GraphicalElement.CopyTechnicalEntity"/>.
    /// </summary>
    internal override void CopyTechnicalEntity(ICopyProtocol copyProtocol)
    {
      // A null protocol is replaced by a new DeepCopyProtocol, so all copies made below share one
      // mapping.
      if (copyProtocol == null)
        copyProtocol = new DeepCopyProtocol();

      // Every link, from the port part reference to the assembly port target, must be present.
      // Otherwise the method throws EntitySychronizationException instead of copying only part of
      // the chain.
      if (DelegationPortPart.CheckGetTarget() &&
          DelegationPortPartTarget != null &&
          DelegationPortPartTarget.CorrespondingAssemblyPort.CheckGetTarget() && 
          DelegationPortPartTarget.CorrespondingAssemblyPort.Target != null)
      {
        // The current delegation port part is recorded in AuxiliaryTechnicalEntity before the
        // reference is pointed at the copy further down.
        this.AuxiliaryTechnicalEntity.Update(ObjectReference.CreateTemporaryReference(this.DelegationPortPartTarget));
        AssemblyPortPart solutionPort = DelegationPortPartTarget.CorrespondingAssemblyPort.Target as AssemblyPortPart;
        // Deep-copies the assembly port through the protocol, then wraps the result in a new
        // DelegationPortPart.
        AssemblyPortPart newNestedPort = solutionPort.DeepCopyWithProtocol(copyProtocol) as AssemblyPortPart;
        DelegationPortPart newPortPart = new DelegationPortPart(newNestedPort);
        // Unresolved references are resolved after the assembly port copy. The old-to-new pair is
        // added before the interfaces are copied, so each interface's CopyTechnicalEntity runs
        // with that mapping already in the shared protocol.
        copyProtocol.UpdateUnresolvedObjectReferences();
        copyProtocol.Add(DelegationPortPartTarget, newPortPart);
        // From here on, this element refers to the copied port part.
        this.DelegationPortPart.Update(newPortPart);
        foreach(GraphicalInterface iface in this.Interfaces)
        {
          iface.CopyTechnicalEntity(copyProtocol);
        }
      }
      else
        throw new EntitySychronizationException("Copy of delegation-port part not found");
    }

    /// <summary>
    /// See <see cref="GraphicalElement.CheckLibraryRelevance"/>.
    /// </summary>
    internal override bool CheckLibraryRelevance(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      #region Retrieve check for part library relevance
      // The port value check always uses CollectErrors, whatever errorHandling says, so a port
      // without a value just yields true. Only a port value that is relevant to the part library
      // reports access denied, and that report uses the caller's errorHandling.
      if (this.CheckGetPortValue(ErrorHandlingEnum.CollectErrors, messages) &&
        this.PortValue.CheckGetIsPartLibraryRelevant(errorHandling, messages) && this.PortValue.IsPartLibraryRelevant)
      {
        result &= this.DoErrorHandlingMethodCheck(string.Format(DiagramsProperties.DiagramsResources.EntityPartAccessDeniedErrorProviderString, this.PortValue), errorHandling, messages);
      }
      #endregion
      return result;
    }

    /// <summary>
    /// Constructor for the object-relational mapper. It only creates the boundary and connection
    /// containers; owned entities are registered later in InitializeByConstructor or
    /// InitializeByORMapper.
    /// </summary>
    public GraphicalDelegationPort(ORInitialize init)
      : base(init) {

      Initialize();
    }

    /// <summary>
    /// CopyConstructor which allows to pass a <see cref="ICopyProtocol">CopyProtocol</see>.
    /// </summary>
    /// <param name="source"><see cref="GraphicalDelegationPort"/> for copying</param>
    /// <param name="copyKind">Kind of copy to be created</param>
    /// <param name="copyProtocol">Copy protocol which has to be passed in case of <i>DeepCopy</i></param>
    protected GraphicalDelegationPort(GraphicalDelegationPort source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol) {
      // DeepCopy copies the boundary and connection list through the protocol, and ShallowCopy
      // copies them without one. Any other CopyKind throws ArgumentException. Both branches copy
      // the alignment primitives.
      switch (copyKind) {
        case CopyKind.DeepCopy:
          this.boundary = source.boundary.DeepCopy(copyProtocol) as ObjectReference;
          this.delegationConnections = source.delegationConnections.DeepCopy(copyProtocol) as ObjectReferenceList;
          InitializePrimitivesForCopy(source);
          InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          this.boundary = source.boundary.ShallowCopy() as ObjectReference;
          this.delegationConnections = source.delegationConnections.ShallowCopy() as ObjectReferenceList;
          InitializePrimitivesForCopy(source);
          InitializeForShallowCopy(source);
          break;
        default:
          string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(errorMessage);
      }      
      // Runs after either branch, so it is given this instance's copied boundary rather than the
      // source's.
      UpdateOwnerAfterCopy(this.boundary);
    }

    /// <summary>
    /// Returns the boundary.
    /// </summary>
    [Category("Debug"), Description("Returns the boundary.")]
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference Boundary {
      get {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
        // The Try method leaves result null if the checks fail. All the boundary read checks shown
        // here return true.
        TryGetBoundary(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set { TrySetBoundary(value, ErrorHandlingEnum.ThrowException); }
    }
    
    /// <summary>
    /// Returns target (<see cref="GraphicalBoundary">GraphicalBoundary</see>) of <see cref="Boundary"/>.
    /// </summary>
    [Category("Debug"), Description("Returns target (GraphicalBoundary) of Boundary.")]
    public GraphicalBoundary BoundaryTarget {
      [System.Diagnostics.DebuggerStepThrough()]
      get {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
        TryGetBoundary(out result, ErrorHandlingEnum.ThrowException);
        // The as-cast yields null when the reference target is not a GraphicalBoundary.
        return result.Target as GraphicalBoundary;
      }
    }
    
    #region CheckMethods
    /// <summary>
    /// Per-property checks shared by the read and write paths. Each simply forwards to its
    /// InternalCheck hook.
    /// </summary>
    private bool CheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && InternalCheckBoundary(errorHandling, messages);
      return result;
    }
    
    private bool CheckCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && InternalCheckCompositionDiagram(errorHandling, messages);
      return result;
    }
    
    private bool CheckDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && InternalCheckDelegationConnections(errorHandling, messages);
      return result;
    }
    
    private bool CheckDelegationPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      result = result && InternalCheckDelegationPortPart(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="Boundary"/> for read access.
    /// </summary>
    public bool CheckGetBoundary(params EntityMessageContainer[] messages) {
      return CheckGetBoundary(ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      // With CancelOperation, the stored error message for this property is cleared first, so a
      // passing check leaves no old message behind. The other internal checks below follow the
      // same pattern.
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(BoundaryPropertyName);
      }
      bool result = CheckBoundary(errorHandling, messages);
      result = result && InternalCheckGetBoundary(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="CompositionDiagram"/> for read access.
    /// </summary>
    public bool CheckGetCompositionDiagram(params EntityMessageContainer[] messages) {
      return CheckGetCompositionDiagram(ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckGetCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(CompositionDiagramPropertyName);
      }
      bool result = CheckCompositionDiagram(errorHandling, messages);
      // Reading the composition diagram also requires the inherited Owner to be readable. After
      // that, the owner must pass the subsetted-property check for
      // GraphicalCompositionTypeDiagram.
      result = result && CheckGetOwner(errorHandling, messages);
      result = result && InternalCheckGetCompositionDiagram(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="DelegationConnections"/> for read access.
    /// </summary>
    public bool CheckGetDelegationConnections(params EntityMessageContainer[] messages) {
      return CheckGetDelegationConnections(ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckGetDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(DelegationConnectionsPropertyName);
      }
      bool result = CheckDelegationConnections(errorHandling, messages);
      result = result && InternalCheckGetDelegationConnections(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="DelegationPortPart"/> for read access.
    /// </summary>
    public bool CheckGetDelegationPortPart(params EntityMessageContainer[] messages) {
      return CheckGetDelegationPortPart(ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckGetDelegationPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(DelegationPortPartPropertyName);
      }
      bool result = CheckDelegationPortPart(errorHandling, messages);
      // In the same way, the delegation port part requires the inherited PortPart to be readable.
      result = result && CheckGetPortPart(errorHandling, messages);
      result = result && InternalCheckGetDelegationPortPart(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="Boundary"/> for write access.
    /// </summary>
    public bool CheckSetBoundary(ObjectReference value, params EntityMessageContainer[] messages) {
      return CheckSetBoundary(value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckSetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(BoundaryPropertyName);
      }
      // Every write first requires the entity to be writeable. Once one check fails, the remaining
      // checks are skipped.
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckBoundary(errorHandling, messages);
      result = result && InternalCheckSetBoundary(value, errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="CompositionDiagram"/> for write access.
    /// </summary>
    public bool CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) {
      return CheckSetCompositionDiagram(value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(CompositionDiagramPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckCompositionDiagram(errorHandling, messages);
      // Delegates to the base owner check, because the composition diagram is stored as Owner.
      result = result && base.CheckSetOwner(value, errorHandling, messages);
      result = result && InternalCheckSetCompositionDiagram(value, errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Checks <see cref="DelegationPortPart"/> for write access.
    /// </summary>
    public bool CheckSetDelegationPortPart(ObjectReference value, params EntityMessageContainer[] messages) {
      return CheckSetDelegationPortPart(value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    internal bool CheckSetDelegationPortPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if (errorHandling == ErrorHandlingEnum.CancelOperation) {
        this.PropertyErrorMessages.Remove(DelegationPortPartPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckDelegationPortPart(errorHandling, messages);
      // Also runs the inherited PortPart write check, because the value is stored in PortPart.
      result = result && CheckSetPortPart(value, errorHandling, messages);
      result = result && InternalCheckSetDelegationPortPart(value, errorHandling, messages);
      return result;
    }
    #endregion
    
    #region Properties
    /// <summary>
    /// Gets or sets the owner.
    /// </summary>
    [Category("Debug"), Description("Gets or sets the owner.")]
    public GraphicalCompositionTypeDiagram CompositionDiagram {
      get {
        GraphicalCompositionTypeDiagram result;
        // Exposes Owner typed as GraphicalCompositionTypeDiagram. The result is null if the checks
        // fail or if the owner is of another type.
        TryGetCompositionDiagram(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      internal set { TrySetCompositionDiagram(value, ErrorHandlingEnum.ThrowException); }
    }
    
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      // Returns the copy already made for this instance, so repeated or cyclic references inside
      // one copy operation map to a single copy.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];
      GraphicalDelegationPort result = new GraphicalDelegationPort(this, CopyKind.DeepCopy, copyProtocol);
      // InitializeByORMapper completes the copy and, for an exact GraphicalDelegationPort,
      // registers the owned entities.
      result.InitializeByORMapper();
      return result;
    } 
    
    /// <summary>
    /// Gets the delegation connections.
    /// </summary>
    [Category("Debug"), Description("Gets the delegation connections.")]
    public IObjectReferenceList DelegationConnections {
      get {
        IObjectReferenceList result;
        TryGetDelegationConnections(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
    }

    /// <summary>
    /// Gets the delegation connections.
    /// </summary>
    [Category("Content"), DisplayName("Delegation Connections")]
    public IObjectReferenceList DelegationConnectionsGui {
      get {
        IObjectReferenceList result;
        // This display variant uses CancelOperation instead of ThrowException; a failed check
        // gives null.
        TryGetDelegationConnections(out result, ErrorHandlingEnum.CancelOperation);
        return result;
      }
    }
    
    /// <summary>
    /// Gets or sets the delegation port part.
    /// </summary>
    [Category("Debug"), Description("Gets or sets the delegation port part.")]
    public ObjectReference DelegationPortPart {
      get {
        ObjectReference result;
        TryGetDelegationPortPart(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      internal set { TrySetDelegationPortPart(value, ErrorHandlingEnum.ThrowException); }
    }

    /// <summary>
    /// Returns target (<see cref="DelegationPortPart">DelegationPortPart</see>) of <see cref="DelegationPortPart"/>.
    /// </summary>
    [Category("Debug"), Description("Returns target (DelegationPortPart) of DelegationPortPart.")]
    public DelegationPortPart DelegationPortPartTarget {
      [System.Diagnostics.DebuggerStepThrough()]
      get {
        ObjectReference result;
        TryGetDelegationPortPart(out result, ErrorHandlingEnum.ThrowException);
        // Null when the PortPart reference targets something other than a DelegationPortPart.
        return result.Target as DelegationPortPart;
      }
    }
    #endregion
    
    #region Getters
    private ObjectReference GetBoundary() {
      return boundary; 
    }
    
    private GraphicalCompositionTypeDiagram GetCompositionDiagram() {
      // The owner is held by the base class; this returns null when it is not a
      // GraphicalCompositionTypeDiagram.
      return Owner as GraphicalCompositionTypeDiagram;
    }
    
    private IObjectReferenceList GetDelegationConnections() {
      return delegationConnections; 
    }
    
    private ObjectReference GetDelegationPortPart() {
      // The delegation port part is the inherited PortPart reference.
      return PortPart; 
    }
    #endregion
    
    #region Initialization
    private void Initialize() {
      // Creates new, empty containers: a reference restricted to GraphicalBoundary, and a
      // connection list identified by a fixed Guid.
      boundary = new ObjectReference(null, typeof(GraphicalBoundary));
      delegationConnections = new ObjectReferenceList(new Guid("{27D1E10F-73CE-4155-B86D-EA8410D99B55}"));
    }
    
    private void InitializeByConstructor(bool makePersistent) {
      Initialize();
      InternalInitialize();
      // Registration and persistence run only when GetType() is exactly GraphicalDelegationPort,
      // so they are skipped for subclass instances.
      if (GetType() == typeof(GraphicalDelegationPort)) {
        this.InitializeSubsettedRolls();
      }
      if (makePersistent && GetType() == typeof(GraphicalDelegationPort)) {
        this.MakePersistent();
      }
    }
    
    public override void InitializeByORMapper() {
      // Base initialization runs first. Subsetted rolls are registered only for the exact type.
      base.InitializeByORMapper();
      this.InternalInitialize();
      
      if (GetType() == typeof(GraphicalDelegationPort)) {
        this.InitializeSubsettedRolls();
      }
    }
    
    /// <summary>
    /// Hooks with no steps. The copy constructor calls them after copying the references and
    /// primitives.
    /// </summary>
    private void InitializeForDeepCopy(GraphicalDelegationPort source, ICopyProtocol copyProtocol) {
    }
    
    private void InitializeForShallowCopy(GraphicalDelegationPort source) {
    }
    
    private void InitializePrimitivesForCopy(GraphicalDelegationPort source) {
      // Only these two primitives are copied here. The rest of the state comes from the base copy
      // constructor and the reference copies.
      this.alignment = source.alignment;
      this.textAlignment = source.textAlignment;
    }
    
    /// <summary>
    /// Initializes the subsetted roll objects.
    /// </summary>
    protected override void InitializeSubsettedRolls() {
      // The boundary is registered under the role name Boundary and the connections as an entity
      // list, and only then does the base register its own roles.
      OwnedEntities.RegisterEntity(this.boundary, this, "Boundary");
      OwnedEntities.RegisterEntityList(this.delegationConnections);
      base.InitializeSubsettedRolls();
    }
    
    /// <summary>
    /// The InternalCheck hooks accept every input, except the composition-diagram read check, which
    /// validates Owner as a subsetted property.
    /// </summary>
    private bool InternalCheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    private bool InternalCheckCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    private bool InternalCheckDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    private bool InternalCheckDelegationPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    internal bool InternalCheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }

    internal bool InternalCheckGetCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return EntityBase.CheckGetSubsettedProperty<GraphicalCompositionTypeDiagram>(this.Owner, "Owner", "CompositionDiagram", this, errorHandling, messages);
    }
    
    internal bool InternalCheckGetDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    internal bool InternalCheckGetDelegationPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    internal bool InternalCheckSetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    internal bool InternalCheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    internal bool InternalCheckSetDelegationPortPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    private void InternalInitialize() {
    }
    #endregion
    
    #region SetMethods
    internal void SetBoundary(ObjectReference value) {
      // Only an actual change assigns the field and raises NotifyPropertyChanged, so setting the
      // same reference again raises nothing.
      if (this.boundary != value) {
        this.boundary = value;
        this.NotifyPropertyChanged("Boundary");
      }
    }
    
    internal void SetCompositionDiagram(GraphicalCompositionTypeDiagram value) {
      // Writes through to the inherited Owner but reports the change under the name
      // CompositionDiagram.
      if (this.Owner != value) {
        this.Owner = value;
        this.NotifyPropertyChanged("CompositionDiagram");
      }
    }
    
    internal void SetDelegationPortPart(ObjectReference value) {
      // Stores the value in the inherited PortPart and reports the change under the name
      // DelegationPortPart.
      if (this.PortPart != value) {
        this.PortPart = value;
        this.NotifyPropertyChanged("DelegationPortPart");
      }
    }
    #endregion
    
    /// <summary>
    /// Method for creation of a shallow copy of an instance of <see cref="GraphicalDelegationPort">GraphicalDelegationPort</see>.
    /// </summary>
    public override object ShallowCopy() {
      // A shallow copy needs no protocol. InitializeShallowCopy then completes the new instance
      // from this one.
      GraphicalDelegationPort result = new GraphicalDelegationPort(this, CopyKind.ShallowCopy, null);
      result.InitializeShallowCopy(this);
      return result;
    }
    
    #region TryMethods
    /// <summary>
    /// Checks before reading. On failure, value is null and false is returned. With ThrowException,
    /// what happens on failure is up to the check chain.
    /// </summary>
    private bool TryGetBoundary(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (CheckGetBoundary(errorHandling, messages)) {
        value = GetBoundary();
      }
      else {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get the value of property <see cref="Boundary"/>.
    /// </summary>
    public bool TryGetBoundary(out ObjectReference value, params EntityMessageContainer[] messages) {
      // The public form always collects errors instead of throwing. The other public Try methods
      // below do the same.
      return TryGetBoundary(out value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    private bool TryGetCompositionDiagram(out GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (CheckGetCompositionDiagram(errorHandling, messages)) {
        value = GetCompositionDiagram();
      }
      else {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get the value of property <see cref="CompositionDiagram"/>.
    /// </summary>
    public bool TryGetCompositionDiagram(out GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) {
      return TryGetCompositionDiagram(out value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    private bool TryGetDelegationConnections(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (CheckGetDelegationConnections(errorHandling, messages)) {
        value = GetDelegationConnections();
      }
      else {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get the value of property <see cref="DelegationConnections"/>.
    /// </summary>
    public bool TryGetDelegationConnections(out IObjectReferenceList value, params EntityMessageContainer[] messages) {
      return TryGetDelegationConnections(out value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    private bool TryGetDelegationPortPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (CheckGetDelegationPortPart(errorHandling, messages)) {
        value = GetDelegationPortPart();
      }
      else {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get the value of property <see cref="DelegationPortPart"/>.
    /// </summary>
    public bool TryGetDelegationPortPart(out ObjectReference value, params EntityMessageContainer[] messages) {
      return TryGetDelegationPortPart(out value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    /// <summary>
    /// The value is assigned only after CheckSetBoundary passes. A failed check leaves the field
    /// unchanged and returns false.
    /// </summary>
    private bool TrySetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      if (CheckSetBoundary(value, errorHandling, messages)) {
        SetBoundary(value);
      }
      else {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to set the value of property <see cref="Boundary"/>.
    /// </summary>
    public bool TrySetBoundary(ObjectReference value, params EntityMessageContainer[] messages) {
      return TrySetBoundary(value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    private bool TrySetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      // On success the value goes to Owner via SetCompositionDiagram; on failure Owner is left as
      // it was.
      if (CheckSetCompositionDiagram(value, errorHandling, messages)) {
        SetCompositionDiagram(value);
      }
      else {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to set the value of property <see cref="CompositionDiagram"/>.
    /// </summary>
    internal bool TrySetCompositionDiagram(GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) {
      return TrySetCompositionDiagram(value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    private bool TrySetDelegationPortPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool result = true;
      // On success the value goes to PortPart via SetDelegationPortPart; on failure PortPart is
      // left as it was.
      if (CheckSetDelegationPortPart(value, errorHandling, messages)) {
        SetDelegationPortPart(value);
      }
      else {
        result = false;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to set the value of property <see cref="DelegationPortPart"/>.
    /// </summary>
    internal bool TrySetDelegationPortPart(ObjectReference value, params EntityMessageContainer[] messages) {
      return TrySetDelegationPortPart(value, ErrorHandlingEnum.CollectErrors, messages);
    }
    
    protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
      // The primitives are copied from the source before the base update runs. The source must be
      // a GraphicalDelegationPort, since otherwise the as-cast passes null.
      this.InitializePrimitivesForCopy(sourceEntity as GraphicalDelegationPort);
      base.ShallowEntityUpdate(sourceEntity);
    }
    #endregion
  }
  #endregion
}
