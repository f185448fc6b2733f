using EFC = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Projects = torneTec.SystemDesk.Entities.Projects;
using SWComponent = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// CompositionNode --> Holds a Composition
  /// </summary>
  internal class CompositionNode : SoftwareComponentNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="CompositionNode"/> class.
    /// </summary>
    public CompositionNode(
      SWComponent.CompositionType entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Methods
    ***************************************************************************/

    /// <summary>
    /// Distribute the entity hold by the node to the corresponding library folder.
    /// If the node has no assignment anymore it is deleted.
    /// </summary>
    /// <param name="arDistributor"></param>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // Only the software component type pass handles compositions.
      if (arDistributor == null || t != typeof( SWComponent.SoftwareComponentType ) )
        return;
      // A composition that is selected and referenced by nothing becomes a system; once it is
      // referenced it is treated as a library type.
      if (SelectedForImport && SelectedAsReferencedCount.Equals(0)) {
        arDistributor.SwDistributor.HandleComposition(this, ArPath, FileName);
        return;
      }
      // A referenced composition goes to the library whether or not it is selected, so other
      // elements can point to it as a type.
      if (SelectedAsReferencedCount > 0) {
        arDistributor.LibDistributor.AddCompositionToLibrary(this);
        return;
      }
    
      Entity.Delete();
    } // Distribute

    /// <summary>
    /// Convert Entity to a composition entity
    /// </summary>
    internal SWComponent.CompositionType ThisComposition {
      get {
        return Entity as SWComponent.CompositionType;
      } // get
    } // PROP ThisComposition

    /// <summary>
    /// Searches the replacement partner of the composition and updates the
    /// replacement states of its direct components.
    /// </summary>
    internal override void UpdateReplacementStates(ArResultViewer viewer) {
      // The traversing flag makes this run at most once per marking, even when the node is reached
      // from several parents.
      if (!traversing)
        return;
      traversing=false;
      if ( SelectedForImport ) {
        // When the target is a composition, only an unreferenced selected composition is matched
        // inside that target; a referenced one falls through to the project-wide search below.
        if ( viewer.Parent.ImportTarget is SWComponent.CompositionValue || viewer.Parent.ImportTarget is SWComponent.CompositionType) {
          if (SelectedAsReferencedCount.Equals(0)) {
            // An empty pathname searches directly below the import target.
            ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), new EFC.Pathname(), viewer.Parent.ImportTarget as EFC.HierarchicallyEntity);
            //We have to update replacement states of direct components as well
            foreach (ArResultNode child in Children) {
              child.UpdateReplacementStates(viewer);
            }
            return;
          }
        } else if (viewer.Parent.ImportTarget is Projects.Folder) {
            // A referenced composition is matched at its type distribution target in the project,
            // whatever folder was chosen.
            if (SelectedAsReferencedCount > 0) { // Not dependant on import target
              ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), TypeDistributionTarget, viewer.Parent.ProjectRoot);
              //We have to update replacement states of direct components as well
              foreach (ArResultNode child in Children) {
                child.UpdateReplacementStates(viewer);
              }
              return;
            }

            ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), new EFC.Pathname(), viewer.Parent.ImportTarget as EFC.HierarchicallyEntity);
            //We have to update replacement states of direct components as well
            foreach (ArResultNode child in Children) {
              child.UpdateReplacementStates(viewer);
            }
            return;
          }

        // For any other target, the match is searched at the type distribution target from the
        // project root.
        ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), TypeDistributionTarget, viewer.Parent.ProjectRoot);
        //We have to update replacement states of direct components as well
        foreach (ArResultNode child in Children) {
          child.UpdateReplacementStates(viewer);
        }
        return;
      }
      // An unselected composition is still matched when it is referenced, because it will be kept
      // as a library type.
      if (SelectedAsReferencedCount > 0) {
            ReplacePartner = viewer.SearchReplacementPartner((Entity as EFC.NamedEntity), TypeDistributionTarget, viewer.Parent.ProjectRoot);
        //We have to update replacement states of direct components as well
        foreach (ArResultNode child in Children) {
          child.UpdateReplacementStates(viewer);
        }
      }
    } // UpdateReplacementStates

    /// <summary>
    /// Whether the node has a target for the import
    /// </summary>
    internal override bool HasTarget {
      get {
        EFC.EntityBase target = Tree.Plugin.ImportTarget;
        // A selected composition needs a library folder as target, while a referenced one accepts
        // any folder.
        return (SelectedForImport && target is Projects.LibraryFolder) || (target is Projects.Folder && SelectedAsReferencedCount > 0);
      } // get
    } // PROP HasTarget
  } // CLSSTRC CompositionNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
