/*
 * Declares the operations a diagram's connection list adds to read-only access over its
 * GraphicalPortConnection items. It covers adding graphical assembly and delegation connections
 * between graphical ports, deleting them, and looking them up from model connections. Most of
 * these operations come with a bool Check method that also takes an ErrorHandlingEnum and a params
 * array of EntityMessageContainer. When no containers are passed, C# supplies an empty array to
 * that parameter rather than null. Lookups are overloaded by connection kind, and assembly and
 * delegation connections each have a matching Shows query.
 */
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
    /// The inherited list is typed to GraphicalPortConnection, while the add methods return the
    /// narrower GraphicalAssemblyConnection or GraphicalDelegationConnection, so callers that need
    /// those types must keep the returned value.
    /// </summary>
    public interface IReadOnlyConnectionCollection 
        : IReadOnlyEntityList<GraphicalPortConnection>
    {
      #region AddConnection methods for GraphicalAssemblyConnection

        /// <summary>
        /// Takes the destination port first and the source port second, the reverse of the order in
        /// CheckAddNewAssemblyConnection. Named arguments keep calls to the pair consistent.
        /// </summary>
        GraphicalAssemblyConnection AddNewAssemblyConnection(GraphicalAssemblyPort destinationPort,
            GraphicalAssemblyPort sourcePort);
        bool CheckAddNewAssemblyConnection(GraphicalAssemblyPort graphicalSourcePort,
            GraphicalAssemblyPort graphicalDestinationPort,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);

        /// <summary>
        /// Checks a single assembly port with no second end, and this interface declares no Add
        /// method of the same shape.
        /// </summary>
        bool CheckAddNewConnection(GraphicalAssemblyPort graphicalAssemblyPort,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);
      #endregion

      #region AddConnection methods for assembly connections
        /// <summary>
        /// Unlike AddNewAssemblyConnection, this receives an existing AssemblyConnection together
        /// with the two graphical ports it is to be drawn between.
        /// </summary>
        GraphicalAssemblyConnection AddAssemblyConnection(AssemblyConnection assemblyConnection,
            GraphicalAssemblyPort graphicalSourcePort,
            GraphicalAssemblyPort graphicalDestinationPort);
        
      /// <summary>
      /// Checks whether the assembly connection can be added. 
      /// </summary>
        bool CheckAddAssemblyConnection(AssemblyConnection assemblyConnection,
            GraphicalAssemblyPort graphicalSourcePort,
            GraphicalAssemblyPort graphicalDestinationPort,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);
      #endregion

      #region AddConnection methods for delegation connections
        /// <summary>
        /// Both ends differ in kind: an assembly port and a delegation port, in that order here and
        /// in the two-port check below.
        /// </summary>
        GraphicalDelegationConnection AddNewDelegationConnection(GraphicalAssemblyPort graphicalAssemblyPort,
            GraphicalDelegationPort graphicalDelegationPort);

        bool CheckAddNewDelegationConnection(GraphicalAssemblyPort graphicalAssemblyPort,
            GraphicalDelegationPort graphicalDelegationPort,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);

        /// <summary>
        /// Single-port check taking only the delegation end. It is the delegation counterpart of
        /// the one-port CheckAddNewConnection, and there is no matching one-port Add.
        /// </summary>
        bool CheckAddNewDelegationConnection(GraphicalDelegationPort graphicalDelegationPort,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);


        /// <summary>
        /// Takes an existing DelegationConnection plus its two graphical ends, and returns the same
        /// narrower type as AddNewDelegationConnection.
        /// </summary>
        GraphicalDelegationConnection AddDelegationConnection(DelegationConnection delegationConnection,
            GraphicalAssemblyPort graphicalAssemblyPort,
            GraphicalDelegationPort graphicalDelegationPort);
        
      /// <summary>
      /// Checks whether the delegation connection can be added. 
      /// </summary>
        bool CheckAddDelegationConnection(DelegationConnection delegationConnection,
            GraphicalAssemblyPort graphicalSourcePort,
            GraphicalDelegationPort graphicalDelegationPort,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);
      #endregion

      #region DeleteConnection methods for connections
      /// <summary>
      /// Removes a connection from the assembly diagram.
      /// </summary>
        bool DeleteConnection(GraphicalPortConnection graphicalPortConnection);
      
      /// <summary>
      /// Checks whether the connection can be removed.
      /// </summary>
        bool CheckDeleteConnection(GraphicalPortConnection graphicalPortConnection,
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages);
      #endregion

      #region FindConnection and ShowsConnection
      /// <summary>
      /// C# chooses a FindConnection overload at compile time from the argument's static type. A
      /// value typed as this generic Connection therefore reaches this overload and yields only a
      /// GraphicalPortConnection.
      /// </summary>
      GraphicalPortConnection FindConnection(Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart> connection);
      #endregion
      #region methods for assembly connections
        /// <summary>
        /// Returns the assembly-specific graphical type for an AssemblyConnection argument.
        /// </summary>
        GraphicalAssemblyConnection FindConnection(AssemblyConnection assemblyConnection);
        
        /// <summary>
        /// Takes the same argument as the matching FindConnection but answers with a bool instead
        /// of a graphical connection.
        /// </summary>
        bool ShowsConnection(AssemblyConnection assemblyConnection);
      #endregion
      #region methods for delegation Connections
      /// <summary>
      /// Delegation counterpart of the assembly lookup, returning GraphicalDelegationConnection.
      /// </summary>
      GraphicalDelegationConnection FindConnection(DelegationConnection delegationConnection);


        bool ShowsConnection(DelegationConnection delegationConnection);
      #endregion
    }
}
