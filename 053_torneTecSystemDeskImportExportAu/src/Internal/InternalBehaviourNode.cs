using EFC = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using SWComponent = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using SWInternalBehaviour = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// InternalBehaviourNode --> Holds an InternalBehaviour
  /// </summary>
  internal class InternalBehaviourNode : ArResultNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="InternalBehaviourNode"/> class.
    /// </summary>
    internal InternalBehaviourNode(
      SWInternalBehaviour.InternalBehaviourEntity entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to an internal behaviour entity
    /// </summary>
    internal SWInternalBehaviour.InternalBehaviourEntity ThisEntity {
      get {
        return Entity as SWInternalBehaviour.InternalBehaviourEntity;
      } // get
    } // PROP ThisEntity

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Distribute the entity hold by the node; deletes it when not selected.
    /// </summary>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // Only the internal behaviour pass handles this node, and a behaviour that is neither
      // selected nor referenced is deleted. A referenced behaviour is kept only where it can
      // go, into an atomic component target; elsewhere AddInternalBehavior has no component.
      if (t != typeof(SWInternalBehaviour.InternalBehaviourEntity))
        return;
      if (SelectedForImport || SelectedAsReferencedCount > 0 && (arDistributor.Parent.ImportTarget is SWComponent.AtomicSoftwareComponentType || arDistributor.Parent.ImportTarget is SWComponent.AtomicSoftwareComponentValue)) {
        arDistributor.LibDistributor.AddInternalBehavior(this);
        return;
      }

      Entity.Delete();
    } // Distribute

    /// <summary>
    /// Handles the package assignment of the node and its children.
    /// </summary>
    internal override void HandlePackageAssignment(ArDistributor arDistributor) {
      // A behaviour that is neither selected nor referenced is skipped, but its children are still visited.
      if (selectedByUser || SelectedAsReferencedCount > 0)
        arDistributor.HandlePackageAssignment(this);

      // The children are handled after the behaviour itself.
      foreach (ArResultNode child in Children) {
        child.HandlePackageAssignment(arDistributor);
      }
    } // HandlePackageAssignment

    /// <summary>
    /// Calls its dispatchers and are used to update object references, e.g.
    /// when replacing a node.
    /// </summary>
    internal override void AdjustObjectReferences(List<EFC.IUpdateProtocol> updateProtocols) {
      if (!SelectedForImport && SelectedAsReferencedCount <= 0)
        return;
      if (null != ReplacePartner)
        ArDistributor.UpdateObjectReference(ReplacePartner, updateProtocols);
      ArDistributor.UpdateObjectReference(Entity, updateProtocols);
    } // AdjustObjectReferences

    /// <summary>
    /// Whether the node can be selected
    /// </summary>
    public override bool Enabled {
      get {
        // Below an atomic component, the behaviour is enabled when its parent is either selected
        // or referenced.
        if (Parent is AtomicSoftwareComponentNode) {
          return (Parent.SelectedForImport || Parent.SelectedAsReferencedCount > 0);
        }
        // At top level, the behaviour is enabled only when the target is an atomic software
        // component type or value.
        return (Tree.Plugin.ImportTarget is SWComponent.AtomicSoftwareComponentType || Tree.Plugin.ImportTarget is SWComponent.AtomicSoftwareComponentValue);
      } // get
    } // PROP Enabled

    /// <summary>
    /// Selection of the node; passed on to the visible children.
    /// </summary>
    internal override bool SelectedForImport {
      get {
        return selectedByUser;
      } // get
      set {
        // The early return stops the value from being pushed down again when it has not changed.
        if (value == selectedByUser)
          return;
        selectedByUser = value;
        // Only visible children follow the selection; hidden children keep their own state.
        foreach (ArResultNode nd in Children)
          if (nd.Visible)
            nd.SelectedForImport = value;
      } // set
    } // PROP SelectedForImport

    /// <summary>
    /// Searches the replacement partner of the internal behaviour and updates its children.
    /// </summary>
    internal override void UpdateReplacementStates(ArResultViewer viewer) {
      if (!traversing)
        return;
      traversing = false;
      EFC.HierarchicallyEntity inTarget = viewer.Parent.ImportTarget as EFC.HierarchicallyEntity;
      // When the target is not an atomic component type, the search runs inside the parent's
      // replacement partner, if it has one.
      if (!(inTarget is SWComponent.AtomicSoftwareComponentType) && Parent is AtomicSoftwareComponentNode && Parent.ReplacePartner != null)
        inTarget = Parent.ReplacePartner;
      if (SelectedForImport)
        ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), new EFC.Pathname(Name), inTarget);
      // Children are updated after the partner is set, because implementation children read this
      // node's partner.
      foreach (ArResultNode child in Children) {
        child.UpdateReplacementStates(viewer);
      }

    } // UpdateReplacementStates

    /// <summary>
    /// Adjusts the implementation when selected and the owners.
    /// </summary>
    internal override void AdjustOwners() {
      // The implementation is adjusted before the owners are fixed by the base class.
      if (SelectedForImport){
        LibraryDistributor.AdjustImpl(this);
      }
      base.AdjustOwners();
    } // AdjustOwners

    /// <summary>
    /// Whether the node is selected for import
    /// </summary>
    internal override bool HasElementsSelected {
      get {
        return SelectedForImport;
      } // get
    } // PROP HasElementsSelected

    /// <summary>
    /// Marks the node and all children for traversion.
    /// </summary>
    internal override void MarkForTraversion(bool toMark) {
      // Children are marked as well, because UpdateReplacementStates recurses into them and needs
      // their flags set.
      base.MarkForTraversion(toMark);
      foreach (ArResultNode child in Children) {
        child.MarkForTraversion(toMark);
      }
    } // MarkForTraversion
  } // CLSSTRC InternalBehaviourNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
