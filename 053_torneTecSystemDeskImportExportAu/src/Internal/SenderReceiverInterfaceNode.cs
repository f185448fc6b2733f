using SWInterface = torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// SenderReceiverInterfaceNode --> Hold an SenderReceiverInterface
  /// </summary>
  internal class SenderReceiverInterfaceNode : InterfaceNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="SenderReceiverInterfaceNode"/> class.
    /// </summary>
    internal SenderReceiverInterfaceNode(
      SWInterface.InterfaceType entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/
    /// <summary>
    /// Convert Entity to an interface entity
    /// </summary>
    internal SWInterface.InterfaceType ThisInterface {
      get {
        return Entity as SWInterface.InterfaceType;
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
      // Both sender-receiver and mode switch interfaces reach this node through the general
      // interface pass.
      if (null == arDistributor || t != typeof(SWInterface.InterfaceType))
        return;
      if (SelectedForImport) {
        // Any interface that is not sender-receiver is treated as a mode switch interface.
        if (Entity is SWInterface.SenderReceiverInterfaceType) {
          arDistributor.LibDistributor.AddSenderReceiverInterface(this);
        } else {
          arDistributor.LibDistributor.AddModeSwitchInterface(this);
        }
        return;
      }
      // A referenced interface that is not selected is placed by package, and an unused one is
      // deleted.
      if (SelectedAsReferencedCount > 0) {
        arDistributor.HandlePackageAssignment(this);
        return;
      }
      Entity.Delete();
    } // Distribute
  } // CLSSTRC SenderReceiverInterfaceNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
