using SWInterface = torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ClientServerInterfaceNode --> Holds a ClientServerInterface
  /// </summary>
  internal class ClientServerInterfaceNode : InterfaceNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ClientServerInterfaceNode"/> class.
    /// </summary>
    internal ClientServerInterfaceNode(
      SWInterface.ClientServerInterfaceType entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to a client server interface entity
    /// </summary>
    internal SWInterface.ClientServerInterfaceType ThisInterface {
      get {
        return Entity as SWInterface.ClientServerInterfaceType;
      } // get
    } // PROP ThisInterface

    /***************************************************************************
      Methods
    ***************************************************************************/

    /// <summary>
    /// Distribute the entity hold by the node to the corresponding library folder.
    /// If the node has no assignment anymore it is deleted.
    /// </summary>
    /// <param name="arDistributor"></param>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // Distribute is called once per entity type, so each node acts only in the pass for its own
      // type and ignores the others.
      if (t != typeof(SWInterface.InterfaceType))
        return;
      if (arDistributor == null)
        return;
      // An explicit import selection takes precedence over being referenced, so a selected
      // interface always goes to the library.
      if (SelectedForImport) {
        arDistributor.LibDistributor.AddClientServerInterface(this);
        return;
      }
      // The interface is not selected but another selected element still points to it, so it is
      // kept and placed by package instead of being deleted.
      if (SelectedAsReferencedCount > 0) {
        arDistributor.HandlePackageAssignment(this);
        return;
      }
      // The interface is neither selected nor referenced, so it is removed from the imported
      // model.
      Entity.Delete();
    } // Distribute
  } // CLSSTRC ClientServerInterfaceNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
