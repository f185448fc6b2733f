using System.Collections.Generic;
using EFC = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using SWComponent = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// PackageNode --> Holds a package and passes calls on to its children
  /// </summary>
  internal class PackageNode : ArResultNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="PackageNode"/> class.
    /// </summary>
    internal PackageNode(
      ArPackage entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
      // Packages are potentially enabled from the start, so users can select an entire package.
      PotentiallyEnabled = true;
    } // CTOR

    /***************************************************************************
      Methods
    ***************************************************************************/

    /// <summary>
    /// Distributes the entities hold by the child nodes.
    /// </summary>
    /// <param name="arDistributor"></param>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // A null distributor is not passed on to the children.
      if (null == arDistributor)
        return;
      foreach (ArResultNode nd in Children)
        nd.Distribute(arDistributor, t, replace);
    } // Distribute

    /// <summary>
    /// Convert Entity to an package entity
    /// </summary>
    internal ArPackage ThisPackage {
      get {
        return Entity as ArPackage;
      } // get
    } // PROP ThisPackage

    #region OVERRIDES
    /// <summary>
    /// Selected when selected by the user or when a child is selected.
    /// </summary>
    internal override bool SelectedForImport {
      get {
        // A package counts as selected when the user selected it or when any child is selected, so
        // the getter can be true even after the setter was given false, as long as a child is
        // still selected.
        if (selectedByUser)
          return true;
        foreach (ArResultNode child in Children) {
          if (child.SelectedForImport)
            return true;
        }
        return false;
      } // get
      set {
        selectedByUser = value;
        foreach (ArResultNode child in Children) {
          // Only enabled children follow the package selection; disabled children keep their own
          // value.
          if (child.Enabled)
            child.SelectedForImport=value;
        }
      } // set
    } // PROP SelectedForImport

    /// <summary>
    /// Packages have no entity of their own to update; they only pass the call on to their
    /// children.
    /// </summary>
    internal override void AdjustObjectReferences(List<EFC.IUpdateProtocol> updateProtocols) {
      foreach (ArResultNode child in Children) {
        child.AdjustObjectReferences(updateProtocols);
      }
    }

    internal override void UpdateReplacementStates(ArResultViewer viewer){
      foreach (ArResultNode child in Children) {
        child.UpdateReplacementStates(viewer);
      }
    }

    internal override void AdjustOwners() {
      foreach (ArResultNode child in Children) {
        child.AdjustOwners();
      }
    }

    /// <summary>
    /// The package's own traversing flag is not set, because its methods never check it.
    /// </summary>
    internal override void MarkForTraversion(bool toMark) {

      foreach (ArResultNode child in Children) {
        child.MarkForTraversion(toMark);
      }
    }

    internal override void AdjustPortInterfaceElements(ArIntermediateResults results) {
      foreach (ArResultNode nd in Children)
        nd.AdjustPortInterfaceElements(results);
    }
    /// <summary>
    /// Whether any child has selected elements
    /// </summary>
    internal override bool HasElementsSelected {
      get {
        foreach (ArResultNode child in Children) {
          if (child.HasElementsSelected)
            return true;
        }
        return false;
      } // get
    } // PROP HasElementsSelected

    /// <summary>
    /// Traverses all child-nodes and call the HandleComSpecs method for all 
    /// compositions.
    /// </summary>
    internal override void HandleComSpecs(SoftwareSystemDistributor distributor, SWComponent.CompositionValue target) {
      foreach (ArResultNode child in Children)
        child.HandleComSpecs(distributor, target);
    } // HandleComSpecs

    #endregion
  } // CLSSTRC PackageNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
