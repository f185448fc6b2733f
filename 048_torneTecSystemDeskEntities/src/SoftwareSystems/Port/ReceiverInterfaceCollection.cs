using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
  /// <summary>
  /// A class representing a Collection of ReceiverInterfaces
  /// </summary>
  [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortNamespaceConext", "NamespaceContext")]
  [Serializable]
  public class ReceiverInterfaceCollection : torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemBaseCollection<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart>
  {
    /// <summary>
    /// Only a port type can own this collection, which is why the PortNamespaceConext property can
    /// cast the namespace context to PortType.
    /// </summary>
    internal ReceiverInterfaceCollection(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType namespaceContext) : base(namespaceContext)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Checks if it is possible to add an receiver interface  to the receiver collection
    /// </summary>
    /// <param name="swcInterface">Information used for creation of an interface</param>
    /// <param name="messages">Information which contains why the new object could not be created</param>
    public bool CheckAddInstance(
      torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType swcInterface,
      params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Uses NoDialog as the error handling, so any reason for refusing is only written into
      // messages.
      return CheckAddInstance(
        swcInterface,
        torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoDialog,
        messages);
    }
    /// <summary>
    /// Checks if it is possible to add an receiver interface  to the receiver collection
    /// </summary>
    /// <param name="swcInterface">Information used for creation of an interface</param>
    /// <param name="errorHandling">Info about the error handling</param>
    /// <param name="messages">Info concerning why the new object could not be created</param>
    public bool CheckAddInstance(
      torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType swcInterface,
      torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
      params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // A result of true means both checks passed. When the first check fails, the second is never
      // run.
      bool result = true;
      try
      {
        // The probe instance is built inside a temporary-creation scope. The finally block ends
        // that scope even if the constructor or a check throws.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StartTempEntityCreation();
        // A throwaway part is built just as AddInstance would build it, so the checks judge the
        // same object that would really be added.
        torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart newInstance =
          new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(
            swcInterface,
            PortNamespaceConext,
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
        result = CheckAdd(newInstance, errorHandling, messages);
        // This runs only when CheckAdd passed. It also checks compatibility with interfaces the
        // port already has, and it can add its own messages.
        result = result &&
                 InterfaceCollection.CheckAddExistingCompatiblePortInterface(
                   PortNamespaceConext,
                   this,
                   newInstance,
                   errorHandling,
                   messages);
      }
      finally
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StopTempEntityCreation();
      }
      return result;
    }
    /// <summary>
    /// Creates a new receiver interface inside the receiver collection
    /// Do always check validity before calling with CheckAddInstance 
    /// </summary>
    /// <param name="swcInterface">Information used for creation of an interface</param>
    public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart AddInstance(
      torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType swcInterface)
    {
      // It does not check anything itself. CheckAddInstance has to have returned true for the same
      // swcInterface first.
      torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart result =
        new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(swcInterface,
                                                                                             PortNamespaceConext,
                                                                                             torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
      // The part is already tied to the owning port before it is added, so the collection stores
      // an item whose context is set.
      Add(result);
      return result;
    }
    /// <summary>
    /// Checks if it is possible to add a new receiver interface to the receiver collection
    /// </summary>
    /// <param name="messages">Info concerning why the new object could not be created</param>
    public bool CheckAddNewReceiver(
      params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Uses NoDialog, the same default as CheckAddInstance.
      return CheckAddNewReceiver(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.NoDialog, messages);
    }
    /// <summary>
    /// Checks if it is possible to add a new receiver interface to the receiver collection
    /// </summary>
    /// <param name="errorHandling">Info about the error handling</param>
    /// <param name="messages">Info concerning why the new object could not be created</param>
    public bool CheckAddNewReceiver(
      torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling,
      params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Unlike CheckAddInstance, this does not check compatibility with existing interfaces,
      // because there is no interface type to compare yet.
      return CheckAddNew(errorHandling, messages);
    }
    /// <summary>
    /// Creates a new receiver interface  inside the receiver collection
    /// Do always check validity before calling with CheckAddNewReceiver
    /// </summary>
    public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart AddNewReceiver()
    {
      // Call CheckAddNewReceiver first, since AddNew is not guarded here.
      return AddNew();
    }
    /// <summary>
    /// Every part this collection creates is marked Required, which is what makes it a receiver
    /// collection.
    /// </summary>
    public override torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart CreateNew()
    {
      return
        new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(PortNamespaceConext, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
    }


    protected ReceiverInterfaceCollection(ReceiverInterfaceCollection source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
      // Only DeepCopy and ShallowCopy are accepted. Any other CopyKind value throws an
      // ArgumentException after the base constructor has already run.
      switch (copyKind)
      {
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
          break;
        default:
          {
            string message = String.Format("{0} is not a valid enum for CopyKind", copyKind);
            throw new System.ArgumentException(message);
          }
      }
    }
    internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // Returning the copy already in the protocol keeps shared references and cycles to a single
      // copy within one deep-copy pass.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      ReceiverInterfaceCollection copy = new ReceiverInterfaceCollection(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
      // A copy is built through the copy constructor, which does not run InitializeByConstructor,
      // so it is set up the same way as an instance loaded by the ORMapper.
      copy.InitializeByORMapper();
      return copy;
    }
    torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType GetPortNamespaceConext()
    {
      return (torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType)NamespaceContext;
    }
    private void InitializeByConstructor()
    {
      // Subclasses are skipped here, so that only the most derived type initializes the subsetted
      // roles.
      if (GetType() == typeof(ReceiverInterfaceCollection))
      {
        InitializeSubsettedRolls();
      }
    }
    [System.ComponentModel.Category("Debug")]
    torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType PortNamespaceConext
    {
      get
      {
        return GetPortNamespaceConext();
      }
    }


    public override object ShallowCopy()
    {
      // A null copy protocol is passed, because a shallow copy does not track objects that have
      // already been copied.
      ReceiverInterfaceCollection copy = new ReceiverInterfaceCollection(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();
      return copy;
    }
  }
}
