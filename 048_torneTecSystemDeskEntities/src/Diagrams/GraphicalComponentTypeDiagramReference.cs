namespace torneTec.SystemDesk.Entities.Diagrams
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Diagnostics.CodeAnalysis;
  using torneTec.Common.MessageHandler;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.Properties;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
  using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

  /// <summary>Refers a graphical component type diagram.</summary>
  [Serializable]
  [NotificationDelegation("SoftwareComponentValueContext", "Context")]
  [NotificationDelegation("SoftwareComponentPartContext", "Context")]
  [NotificationDelegation("GraphicalComponentTypeDiagram", "GraphicalDiagram")]
  public class GraphicalComponentTypeDiagramReference : GraphicalDiagramReference, IGraphicalComponentDiagram
  {
    private const string ComponentPropertyName = "ComponentGui";
    private const string GraphicalComponentTypeDiagramPropertyName = "GraphicalComponentTypeDiagramGui";
    private const string SoftwareComponentPartContextPropertyName = "SoftwareComponentPartContextGui";
    private const string SoftwareComponentTypePropertyName = "SoftwareComponentTypeGui";
    private const string SoftwareComponentValueContextPropertyName = "SoftwareComponentValueContextGui";

    private Guid referenceId;

    /// <summary>Refers the name of the graphical diagram.</summary>
    /// <value>Refers the name of the graphical diagram.</value>
    [Category("Debug")]
    public override string Name
    {
      get
      {
        // A missing or unreadable diagram target gives null instead of an exception, so this
        // getter can be shown in a property grid for a broken reference.
        if (GraphicalComponentTypeDiagram.CheckGetTarget())
        {
          return GraphicalComponentTypeDiagramTarget.Name;
        }

        return null;
      }

      set
      {
        // With ThrowException, a failed check raises an exception and nothing below runs, so the
        // diagram and the context names stay untouched.
        if (CheckSetName(value, ErrorHandlingEnum.ThrowException))
        {
          // The diagram name is written before either context, so a failure while renaming a
          // context leaves the diagram already renamed.
          GraphicalComponentTypeDiagramTarget.DiagramName = value;
          // The part context is tried first, and the value context is renamed only when no part
          // context can be read, so at most one context object takes the new name.
          if (SoftwareComponentPartContext.CheckGetTarget() && (SoftwareComponentPartContextTarget != null))
          {
            SoftwareComponentPartContextTarget.Name = value;
          }
          else
          {
            if (SoftwareComponentValueContext.CheckGetTarget() && (SoftwareComponentValueContextTarget != null))
            {
              SoftwareComponentValueContextTarget.Name = value;
            }
          }
        }
      }
    }

    /// <summary>Checks, if the NAME of the current GraphicalComponentTypeDiagramReference
    /// can be set to a new value without violating constraints.</summary>
    /// <param name="name">New value for NAME, that should be checked.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public override bool CheckSetName(string name, params EntityMessageContainer[] messages)
    {
      var result = true;
      result = result && this.CheckIsWriteable(ErrorHandlingEnum.ReturnCheckResult, messages);
      // The setter check uses &=, not &&, so it still runs and adds its messages when the object
      // is not writeable; both failures are then reported together.
      result &= this.CheckDiagramReferenceForSetter("Name", ErrorHandlingEnum.ReturnCheckResult, messages);
      // The target's own name check is reached only when this reference passed, because it reads
      // the diagram target, which is not safe to touch on a broken reference.
      if (result == true)
      {
        // The target decides whether the name is valid, since the name belongs to the diagram and
        // not to this reference.
        result &= base.GraphicalDiagramTarget.CheckSetName(name, ErrorHandlingEnum.ReturnCheckResult, messages);
      }

      return result;
    }

    /// <summary>Checks, if the NAME of the current GraphicalComponentTypeDiagramReference can be set.</summary>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public override bool CheckSetName(params EntityMessageContainer[] messages)
    {
      var result = true;
      // This overload takes no candidate name, so only writeability and the state of the reference
      // are checked, never the value itself.
      result = result && this.CheckIsWriteable(ErrorHandlingEnum.ReturnCheckResult, messages);
      result = result && this.CheckDiagramReferenceForSetter("Name", ErrorHandlingEnum.ReturnCheckResult, messages);
      return result;
    }

    /// <summary>Gets the status of the referenced diagram.</summary>
    /// <value>Validity information of the referenced diagram.</value>
    public override bool IsFaulty
    {
      get
      {
        // A reference whose target cannot be resolved counts as faulty without asking the target,
        // which would not exist.
        var isFaulty = !this.GraphicalDiagram.CheckGetTarget();
        if (!isFaulty)
        {
          // The reference is only as valid as the diagram it points to, so the diagram's own fault
          // state is passed through.
          isFaulty = GraphicalDiagramTarget.IsFaulty;
        }

        return isFaulty;
      }
    }

    /// <summary>Returns the graphical interface element with the given interface element part.</summary>
    /// <param name="interfaceElementPart">The interface element part to search for.</param>
    /// <returns>The graphical interface element, if it has been found, or <c>null</c> otherwise.</returns>
    public GraphicalInterfaceElement FindInterfaceElement(InterfaceElementPart interfaceElementPart)
    {
      // ThrowException makes a broken reference raise an exception here, so the null below is
      // reached only when the check returns false without throwing.
      if (this.CheckFindInterfaceElement(interfaceElementPart, ErrorHandlingEnum.ThrowException))
      {
        return this.GraphicalComponentTypeDiagramTarget.FindInterfaceElement(interfaceElementPart);
      }

      return null;
    }

    /// <summary>Checks, if method FindInterfaceElement can be executed on the current GraphicalComponentTypeDiagramReference without violating constraints.</summary>
    /// <param name="interfaceElementPart">The interface element part to search for.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckFindInterfaceElement(InterfaceElementPart interfaceElementPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      // The reference is checked before the target, because the target check would dereference a
      // diagram that may not resolve.
      result &= this.CheckDiagramReferenceForMethod(errorHandling, messages);
      if (result == true)
      {
        result &= this.GraphicalComponentTypeDiagramTarget.CheckFindInterfaceElement(interfaceElementPart, errorHandling, messages);
      }

      return result;
    }

    /// <summary>Checks whether the referenced graphical diagram contains a graphical interface element for the given interface element part.</summary>
    /// <param name="interfaceElementPart">The interface element part to check for.</param>
    /// <returns><c>true</c>, if the diagram contains the interface element, <c>false</c> otherwise.</returns>
    public bool ShowsInterfaceElement(InterfaceElementPart interfaceElementPart)
    {
      // The && stops the search on the target when the check fails, so an unresolved diagram
      // yields false or an exception, never a null dereference.
      return CheckShowsInterfaceElement(interfaceElementPart, ErrorHandlingEnum.ThrowException) && GraphicalComponentTypeDiagramTarget.ShowsInterfaceElement(interfaceElementPart);
    }

    /// <summary>Checks, if method ShowsInterfaceElement can be executed on the current GraphicalComponentTypeDiagramReference without violating constraints.</summary>
    /// <param name="interfaceElementPart">The interface element part to search for.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckShowsInterfaceElement(InterfaceElementPart interfaceElementPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      // The reference is checked before the target, as in CheckFindInterfaceElement, so the target
      // check runs only on a resolvable diagram.
      result &= this.CheckDiagramReferenceForMethod(errorHandling, messages);
      if (result == true)
      {
        result &= GraphicalComponentTypeDiagramTarget.CheckShowsInterfaceElement(interfaceElementPart, errorHandling, messages);
      }

      return result;
    }

    /// <summary>Initial synchronizes the graphical interface elements with their technical equivalents.</summary>
    public void InitialSynchronizeWithTechnicalEntities()
    {
      // Both checks return a result instead of throwing, so an unresolved diagram makes this call
      // do nothing rather than fail.
      if (this.CheckGetGraphicalComponentTypeDiagram())
      {
        if (this.GraphicalComponentTypeDiagram.CheckGetTarget())
        {
          this.GraphicalComponentTypeDiagramTarget.InitialSynchronizeWithTechnicalEntities();
        }
      }
    }

    /// <summary>Internal use only</summary>
    public GraphicalComponentTypeDiagramReference(ORInitialize init) : base(init)
    {
      // The framework constructor fills the fields itself, so only the basic member setup runs
      // here.
      this.Initialize();
    }

    /// <summary>Initializes a new instance of the <see cref="GraphicalComponentTypeDiagramReference"/> class as a copy of another instance.</summary>
    /// <param name="source">The instance to be copied.</param>
    /// <param name="copyKind">The kind of copy.</param>
    /// <param name="copyProtocol">The current copy protocol.</param>
    protected GraphicalComponentTypeDiagramReference(GraphicalComponentTypeDiagramReference source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
      // Only deep and shallow copies are supported; any other CopyKind value stops the copy with
      // an ArgumentException.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          this.InitializeForShallowCopy(source);
          break;
        default:
          var errMsg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(errMsg);
      }
    }

    /// <summary>Initializes a new instance of the <see cref="GraphicalComponentTypeDiagramReference"/> class.</summary>
    /// <param name="graphicalComponentTypeDiagram">GraphicalComponentTypeDiagram to be referenced.</param>
    /// <param name="softwareComponentPartContext">SoftwareComponentPart to be referenced as context.</param>
    public GraphicalComponentTypeDiagramReference(GraphicalComponentTypeDiagram graphicalComponentTypeDiagram, SoftwareComponentPart softwareComponentPartContext)
    {
      // The diagram is stored before the context; both go through the checked setters, so a
      // constructor argument that fails a check throws.
      this.GraphicalComponentTypeDiagram.Update(graphicalComponentTypeDiagram);
      // Only the part context is set here; the value context stays empty, and the two contexts
      // share one Context slot.
      this.SoftwareComponentPartContext.Update(softwareComponentPartContext);
      this.InitializeByConstructor(true);
    }

    /// <summary>Initializes a new instance of the <see cref="GraphicalComponentTypeDiagramReference"/> class.</summary>
    /// <param name="graphicalComponentTypeDiagram">GraphicalComponentTypeDiagram to be referenced.</param>
    /// <param name="softwareComponentValueContext">SoftwareComponentValue to be referenced as context.</param>
    public GraphicalComponentTypeDiagramReference(GraphicalComponentTypeDiagram graphicalComponentTypeDiagram, SoftwareComponentValue softwareComponentValueContext)
    {
      // The diagram is stored before the context, as in the part constructor.
      this.GraphicalComponentTypeDiagram.Update(graphicalComponentTypeDiagram);
      // Only the value context is set here; it uses the same Context slot as the part context, so
      // an object holds one of the two kinds.
      this.SoftwareComponentValueContext.Update(softwareComponentValueContext);
      this.InitializeByConstructor(true);
    }

    /// <summary>Checks, if the COMPONENT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool CheckComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The diagram must be readable first; when it is not, this check fails without adding its
      // own message, since the diagram check already reported the cause.
      var result = this.CheckGetGraphicalComponentTypeDiagram(errorHandling, messages);
      if (!result)
      {
        return false;
      }

      // The reference itself can be readable while its target does not resolve, so the target is
      // tested separately before the component is read from it.
      if (this.GraphicalComponentTypeDiagram == null || !this.GraphicalComponentTypeDiagram.CheckGetTarget())
      {
        result = false;
        // Each error mode reports in its own way: ThrowException leaves at once,
        // ReturnErrorProvider stores a text under the component key, and ReturnCheckResult only
        // returns false.
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowException:
            throw new PropertyNotAvailableException("Component", "GraphicalComponentTypeDiagram");
          case ErrorHandlingEnum.ReturnErrorProvider:
            var errMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Component");
            this.PropertyErrorMessages.Append(GraphicalComponentTypeDiagramReference.ComponentPropertyName, errMsg);
            break;
        }

        // The message is added only to the first container; further containers passed in are
        // ignored, and an empty or null array adds nothing.
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Component", "GraphicalComponentTypeDiagram"));
        }
      }

      result = result && this.InternalCheckComponent(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the COMPONENT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckGetComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text for this property is cleared first, so the text left afterwards
      // belongs to this check only.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.ComponentPropertyName);
      }

      var result = this.CheckComponent(errorHandling, messages);
      if (result)
      {
        // The target is asked only after the local check passed, since the target may not resolve
        // otherwise.
        result = result && this.GraphicalComponentTypeDiagramTarget.CheckGetComponent(errorHandling, messages);
        if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorProvider))
        {
          // A failure on the target is copied into this object's error provider under the same
          // key, so a bound view shows the target's reason on the reference.
          this.PropertyErrorMessages.Append(GraphicalComponentTypeDiagramReference.ComponentPropertyName, ((IDataErrorInfo)this.GraphicalComponentTypeDiagramTarget)[GraphicalComponentTypeDiagramReference.ComponentPropertyName]);
        }
      }

      // The extra check runs only when everything before it passed.
      result = result && this.InternalCheckGetComponent(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the COMPONENT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckGetComponent(params EntityMessageContainer[] messages)
    {
      return this.CheckGetComponent(ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the GRAPHICALCOMPONENTTYPEDIAGRAM of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckGetGraphicalComponentTypeDiagram(params EntityMessageContainer[] messages)
    {
      return this.CheckGetGraphicalComponentTypeDiagram(ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the GRAPHICALCOMPONENTTYPEDIAGRAM of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckGetGraphicalComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.GraphicalComponentTypeDiagramPropertyName);
      }

      var result = this.CheckGraphicalComponentTypeDiagram(errorHandling, messages);
      // The typed diagram check is followed by the base diagram check; both must pass for the
      // diagram to be read.
      result = result && this.CheckGetGraphicalDiagram(errorHandling, messages);
      result = result && this.InternalCheckGetGraphicalComponentTypeDiagram(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTPARTCONTEXT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckGetSoftwareComponentPartContext(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSoftwareComponentPartContext(ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTPARTCONTEXT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckGetSoftwareComponentPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.SoftwareComponentPartContextPropertyName);
      }

      var result = this.CheckSoftwareComponentPartContext(errorHandling, messages);
      // The part context is stored in the base Context, so the base read check decides whether it
      // can be read.
      result = result && this.CheckGetContext(errorHandling, messages);
      result = result && this.InternalCheckGetSoftwareComponentPartContext(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTTYPE of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckGetSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName);
      }

      // The component type lives on the diagram target, so the target is resolved first and asked
      // only when that succeeds.
      var result = this.CheckSoftwareComponentType(errorHandling, messages);
      if (result)
      {
        result = result && this.GraphicalComponentTypeDiagramTarget.CheckGetSoftwareComponentType(errorHandling, messages);
        if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorProvider))
        {
          // A failure on the target is copied into this object's error provider under the same
          // key.
          this.PropertyErrorMessages.Append(GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName, ((IDataErrorInfo)this.GraphicalComponentTypeDiagramTarget)[GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName]);
        }
      }

      result = result && this.InternalCheckGetSoftwareComponentType(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTTYPE of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckGetSoftwareComponentType(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSoftwareComponentType(ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTVALUECONTEXT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckGetSoftwareComponentValueContext(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSoftwareComponentValueContext(ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTVALUECONTEXT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckGetSoftwareComponentValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.SoftwareComponentValueContextPropertyName);
      }

      var result = this.CheckSoftwareComponentValueContext(errorHandling, messages);
      // The value context shares the base Context with the part context, so the base read check
      // decides for both.
      result = result && this.CheckGetContext(errorHandling, messages);
      result = result && this.InternalCheckGetSoftwareComponentValueContext(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the GRAPHICALCOMPONENTTYPEDIAGRAM of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool CheckGraphicalComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      result = result && this.InternalCheckGraphicalComponentTypeDiagram(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the GRAPHICALCOMPONENTTYPEDIAGRAM of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for GRAPHICALCOMPONENTTYPEDIAGRAM, that should be checked.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckSetGraphicalComponentTypeDiagram(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetGraphicalComponentTypeDiagram(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the GRAPHICALCOMPONENTTYPEDIAGRAM of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for GRAPHICALCOMPONENTTYPEDIAGRAM, that should be checked.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckSetGraphicalComponentTypeDiagram(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.GraphicalComponentTypeDiagramPropertyName);
      }

      // Writeability is tested first; with &&, no later check runs or reports once it fails.
      var result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckGraphicalComponentTypeDiagram(errorHandling, messages);
      // The typed diagram is stored in the base GraphicalDiagram, so the base set check also
      // applies to it.
      result = result && this.CheckSetGraphicalDiagram(value, errorHandling, messages);
      result = result && this.InternalCheckSetGraphicalComponentTypeDiagram(value, errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTPARTCONTEXT of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for SOFTWARECOMPONENTPARTCONTEXT, that should be checked.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckSetSoftwareComponentPartContext(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetSoftwareComponentPartContext(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTPARTCONTEXT of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for SOFTWARECOMPONENTPARTCONTEXT, that should be checked.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckSetSoftwareComponentPartContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.SoftwareComponentPartContextPropertyName);
      }

      var result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckSoftwareComponentPartContext(errorHandling, messages);
      // The part context is written to the base Context, so the base set check also applies to it.
      result = result && this.CheckSetContext(value, errorHandling, messages);
      result = result && this.InternalCheckSetSoftwareComponentPartContext(value, errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTTYPE of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for SOFTWARECOMPONENTTYPE, that should be checked.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckSetSoftwareComponentType(SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName);
      }

      var result = this.CheckIsWriteable(errorHandling, messages);
      // The component type is written on the diagram target, so that target must resolve before
      // its own set check can run.
      result = result && this.CheckSoftwareComponentType(errorHandling, messages);
      if (result)
      {
        // The target decides whether the new type is allowed, since the value is stored there and
        // not on this reference.
        result = result && this.GraphicalComponentTypeDiagramTarget.CheckSetSoftwareComponentType(value, errorHandling, messages);
        if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorProvider))
        {
          // A refusal by the target is copied into this object's error provider under the same
          // key.
          this.PropertyErrorMessages.Append(GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName, ((IDataErrorInfo)this.GraphicalComponentTypeDiagramTarget)[GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName]);
        }
      }

      result = result && this.InternalCheckSetSoftwareComponentType(value, errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTTYPE of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for SOFTWARECOMPONENTTYPE, that should be checked.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckSetSoftwareComponentType(SoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetSoftwareComponentType(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTVALUECONTEXT of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for SOFTWARECOMPONENTVALUECONTEXT, that should be checked.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool CheckSetSoftwareComponentValueContext(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetSoftwareComponentValueContext(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTVALUECONTEXT of the current GraphicalComponentTypeDiagramReference can be set to a new value without violating constraints.</summary>
    /// <param name="value">New value for SOFTWARECOMPONENTVALUECONTEXT, that should be checked.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    internal bool CheckSetSoftwareComponentValueContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old error provider text is cleared before the check, so a passed check leaves no stale
      // error shown.
      if (errorHandling == ErrorHandlingEnum.ReturnErrorProvider)
      {
        this.PropertyErrorMessages.Remove(GraphicalComponentTypeDiagramReference.SoftwareComponentValueContextPropertyName);
      }

      var result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckSoftwareComponentValueContext(errorHandling, messages);
      // The value context is written to the base Context, so the base set check also applies to
      // it.
      result = result && this.CheckSetContext(value, errorHandling, messages);
      result = result && this.InternalCheckSetSoftwareComponentValueContext(value, errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTPARTCONTEXT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool CheckSoftwareComponentPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      result = result && this.InternalCheckSoftwareComponentPartContext(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTTYPE of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool CheckSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The diagram must be readable first; when it is not, this check fails without adding its
      // own message, since the diagram check already reported the cause.
      var result = this.CheckGetGraphicalComponentTypeDiagram(errorHandling, messages);
      if (!result)
      {
        return false;
      }

      // A readable reference can still point to a target that does not resolve, so the target is
      // tested before the component type is read from it.
      if (this.GraphicalComponentTypeDiagram == null || !this.GraphicalComponentTypeDiagram.CheckGetTarget())
      {
        result = false;
        // Each error mode reports in its own way: ThrowException leaves at once,
        // ReturnErrorProvider stores a text under the component type key, and ReturnCheckResult
        // only returns false.
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowException:
            throw new PropertyNotAvailableException("SoftwareComponentType", "GraphicalComponentTypeDiagram");
          case ErrorHandlingEnum.ReturnErrorProvider:
            var errMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SoftwareComponentType");
            this.PropertyErrorMessages.Append(GraphicalComponentTypeDiagramReference.SoftwareComponentTypePropertyName, errMsg);
            break;
        }

        // The message is added only to the first container; an empty or null array adds nothing.
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("SoftwareComponentType", "GraphicalComponentTypeDiagram"));
        }
      }

      result = result && this.InternalCheckSoftwareComponentType(errorHandling, messages);
      return result;
    }

    /// <summary>Checks, if the SOFTWARECOMPONENTVALUECONTEXT of the current GraphicalComponentTypeDiagramReference can be read.</summary>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool CheckSoftwareComponentValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      result = result && this.InternalCheckSoftwareComponentValueContext(errorHandling, messages);
      return result;
    }


    /// <summary>Refers the component selected by the user in the graphical component type diagram.</summary>
    /// <value>Refers the component selected by the user in the graphical component type diagram.</value>
    [Category("Debug")]
    public GraphicalComponent Component
    {
      get
      {
        // ThrowException makes a failed check raise an exception, so this getter never returns the
        // null that TryGetComponent sets on failure.
        this.TryGetComponent(out var value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }

    /// <summary>Determines DeepCopy behaviour for current type.</summary>
    /// <param name="copyProtocol">The current copy protocol.</param>
    /// <returns>GraphicalComponentTypeDiagramReference.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol maps sources to copies already made, so an object reached twice in one
      // deep copy is copied once and cycles end here.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      // The copy constructor does not set up the mapped state, so the copy is initialized like an
      // object loaded by the framework before it is returned.
      var copy = new GraphicalComponentTypeDiagramReference(this, CopyKind.DeepCopy, copyProtocol);
      copy.InitializeByORMapper();
      return copy;
    }

    /// <summary>Refers the component selected by the user in the graphical component type diagram.</summary>
    /// <returns>Refers the component selected by the user in the graphical component type diagram.</returns>
    private GraphicalComponent GetComponent()
    {
      // Reading the component goes through the diagram target; callers must have checked that it
      // resolves.
      return this.GraphicalComponentTypeDiagramTarget.Component;
    }

    /// <summary>Refers the graphical component type diagram.</summary>
    /// <returns>Refers the graphical component type diagram.</returns>
    private ObjectReference GetGraphicalComponentTypeDiagram()
    {
      // The typed diagram property is stored in the base GraphicalDiagram and has no field of its
      // own.
      return this.GraphicalDiagram;
    }

    /// <summary>Refers the selected software component part context, if the current software component type is selected in the technical hierarchy editor.</summary>
    /// <returns>Refers the selected software component part context, if the current software component type is selected in the technical hierarchy editor.</returns>
    private ObjectReference GetSoftwareComponentPartContext()
    {
      // The part and value contexts both read the same base Context, so they cannot hold different
      // objects at once.
      return this.Context;
    }

    /// <summary>Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</summary>
    /// <returns>Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</returns>
    private SoftwareComponentType GetSoftwareComponentType()
    {
      // The component type is read from the diagram target and not stored on this reference.
      return this.GraphicalComponentTypeDiagramTarget.SoftwareComponentType;
    }

    /// <summary>Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</summary>
    /// <returns>Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</returns>
    private ObjectReference GetSoftwareComponentValueContext()
    {
      // This returns the same Context as the part context getter.
      return this.Context;
    }


    /// <summary>Refers the graphical component type diagram.</summary>
    /// <value>Refers the graphical component type diagram.</value>
    [Category("Debug")]
    public ObjectReference GraphicalComponentTypeDiagram
    {
      get
      {
        // ThrowException makes a failed check raise an exception, so null is not returned for a
        // failed read.
        this.TryGetGraphicalComponentTypeDiagram(out var value, ErrorHandlingEnum.ThrowException);
        return value;
      }

      private set
      {
        this.TrySetGraphicalComponentTypeDiagram(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>Refers the "GraphicalComponentTypeDiagram" - property as a typed object.</summary>
    /// <value>Refers the "GraphicalComponentTypeDiagram" - property as a typed object.</value>
    [Category("Debug")]
    public GraphicalComponentTypeDiagram GraphicalComponentTypeDiagramTarget
    {
      get
      {
        this.TryGetGraphicalComponentTypeDiagram(out var value, ErrorHandlingEnum.ThrowException);
        // The as cast yields null when the referenced object is not a
        // GraphicalComponentTypeDiagram, so callers get null instead of a cast exception.
        return value.Target as GraphicalComponentTypeDiagram;
      }
    }

    /// <summary>Initialize members in most basic constructor.</summary>
    private void Initialize()
    {
    }

    /// <summary>Initializes a new instance of GraphicalComponentTypeDiagramReference.</summary>
    private void InitializeByConstructor(bool makePersistent)
    {
      this.Initialize();

      this.InternalInitialize();

      // The exact type test keeps subclasses from running this step early; a subclass runs it from
      // its own initializer after its own setup.
      if (this.GetType() == typeof(GraphicalComponentTypeDiagramReference))
      {
        this.InitializeSubsettedRolls();
      }

      #region make object persistent

      // Only the most derived type makes the object persistent, so a subclass is stored once,
      // after all its constructors have run.
      if (makePersistent && (this.GetType() == typeof(GraphicalComponentTypeDiagramReference)))
      {
        this.MakePersistent();
      }

      #endregion

    }

    /// <summary>Internal use only</summary>
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public override void InitializeByORMapper()
    {
      // Base state is restored first, because the steps below build on what the base sets up.
      base.InitializeByORMapper();
      this.InternalInitialize();

      // The exact type test keeps a subclass from running this step twice.
      if (this.GetType() == typeof(GraphicalComponentTypeDiagramReference))
      {
        this.InitializeSubsettedRolls();
      }
    }

    #region shallow copy and deep copy initialization

    private void InitializeForDeepCopy(GraphicalComponentTypeDiagramReference source, ICopyProtocol copyProtocol)
    {
    }

    private void InitializeForShallowCopy(GraphicalComponentTypeDiagramReference source)
    {
    }

    #endregion

    /// <summary>Initializes subsetted rolls.</summary>
    protected override void InitializeSubsettedRolls()
    {
      // This type adds no rolls of its own; the override keeps the call chain for subclasses.
      base.InitializeSubsettedRolls();
    }


    private bool InternalCheckComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckGetComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckGetGraphicalComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckGetSoftwareComponentPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckGetSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckGetSoftwareComponentValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    private bool InternalCheckGraphicalComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckSetGraphicalComponentTypeDiagram(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckSetSoftwareComponentPartContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckSetSoftwareComponentType(SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    internal bool InternalCheckSetSoftwareComponentValueContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    private bool InternalCheckSoftwareComponentPartContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    private bool InternalCheckSoftwareComponentType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    private bool InternalCheckSoftwareComponentValueContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }


    private void InternalInitialize()
    {
    }

    /// <summary>The dependend objects of this entity (Component) belongs to the PropertyChangedWrapperItem.</summary>
    /// <returns>The dependent objects of this entity (Component) belongs to the PropertyChangedWrapperItem.</returns>
    internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
      get
      {
        // The base items are copied into a new list, so the returned sequence can be extended
        // without changing the base.
        var result = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
        // Items on the target are added only when it resolves, so an unresolved diagram forwards
        // no change events instead of failing.
        if (this.GraphicalComponentTypeDiagram.CheckGetTarget())
        {
          // Change notices for Component on the diagram are forwarded as changes of this
          // reference's Component.
          result.Add(new EntityBase.PropertyEventWrapperItem(this.GraphicalComponentTypeDiagramTarget, "Component", "Component"));
        }

        if (this.GraphicalComponentTypeDiagram.CheckGetTarget())
        {
          // Change notices for SoftwareComponentType on the diagram are forwarded under the same
          // name on this reference.
          result.Add(new EntityBase.PropertyEventWrapperItem(this.GraphicalComponentTypeDiagramTarget, "SoftwareComponentType", "SoftwareComponentType"));
        }

        return result;
      }
    }

    /// <summary>Sets the GRAPHICALCOMPONENTTYPEDIAGRAM of the current GraphicalComponentTypeDiagramReference to a new value.</summary>
    /// <param name="value">The new value.</param>
    internal void SetGraphicalComponentTypeDiagram(ObjectReference value)
    {
      // Reference equality skips both the write and the notice when the same reference object is
      // set again; an equal but distinct object still counts as a change.
      if (!ReferenceEquals(this.GraphicalDiagram, value))
      {
        this.GraphicalDiagram = value;
        // The notice uses the typed name, so listeners bound to GraphicalComponentTypeDiagram are
        // updated.
        this.NotifyPropertyChanged("GraphicalComponentTypeDiagram");
      }
    }
    /// <summary>Sets the SOFTWARECOMPONENTPARTCONTEXT of the current GraphicalComponentTypeDiagramReference to a new value.</summary>
    /// <param name="value">The new value.</param>
    internal void SetSoftwareComponentPartContext(ObjectReference value)
    {
      // Reference equality skips both the write and the notice when the same context object is set
      // again.
      if (!ReferenceEquals(this.Context, value))
      {
        this.Context = value;
        // Only the part context name is raised, even though the shared Context slot also backs the
        // value context.
        this.NotifyPropertyChanged("SoftwareComponentPartContext");
      }
    }
    /// <summary>Sets the SOFTWARECOMPONENTTYPE of the current GraphicalComponentTypeDiagramReference to a new value.</summary>
    /// <param name="value">The new value.</param>
    internal void SetSoftwareComponentType(SoftwareComponentType value)
    {
      // The type is written on the diagram target with no local copy, so the target must resolve
      // before this is called.
      this.GraphicalComponentTypeDiagramTarget.SetSoftwareComponentType(value);
    }
    /// <summary>Sets the SOFTWARECOMPONENTVALUECONTEXT of the current GraphicalComponentTypeDiagramReference to a new value.</summary>
    /// <param name="value">The new value.</param>
    internal void SetSoftwareComponentValueContext(ObjectReference value)
    {
      // Reference equality skips both the write and the notice when the same context object is set
      // again.
      if (!ReferenceEquals(this.Context, value))
      {
        this.Context = value;
        // Only the value context name is raised, even though the shared Context slot also backs
        // the part context.
        this.NotifyPropertyChanged("SoftwareComponentValueContext");
      }
    }

    /// <summary>Determines ShallowCopy behaviour for current type.</summary>
    /// <returns>GraphicalComponentTypeDiagramReference.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy uses no copy protocol, so the null is never read by the shallow branch.
      var copy = new GraphicalComponentTypeDiagramReference(this, CopyKind.ShallowCopy, null);
      // The copy takes the remaining state from the source after construction.
      copy.InitializeShallowCopy(this);
      return copy;
    }


    /// <summary>Refers the selected software component part context, if the current software component type is selected in
    /// the technical hierarchy editor.</summary>
    /// <value>Refers to  the selected software component part context, if the current software component type is selected
    /// in the technical hierarchy editor.</value>
    [Category("Debug")]
    public virtual ObjectReference SoftwareComponentPartContext
    {
      get
      {
        // ThrowException makes a failed check raise an exception, so null is not returned for a
        // failed read.
        this.TryGetSoftwareComponentPartContext(out var value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      private set
      {
        this.TrySetSoftwareComponentPartContext(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>Refers the "SoftwareComponentPartContext" - property as a typed object.</summary>
    /// <value>Refers to  the "SoftwareComponentPartContext" - property as a typed object.</value>
    [Category("Debug")]
    public virtual SoftwareComponentPart SoftwareComponentPartContextTarget
    {
      get
      {
        this.TryGetSoftwareComponentPartContext(out var value, ErrorHandlingEnum.ThrowException);
        // The as cast yields null when the Context holds something other than a
        // SoftwareComponentPart, for example a value context.
        return value.Target as SoftwareComponentPart;
      }
    }

    /// <summary>Refers the selected software component type in the technical hierarchy editor, if the graphical
    /// component type diagram is selected in the technical hierarchy editor.</summary>
    /// <value>Refers to  the selected software component type in the technical hierarchy editor, if the graphical
    /// component type diagram is selected in the technical hierarchy editor.</value>
    [Category("Debug")]
    public SoftwareComponentType SoftwareComponentType
    {
      get
      {
        this.TryGetSoftwareComponentType(out var value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      set
      {
        this.TrySetSoftwareComponentType(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>Refers the selected software component value context, if the current is selected in the technical
    /// hierarchy editor.</summary>
    /// <value>Refers to  the selected software component value context, if the current is selected in the technical
    /// hierarchy editor.</value>
    [Category("Debug")]
    public virtual ObjectReference SoftwareComponentValueContext
    {
      get
      {
        this.TryGetSoftwareComponentValueContext(out var value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      private set
      {
        this.TrySetSoftwareComponentValueContext(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>Refers the "SoftwareComponentValueContext" - property as a typed object.</summary>
    /// <value>Refers to  the "SoftwareComponentValueContext" - property as a typed object.</value>
    [Category("Debug")]
    public virtual SoftwareComponentValue SoftwareComponentValueContextTarget
    {
      get
      {
        this.TryGetSoftwareComponentValueContext(out var value, ErrorHandlingEnum.ThrowException);
        // The as cast yields null when the Context holds something other than a
        // SoftwareComponentValue, for example a part context.
        return value.Target as SoftwareComponentValue;
      }
    }


    /// <summary>Refers the component selected by the user in the graphical component type diagram.</summary>
    /// <param name="value">Refers the component selected by the user in the graphical component type diagram.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TryGetComponent(out GraphicalComponent value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // On a failed check the out value is set to null, so callers of the result-returning form
      // must test the bool before using the value.
      if (this.CheckGetComponent(errorHandling, messages))
      {
        value = GetComponent();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>Refers the component selected by the user in the graphical component type diagram.</summary>
    /// <param name="value">Refers the component selected by the user in the graphical component type diagram.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool TryGetComponent(out GraphicalComponent value, params EntityMessageContainer[] messages)
    {
      return TryGetComponent(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the graphical component type diagram.</summary>
    /// <param name="value">Refers the graphical component type diagram.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TryGetGraphicalComponentTypeDiagram(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // On a failed check the out value is set to null and false is returned, unless the error
      // mode throws.
      if (this.CheckGetGraphicalComponentTypeDiagram(errorHandling, messages))
      {
        value = GetGraphicalComponentTypeDiagram();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>Refers the graphical component type diagram.</summary>
    /// <param name="value">Refers the graphical component type diagram.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool TryGetGraphicalComponentTypeDiagram(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetGraphicalComponentTypeDiagram(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the selected software component part context, if the current software component type is
    /// selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component part context, if the current software component type
    /// is selected in the technical hierarchy editor.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TryGetSoftwareComponentPartContext(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // On a failed check the out value is set to null and false is returned, unless the error
      // mode throws.
      if (this.CheckGetSoftwareComponentPartContext(errorHandling, messages))
      {
        value = GetSoftwareComponentPartContext();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>Refers the selected software component part context, if the current software component type is
    /// selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component part context, if the current software component type
    /// is selected in the technical hierarchy editor.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool TryGetSoftwareComponentPartContext(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareComponentPartContext(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the selected software component type in the technical hierarchy editor, if the graphical component
    /// type diagram is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component type in the technical hierarchy editor, if the graphical
    /// component type diagram is selected in the technical hierarchy editor.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TryGetSoftwareComponentType(out SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // On a failed check the out value is set to null and false is returned, unless the error
      // mode throws.
      if (this.CheckGetSoftwareComponentType(errorHandling, messages))
      {
        value = GetSoftwareComponentType();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>Refers the selected software component type in the technical hierarchy editor, if the graphical component type
    /// diagram is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool TryGetSoftwareComponentType(out SoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareComponentType(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TryGetSoftwareComponentValueContext(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // On a failed check the out value is set to null and false is returned, unless the error
      // mode throws.
      if (this.CheckGetSoftwareComponentValueContext(errorHandling, messages))
      {
        value = GetSoftwareComponentValueContext();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool TryGetSoftwareComponentValueContext(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareComponentValueContext(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the graphical component type diagram.</summary>
    /// <param name="value">Refers the graphical component type diagram.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetGraphicalComponentTypeDiagram(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // The value is written only after every check passes, so a refused value leaves the old
      // diagram in place.
      if (this.CheckSetGraphicalComponentTypeDiagram(value, errorHandling, messages))
      {
        this.SetGraphicalComponentTypeDiagram(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>Refers the graphical component type diagram.</summary>
    /// <param name="value">Refers the graphical component type diagram.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetGraphicalComponentTypeDiagram(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetGraphicalComponentTypeDiagram(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the selected software component part context, if the current software component type is
    /// selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component part context, if the current software component type
    /// is selected in the technical hierarchy editor.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetSoftwareComponentPartContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // The value is written only after every check passes, so a refused value leaves the old
      // context in place.
      if (this.CheckSetSoftwareComponentPartContext(value, errorHandling, messages))
      {
        this.SetSoftwareComponentPartContext(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>Refers the selected software component part context, if the current software component type is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component part context, if the current software component type is selected in the technical hierarchy editor.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetSoftwareComponentPartContext(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetSoftwareComponentPartContext(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetSoftwareComponentType(SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // The value is written only after every check passes, so a refused value leaves the type on
      // the target unchanged.
      if (this.CheckSetSoftwareComponentType(value, errorHandling, messages))
      {
        this.SetSoftwareComponentType(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component type in the technical hierarchy editor, if the graphical component type diagram is selected in the technical hierarchy editor.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    public bool TrySetSoftwareComponentType(SoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return TrySetSoftwareComponentType(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }

    /// <summary>Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</param>
    /// <param name="errorHandling">Determines, if the function should return a value (CheckResult) or throw exceptions.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetSoftwareComponentValueContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // The value is written only after every check passes, so a refused value leaves the old
      // context in place.
      if (this.CheckSetSoftwareComponentValueContext(value, errorHandling, messages))
      {
        this.SetSoftwareComponentValueContext(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</summary>
    /// <param name="value">Refers the selected software component value context, if the current is selected in the technical hierarchy editor.</param>
    /// <param name="messages">Out parameter for error handling (use <c>EntityMessageContainer</c> instead of <c>ErrorMessageContainer</c>).</param>
    /// <returns>Result of the consistency checks.</returns>
    private bool TrySetSoftwareComponentValueContext(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetSoftwareComponentValueContext(value, ErrorHandlingEnum.ReturnCheckResult, messages);
    }
  }
}
