using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using  torneTec.SystemDesk.Entities.Diagrams;
using  torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
  /// <summary>
  /// Base class for <see cref="SoftwareComponentInstance" /> and <see cref="SoftwareComponentInstanceReference" />.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Whereas SoftwareComponentTypes target SoftwareComponentInstances for declaring their default
  /// view, SoftwareComponentInstanceReferences are targeted for supplying a type specific view in
  /// composition contexts. Emulating reality of software system, starting at SoftwareComponentInstanceReference
  /// it is not possible to navigate back to the SoftwareComponentType instance.
  /// </para>
  /// </remarks>
  [Serializable]
  [NotificationDelegation("SoftwareComponentEntityType", "SoftwareComponentsEntityType")]
  [NotificationDelegation("SoftwareComponentLibraryReference", "SoftwareComponentsLibraryReference")]
  [NotificationDelegation("SoftwareComponentOwner", "OwnerType")]
  public abstract partial class SoftwareComponentPart : SoftwareSystemEntityPart, ISoftwareComponentPart
  {
    #region Constants

    /// <summary>
    /// These keys name the GUI wrapper properties, so PropertyErrorMessages entries line up with
    /// what the property grid binds to; renaming a GUI property without changing its key leaves its
    /// error unshown.
    /// </summary>
    private const string AssemblyPortsPropertyName = "AssemblyPortsGui";
    private const string ComponentTypeDiagramPropertyName = "ComponentTypeDiagramGui";
    private const string SoftwareComponentEntityTypePropertyName = "SoftwareComponentEntityTypeGui";
    private const string SoftwareComponentLibraryReferencePropertyName = "SoftwareComponentLibraryReferenceGui";
    private const string SoftwareComponentOwnerPropertyName = "SoftwareComponentOwnerGui";

    #endregion Constants

    #region Constructors

    /// <summary>
    /// Creates a new instance of <see cref="SoftwareComponentPart"/> instance.
    /// </summary>
    /// <param name="entityType">Initial value for <see cref="SoftwareComponentEntityType" />.</param>
    /// <param name="libraryReference">Initial value for <see cref="SoftwareComponentLibraryReference" />.</param>
    /// <param name="name">The initial name.</param>
    /// <param name="owner">The initial value of the <see cref="SoftwareComponentOwner" /> property.</param>
    protected SoftwareComponentPart(SoftwareComponentType entityType, SoftwareComponentType libraryReference, string name, CompositionType owner)
      : base(entityType, libraryReference, name, owner)
    {
      // The OR-Mapper constructor skips this call, so anything put into InitializeByConstructor
      // has to be set up again in InitializeByORMapper for loaded instances.
      InitializeByConstructor();
    }

    /// <summary>
    /// Creates a new instance of <see cref="SoftwareComponentPart"/> by the OR-Mapper.
    /// </summary>
    /// <param name="init">The OR-Mapper initialization token.</param>
    public SoftwareComponentPart(ORInitialize init)
      : base(init)
    {
    }

    /// <summary>
    /// Creates a copy of the given <paramref name="source" />.
    /// </summary>
    /// <param name="source">The instance to copy.</param>
    /// <param name="copyKind">The kind of copy.</param>
    /// <param name="copyProtocol">Records the copied instances.</param>
    protected SoftwareComponentPart(SoftwareComponentPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Only deep and shallow copies are accepted; any other CopyKind throws after the base
      // constructor has already run, so the base copy work is done before the check.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
        case CopyKind.ShallowCopy:
          break;
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }

    /// <summary>
    /// Indicates if the given <paramref name="port" /> is included in this software component.
    /// </summary>
    /// <param name="port">The <see cref="PortPart" />.</param>
    public virtual bool IsPortIncluded(PortPart port)
    {
      // Port membership is decided entirely by the component type, so every part sharing one type
      // answers the same way.
      return SoftwareComponentEntityType.IsPortIncluded(port);
    }

    /// <summary>
    /// Get all composition diagrams of SoftwareComponent owner in which this SoftwareComponent is shown.
    /// </summary>
    public List<GraphicalCompositionTypeDiagram> GetAllCompositionDiagrams()
    {
      // Goes through the Exception-mode getter, so a part with no CompositionType owner throws
      // here instead of returning an empty list.
      CompositionType owner = this.SoftwareComponentOwner;
      // Capacity is the owner's diagram count, the largest possible result; for example an owner
      // with 4 diagrams, 1 showing this part, returns a list of 1.
      var result = new List<GraphicalCompositionTypeDiagram>(owner.CompositionDiagrams.Count);
      foreach (GraphicalCompositionTypeDiagram diag in owner.CompositionDiagrams)
      {
        // A diagram of the owner can show only some of its parts, so each one is asked about this
        // part itself.
        if (diag.SoftwareComponents.ShowsSoftwareComponent(this))
        {
          result.Add(diag);
        }
      }
      return result;
    }

    /// <summary>
    /// Determines if this SoftwareComponent is shown in a composition diagram.
    /// </summary>
    /// <returns>
    /// Returns <see langword="true" /> if this SoftwareComponent is shown in a composition diagram.
    /// Returns <see langword="false" /> if this SoftwareComponent is not shown in a composition diagram.
    /// </returns>
    public bool IsShownInCompositionDiagram()
    {
      List<GraphicalCompositionTypeDiagram> allCompositionDiagrams = this.GetAllCompositionDiagrams();
      // GetAllCompositionDiagrams never returns null, so the null test never fails; the second
      // call walks the owner's diagrams a second time.
      return allCompositionDiagrams != null && GetAllCompositionDiagrams().Count > 0;
    }

    /// <summary>
    /// Gets the ports of SoftwareComponent.
    /// </summary>
    /// <param name="kind">Kind of requested ports.</param>
    /// <param name="listAssemblyPorts"><see langword="true" /> to include the assembly port; <see langword="false" /> to ignore the assembly port.</param>
    /// <param name="listDelegationPorts"><see langword="true" /> to include the ports from delegation; <see langword="false" /> to ignore the ports from delegation.</param>
    /// <returns>
    /// <para>Returns the requested ports of the SoftwareComponent's entity type.</para>
    /// </returns>
    public IList<PortPart> GetAllPorts(PortUsageKind kind, bool listAssemblyPorts, bool listDelegationPorts)
    {
      // The part keeps no ports of its own; the type decides which ports match the kind.
      return SoftwareComponentEntityType.GetAllPorts(kind, listAssemblyPorts, listDelegationPorts);
    }

    /// <summary>
    /// Part-level unconnected ports are added to the caller's list first and the type's ports
    /// afterwards; the list is not deduplicated, so a port found both ways appears twice.
    /// </summary>
    internal virtual void InternalGetAllPorts(PortUsageKind kind, List<PortPart> ports, bool listAssemblyPorts, bool listDelegationPorts)
    {
      // Kinds other than the two unconnected ones add nothing at part level and are left to the
      // component type alone.
      switch (kind)
      {
        case PortUsageKind.Unconnected:
          this.InternalGetAllUnconnectedPorts(ports, listAssemblyPorts, listDelegationPorts);
          break;
        case PortUsageKind.UnconnectedWithRequiredInterfaces:
          this.InternalGetAllUnconnectedPortsWithReq(ports, listAssemblyPorts, listDelegationPorts);
          break;
      }
      // The type is always consulted, whatever kind was given, after any part-level additions.
      SoftwareComponentEntityType.InternalGetAllPorts(kind, ports, listAssemblyPorts, listDelegationPorts);
    }

    /// <summary>
    /// Connection is tested against this part, because the same assembly port is shared by every
    /// part of the type but can be wired differently in each composition.
    /// </summary>
    private void InternalGetAllUnconnectedPorts(List<PortPart> ports, bool listAssemblyPorts, bool listDelegationPorts)
    {
      foreach (AssemblyPortPart port in  this.AssemblyPorts)
      {
        // Unused ports are skipped completely, so neither they nor their delegation targets are
        // ever listed.
        if (!port.IsPortUnused)
        {
          if (listAssemblyPorts && !port.IsConnected(this))
          {
            ports.Add(port);
          }
          // For a virtual port it is the delegation target, not the port itself, that is checked
          // and listed, and it is checked against this part.
          if (listDelegationPorts && port.IsVirtualPort)
          {
            if (!port.DelegateToPortTarget.IsConnected(this))
            {
              ports.Add(port.DelegateToPortTarget);
            }
          }
        }
      }
    }

    /// <summary>
    /// Same walk as InternalGetAllUnconnectedPorts, limited to ports whose required interface is
    /// included.
    /// </summary>
    private void InternalGetAllUnconnectedPortsWithReq(List<PortPart> ports, bool listAssemblyPorts, bool listDelegationPorts)
    {
      foreach (AssemblyPortPart port in this.AssemblyPorts)
      {
        if (!port.IsPortUnused)
        {
          // Ports without a required interface are dropped before either the assembly or the
          // delegation branch runs.
          if (port.IsRequiredInterfaceIncluded)
          {
            if (listAssemblyPorts && !port.IsConnected(this))
            {
              ports.Add(port);
            }
            if (listDelegationPorts && port.IsVirtualPort)
            {
              if (!port.DelegateToPortTarget.IsConnected(this))
              {
                ports.Add(port.DelegateToPortTarget);
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Tests, if the given name is allowed to be set.
    /// </summary>
    /// <param name="value">The value, that shall be asigned.</param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">The errors that appear are appended to these.</param>
    /// <returns>
    /// Returns <see langword="true" /> if the given property value is allowed to be assigned, 
    /// otherwise <see langword="false" />.
    /// </returns>
    internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The base name rules run first; the system-wide uniqueness check only runs when they pass.
      bool success;
      success = base.InternalCheckSetName(value, errorHandling, messages);

      HierarchicallyEntity owner;
      // A part that has no owner yet only gets the base check, so uniqueness is checked once it is
      // placed under a composition.
      if (success && this.TryGetOwner(out owner))
      {
        // We must check the name when we are below a SoftwareSytem 
        // because at this level we have to ensure a unique naming.
        CompositionType composition = owner as CompositionType;
        if (composition != null)
        {
          SoftwareSystem softwareSystem;
          // A composition that is not under a SoftwareSystem has no scope for unique names, so
          // only the base result counts.
          if (composition.TryGetOwningSoftwareSystem(out softwareSystem) && softwareSystem != null)
          {
            // The software system's name check is applied to this part's name, which makes names
            // unique across the whole system and not only within the one composition.
            success = success && softwareSystem.InternalCheckSetName(value, errorHandling, messages);
          }
        }
      }
      return success;
    }
    #endregion

  }
}
