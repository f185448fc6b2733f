using System.Collections.Generic;
using EFC = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using SWImplementation = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using SWInternalBehaviour = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ImplementationNode --> Hold an Implementation
  /// </summary>
  internal class ImplementationNode : ArResultNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ImplementationNode"/> class.
    /// </summary>
    internal ImplementationNode(
      EFC.HierarchicallyEntity entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to an implementation entity
    /// </summary>
    internal SWImplementation.ImplementationEntity ThisResult {
      get {
        return Entity as SWImplementation.ImplementationEntity;
      } // get
    } // PROP ThisResult

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Distribute the entity hold by the node; deletes it when not selected.
    /// </summary>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // Only the implementation pass handles this node; unlike the other nodes, it does not check
      // the distributor for null.
      if (t != typeof(SWImplementation.ImplementationEntity))
        return;
      if (SelectedForImport) {
        arDistributor.LibDistributor.AddImplementation(this);
        return;
      }

      // An implementation that is not selected is deleted even when it is referenced, because the
      // reference count is not checked here.
      Entity.Delete();
    } // Distribute

    internal override void HandlePackageAssignment(ArDistributor arDistributor) {
      // Only nodes the user selected directly are assigned to packages.
      if (!selectedByUser)
        return;
      arDistributor.HandlePackageAssignment(this);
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
        // Below an internal behaviour, the node can be selected only while its parent is selected.
        if (Parent is InternalBehaviourNode) {
          return Parent.SelectedForImport;
        }
        // Without such a parent, the node is enabled only when the import goes into an internal
        // behaviour.
        return Tree.Plugin.ImportTarget is SWInternalBehaviour.InternalBehaviourEntity;
      } // get
    } // PROP Enabled

    /// <summary>
    /// Searches the replacement partner of the implementation.
    /// </summary>
    internal override void UpdateReplacementStates(ArResultViewer viewer) {
      if (!traversing)
        return;
      traversing = false;
      EFC.HierarchicallyEntity inTarget = viewer.Parent.ImportTarget as EFC.HierarchicallyEntity;
      // When the target is not an internal behaviour, the search runs inside the parent's
      // replacement partner, if the parent has one.
      if (!(inTarget is SWInternalBehaviour.InternalBehaviourEntity) && Parent is InternalBehaviourNode && Parent.ReplacePartner != null)
        inTarget = Parent.ReplacePartner;
      // The match is searched by this node's own name under the chosen target.
      if (SelectedForImport)
        ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), new EFC.Pathname(Name), inTarget);
    } // UpdateReplacementStates

    /// <summary>
    /// Whether the node is selected for import
    /// </summary>
    internal override bool HasElementsSelected {
      get {
        return SelectedForImport;
      } // get
    } // PROP HasElementsSelected
  } // CLSSTRC ImplementationNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
