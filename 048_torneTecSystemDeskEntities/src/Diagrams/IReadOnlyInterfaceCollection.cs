/*
 * Declares a diagram's list of GraphicalInterface items plus operations to place interfaces in six
 * roles: client, server, sender, receiver, mode sender and mode receiver. Each role offers the
 * same set of overloads. New ones take nothing, a PointF position, an interface type, or both, and
 * existing ones take a model part with or without a position. Every one of these has a bool Check
 * twin that adds an ErrorHandlingEnum and params messages. Copy, delete and lookup are declared
 * once for all roles, against GraphicalInterface and InterfacePart.
 */
using System.Drawing;




using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Read access comes typed as GraphicalInterface, whereas the role methods return
    /// GraphicalClientServerInterface, GraphicalSenderReceiverInterface or
    /// GraphicalModeSwitchInterface.
    /// </summary>
    public interface IReadOnlyInterfaceCollection 
        : IReadOnlyEntityList<GraphicalInterface>        
    {
      #region AddClientInterface methods
      /// <summary>
      /// Client and server methods share the return type GraphicalClientServerInterface and the
      /// argument types ClientServerInterfaceType and ClientServerInterfacePart. The role is
      /// therefore fixed only by which method is called, never by an argument.
      /// </summary>
      GraphicalClientServerInterface AddNewClientInterface();
      
      /// <summary>
      /// The messages parameter is params, so callers may omit it, which passes an empty array, or
      /// pass an array explicitly.
      /// </summary>
      bool CheckAddNewClientInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// The position is a System.Drawing PointF, so its coordinates are floats. Overloads without
      /// it take no position from the caller.
      /// </summary>
      GraphicalClientServerInterface AddNewClientInterface(PointF position);
      
      bool CheckAddNewClientInterface(PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// Takes a ClientServerInterfaceType rather than an existing part, yet still belongs to the
      /// AddNew group.
      /// </summary>
      GraphicalClientServerInterface AddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType);
      
      bool CheckAddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// Combines type and position. Its Check twin takes them in the same order, before
      /// errorHandling.
      /// </summary>
      GraphicalClientServerInterface AddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position);
      
      bool CheckAddNewClientInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      
      /// <summary>
      /// Takes an existing ClientServerInterfacePart. The server methods accept the same type, so
      /// passing a part here does not by its type decide the role.
      /// </summary>
      GraphicalClientServerInterface AddClientInterface(ClientServerInterfacePart clientInterface);
      
      bool CheckAddClientInterface(ClientServerInterfacePart clientInterface,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      /// <summary>
      /// Same as the part overload above, with a PointF position added last, matching the order
      /// used by its check.
      /// </summary>
      GraphicalClientServerInterface AddClientInterface(ClientServerInterfacePart clientInterface, PointF position);
      
      bool CheckAddClientInterface(ClientServerInterfacePart clientInterface, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      #endregion

      #region AddReceiverInterface methods
      /// <summary>
      /// Receiver and sender methods mirror client and server. Both return
      /// GraphicalSenderReceiverInterface and take SenderReceiverInterfaceType or
      /// SenderReceiverInterfacePart, so again only the method name separates the roles.
      /// </summary>
      GraphicalSenderReceiverInterface AddNewReceiverInterface();
      
      bool CheckAddNewReceiverInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalSenderReceiverInterface AddNewReceiverInterface(PointF position);
      
      bool CheckAddNewReceiverInterface(PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      /// <summary>
      /// The type overloads take SenderReceiverInterfaceType, the same type the sender overloads
      /// below accept.
      /// </summary>
      GraphicalSenderReceiverInterface AddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType);
      
      bool CheckAddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalSenderReceiverInterface AddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position);
      
      bool CheckAddNewReceiverInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      
      /// <summary>
      /// The existing-part overloads take a SenderReceiverInterfacePart, and the parameter name
      /// matches in the add and check methods.
      /// </summary>
      GraphicalSenderReceiverInterface AddReceiverInterface(SenderReceiverInterfacePart receiverInterface);
      
      bool CheckAddReceiverInterface(SenderReceiverInterfacePart receiverInterface,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      GraphicalSenderReceiverInterface AddReceiverInterface(SenderReceiverInterfacePart receiverInterface, PointF position);
      
      bool CheckAddReceiverInterface(SenderReceiverInterfacePart receiverInterface, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      #endregion

      #region AddSenderInterface methods
      /// <summary>
      /// Sender overloads match the receiver overloads one for one in parameters and return type.
      /// </summary>
      GraphicalSenderReceiverInterface AddNewSenderInterface();
      
      bool CheckAddNewSenderInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalSenderReceiverInterface AddNewSenderInterface(PointF position);
      
      bool CheckAddNewSenderInterface(PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalSenderReceiverInterface AddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType);
      
      bool CheckAddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalSenderReceiverInterface AddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position);
      
      bool CheckAddNewSenderInterface(SenderReceiverInterfaceType senderReceiverInterfaceType, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      
      /// <summary>
      /// The parameter is named senderInterface in both this method and its check, so
      /// named-argument calls carry over between them.
      /// </summary>
      GraphicalSenderReceiverInterface AddSenderInterface(SenderReceiverInterfacePart senderInterface);
      
      bool CheckAddSenderInterface(SenderReceiverInterfacePart senderInterface,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      GraphicalSenderReceiverInterface AddSenderInterface(SenderReceiverInterfacePart senderInterface, PointF position);
      
      bool CheckAddSenderInterface(SenderReceiverInterfacePart senderInterface, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      #endregion

      #region AddServerInterface methods
      /// <summary>
      /// Server overloads match the client overloads one for one in parameters and return type.
      /// </summary>
      GraphicalClientServerInterface AddNewServerInterface();
      
      bool CheckAddNewServerInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalClientServerInterface AddNewServerInterface(PointF position);
      
      bool CheckAddNewServerInterface(PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalClientServerInterface AddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType);
      
      bool CheckAddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalClientServerInterface AddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position);
      
      bool CheckAddNewServerInterface(ClientServerInterfaceType clientServerInterfaceType, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      
      /// <summary>
      /// The parameter is named serverInterface here and in its check, while its type is the same
      /// ClientServerInterfacePart the client methods take.
      /// </summary>
      GraphicalClientServerInterface AddServerInterface(ClientServerInterfacePart serverInterface);
      
      bool CheckAddServerInterface(ClientServerInterfacePart serverInterface,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      GraphicalClientServerInterface AddServerInterface(ClientServerInterfacePart serverInterface, PointF position);
      
      bool CheckAddServerInterface(ClientServerInterfacePart serverInterface, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      #endregion

      #region AddModeSenderInterface methods
      /// <summary>
      /// Mode sender and mode receiver both return GraphicalModeSwitchInterface and take
      /// ModeSwitchInterfaceType or ModeSwitchInterfacePart.
      /// </summary>
      GraphicalModeSwitchInterface AddNewModeSenderInterface();
      
      bool CheckAddNewModeSenderInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalModeSwitchInterface AddNewModeSenderInterface(PointF position);
      
      bool CheckAddNewModeSenderInterface(PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalModeSwitchInterface AddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType);
      
      bool CheckAddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalModeSwitchInterface AddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position);
      
      bool CheckAddNewModeSenderInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      
      /// <summary>
      /// The add methods name this parameter modeSwitchInterface, while their checks name it
      /// modeSenderInterface. The type is the same, but C# named arguments must use each method's
      /// own name.
      /// </summary>
      GraphicalModeSwitchInterface AddModeSenderInterface(ModeSwitchInterfacePart modeSwitchInterface);
      
      bool CheckAddModeSenderInterface(ModeSwitchInterfacePart modeSenderInterface,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      GraphicalModeSwitchInterface AddModeSenderInterface(ModeSwitchInterfacePart modeSwitchInterface, PointF position);
      
      bool CheckAddModeSenderInterface(ModeSwitchInterfacePart modeSenderInterface, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      #endregion

      #region AddModeReceiverInterface methods
      /// <summary>
      /// The mode receiver block repeats the mode sender block's overload set with the same types.
      /// </summary>
      GraphicalModeSwitchInterface AddNewModeReceiverInterface();
      
      bool CheckAddNewModeReceiverInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalModeSwitchInterface AddNewModeReceiverInterface(PointF position);
      
      bool CheckAddNewModeReceiverInterface(PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalModeSwitchInterface AddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType);
      
      bool CheckAddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      GraphicalModeSwitchInterface AddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position);
      
      bool CheckAddNewModeReceiverInterface(ModeSwitchInterfaceType modeSwitchInterfaceType, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      
      /// <summary>
      /// Named modeSwitchInterface here but modeReceiverInterface in the checks, so named-argument
      /// calls differ between the add and the check.
      /// </summary>
      GraphicalModeSwitchInterface AddModeReceiverInterface(ModeSwitchInterfacePart modeSwitchInterface);
      
      bool CheckAddModeReceiverInterface(ModeSwitchInterfacePart modeReceiverInterface,
        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      GraphicalModeSwitchInterface AddModeReceiverInterface(ModeSwitchInterfacePart modeSwitchInterface, PointF position);
      
      bool CheckAddModeReceiverInterface(ModeSwitchInterfacePart modeReceiverInterface, PointF position, 
              ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

      #endregion

      #region general Add... methods and Delete... methods

      /// <summary>
      /// The only copy method on this list. It takes an offset plus a makePersistent flag and
      /// returns the general GraphicalInterface, so role-specific members need a cast.
      /// </summary>
      GraphicalInterface AddInterfaceCopy(GraphicalInterface graphicalInterface, PointF offset, bool makePersistent);

      /// <summary>
      /// One delete serves every role. Unlike the delegation port list, no separate Remove is
      /// declared here.
      /// </summary>
      bool DeleteInterface(GraphicalInterface graphicalInterface);

      /// <summary>
      /// Same shape as the other checks: the item first, then errorHandling and params messages.
      /// </summary>
      bool CheckDeleteInterface(GraphicalInterface graphicalInterface,
          ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
      
      #endregion

      #region FindInterface and ShowsInterface

      /// <summary>
      /// One lookup covers all six roles. It takes the general InterfacePart and returns the
      /// general GraphicalInterface.
      /// </summary>
      GraphicalInterface FindInterface(InterfacePart iface);

      /// <summary>
      /// Takes the same InterfacePart as FindInterface but answers with a bool instead of a
      /// graphical item.
      /// </summary>
      bool ShowsInterface(InterfacePart iface);
    #endregion
  }
}
