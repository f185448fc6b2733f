using SWInterfaceElements = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ModeDeclarationGroupNode --> Holds a ModeDeclarationGroup
  /// </summary>
  internal class ModeDeclarationGroupNode : LibraryNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ModeDeclarationGroupNode"/> class.
    /// </summary>
    internal ModeDeclarationGroupNode(
      SWInterfaceElements.ModeDeclarationGroupType entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to a mode declaration group entity
    /// </summary>
    internal SWInterfaceElements.ModeDeclarationGroupType ThisEntity {
      get {
        return Entity as SWInterfaceElements.ModeDeclarationGroupType;
      } // get
    } // PROP ThisEntity

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Distribute the entity hold by the node; deletes it when not needed.
    /// </summary>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // Only the mode declaration group pass handles this node.
      if (t != typeof(SWInterfaceElements.ModeDeclarationGroupType))
        return;
      // A selected group goes to the library, a referenced one is placed by package, and an unused
      // one is deleted.
      if (SelectedForImport) {
        arDistributor.LibDistributor.AddModeDeclarationGroup(this);
        return;
      }
      if (SelectedAsReferencedCount > 0) {
        arDistributor.HandlePackageAssignment(this);
        return;
      }

      Entity.Delete();
    } // Distribute
  } // CLSSTRC ModeDeclarationGroupNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
