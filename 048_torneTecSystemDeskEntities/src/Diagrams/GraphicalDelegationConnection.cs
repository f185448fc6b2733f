namespace torneTec.SystemDesk.Entities.Diagrams
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

    /// <summary>
    /// Represents a delegation connection between an assembly port of an instance of
    /// TypeOfCompositionType Class and a delegation port of its parent TypeOfComponentType Class.
    /// </summary>
    [Serializable]

    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("DelegationConnection", "Connection")]
    public class GraphicalDelegationConnection : GraphicalPortConnection
    {
    #region FELD

        /// <summary>Name constant for the property <see cref="AssemblyPortGui"/></summary>
        private const string AssemblyPortPropertyName = "AssemblyPortGui";
        /// <summary>Name constant for the property <see cref="DelegationConnectionGui"/></summary>
        private const string DelegationConnectionPropertyName = "DelegationConnectionGui";
        /// <summary>Name constant for the property <see cref="DelegationPortGui"/></summary>
        private const string DelegationPortPropertyName = "DelegationPortGui";
        /// <summary>AssemblyPort</summary>
        private ObjectReference assemblyPort;
        /// <summary>Id of AssemblyPort</summary>
        private Guid assemblyPortId;
        /// <summary>Id of DelegationConnection</summary>
        private Guid connectionId;
        /// <summary>DelegationPort</summary>
        private ObjectReference delegationPort;
        /// <summary>Id of DelegationPort</summary>
        private Guid delegationPortId;

    #endregion	
        			

        /// <summary>
        /// Validation Delegation Connection
        /// </summary>
        /// <param name="graphicalAssemblyPort">The assembly port end</param>
        /// <param name="graphicalDelegationPort">The delegation port end</param>
        /// <returns>The validation result object as described in SoftwareSystems.Connection namespace; never null</returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalAssemblyPort"/>, or <paramref name="graphicalDelegationPort"/> is null</exception>
        public static CheckConnectionResult ValidateDelegationConnection(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
        {
            // Validation runs with ThrowExceptionImmediately, so a broken port reference or a
            // missing owner throws here, before any of the targets below are dereferenced.
            if (CheckValidateDelegationConnection(graphicalAssemblyPort, graphicalDelegationPort, ErrorHandlingEnum.ThrowExceptionImmediately))
            {
                //wenn die AssemblyPorts null sind werden auch null übergeben
                AssemblyPortPart aPPart = graphicalAssemblyPort.AssemblyPortPart.IsEmpty ? null : graphicalAssemblyPort.AssemblyPortPartTarget;
                DelegationPortPart dPPart = graphicalDelegationPort.DelegationPortPart.IsEmpty ? null : graphicalDelegationPort.DelegationPortPartTarget;
                // The software component part is read through Component, which the validation
                // above has already required to be non-null.
                SoftwareSystems.SoftwareComponent.SoftwareComponentPart sCPart = graphicalAssemblyPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalAssemblyPort.Component.SoftwareComponentPartTarget;

                // The composition type is taken from the delegation port's diagram first and only
                // falls back to the assembly port's component diagram when that one is null.
                return SoftwareSystems.Connection.DelegationConnection.CheckDelegationConnection(
                    graphicalDelegationPort.CompositionDiagram.CompositionType ?? graphicalAssemblyPort.Component.CompositionDiagram.CompositionType,
                    dPPart,
                    aPPart,
                    sCPart);
            }

            return null;
        }

        /// <summary>
        /// Checks whether the delegation connection between the given ports can be validated.
        /// </summary>
        /// <param name="graphicalAssemblyPort">The assembly port end</param>
        /// <param name="graphicalDelegationPort">The delegation port end</param>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>true if the validation can be done, else false</returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalAssemblyPort"/> or <paramref name="graphicalDelegationPort"/> is null.</exception>
        public static bool CheckValidateDelegationConnection(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");
            DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");

            bool result = true;

            // Check if the assembly port part is a valid object reference
            if (graphicalAssemblyPort.AssemblyPortPart.IsEmpty == false && graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget() == false)
            {
                // Results are combined with &= so every later check still runs and adds its own
                // message when errorHandling does not throw.
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort, DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
            }

            // Component is dereferenced in the block below, so a missing owner is recorded here
            // first.
            if (graphicalAssemblyPort.Component == null)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort, DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            // This block is skipped once any earlier check has failed, because it dereferences
            // Component, which may be null at that point.
            if (result)
            {
                // Check if the software component part is a valid object reference
                if (graphicalAssemblyPort.Component.SoftwareComponentPart.IsEmpty == false && graphicalAssemblyPort.Component.SoftwareComponentPart.CheckGetTarget() == false)
                {
                    result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort.Component, DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
                }

                // The composition diagram of the component is one of the two sources for the
                // composition type used by the callers.
                if (graphicalAssemblyPort.Component.CompositionDiagram == null)
                {
                    result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort.Component, DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
                }
            }

            // Check if the delegation port part is a valid object reference
            if (graphicalDelegationPort.DelegationPortPart.IsEmpty == false && graphicalDelegationPort.DelegationPortPart.CheckGetTarget() == false)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalDelegationPort, DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
            }

            // The delegation port's diagram is the preferred source of the composition type, so a
            // null owner is reported.
            if (graphicalDelegationPort.CompositionDiagram == null)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalDelegationPort, DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            // The target check runs only while result is still true, because
            // AssemblyPortPartTarget must resolve to a live object before its type can be
            // inspected.
            if (result && graphicalAssemblyPort.AssemblyPortPart.IsEmpty == false && graphicalAssemblyPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively == false)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort, DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
            }

            // This is guarded by result for the same reason: the delegation port part target must
            // already be known to be alive.
            if (result && graphicalDelegationPort.DelegationPortPart.IsEmpty == false && graphicalDelegationPort.DelegationPortPartTarget.IsTypePartValueCorrectRecursively == false)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalDelegationPort, DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
            }

            return result;
        }

        /// <summary>
        /// Checks if a new delegation connection between a given pair of delegation port and
        /// assembly port is already created.
        /// </summary>
        /// <param name="graphicalAssemblyPort">TypeOfAssemblyPort whose connection is to be checked</param>
        /// <param name="graphicalDelegationPort">TypeOfCompositionType on which the diagram is</param>
        /// <returns>
        /// Returns false if instance of DelegationConnection, is not created else returns true.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalDelegationPort"/> or <paramref name="graphicalAssemblyPort"/> is null.</exception>
        public static bool PortsAreAlreadyConnected(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
        {
            // Runs the precondition checks with ThrowExceptionImmediately, so reaching the body
            // means the ports and their owning diagrams can be read.
            if (CheckPortsAreAlreadyConnected(graphicalAssemblyPort, graphicalDelegationPort, ErrorHandlingEnum.ThrowExceptionImmediately))
            {
                //wenn die AssemblyPorts null sind werden auch null übergeben
                AssemblyPortPart aPPart = graphicalAssemblyPort.AssemblyPortPart.IsEmpty ? null : graphicalAssemblyPort.AssemblyPortPartTarget;
                // Empty references become null here, in the same way as in the validation method.
                DelegationPortPart dPPart = graphicalDelegationPort.DelegationPortPart.IsEmpty ? null : graphicalDelegationPort.DelegationPortPartTarget;
                SoftwareSystems.SoftwareComponent.SoftwareComponentPart sCPart = graphicalAssemblyPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalAssemblyPort.Component.SoftwareComponentPartTarget;

                // The argument order here differs from CheckDelegationConnection: the assembly
                // port part and component part come before the delegation port part.
                return SoftwareSystems.Connection.DelegationConnection.PortsAreAlreadyConnected(graphicalDelegationPort.CompositionDiagram.CompositionType ?? graphicalAssemblyPort.Component.CompositionDiagram.CompositionType, aPPart, sCPart, dPPart);
            }

            return false;
        }

        /// <summary>
        /// Checks whether it can be determined if the given ports are already connected.
        /// </summary>
        /// <param name="graphicalAssemblyPort">The assembly port end</param>
        /// <param name="graphicalDelegationPort">The delegation port end</param>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>true if the check can be done, else false</returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalAssemblyPort"/> or <paramref name="graphicalDelegationPort"/> is null.</exception>
        public static bool CheckPortsAreAlreadyConnected(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");
            DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");

            bool result = true;

            // Check if the assembly port part is a valid object reference
            if (graphicalAssemblyPort.AssemblyPortPart.IsEmpty == false && graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget() == false)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort, DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
            }

            // This step runs only while result is true, so a dead assembly port reference is
            // reported without going on to read its component.
            if (result && graphicalAssemblyPort.Component.CompositionDiagram == null)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalAssemblyPort.Component, DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            // Check if the delegation port part is a valid object reference
            if (graphicalDelegationPort.DelegationPortPart.IsEmpty == false && graphicalDelegationPort.DelegationPortPart.CheckGetTarget() == false)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalDelegationPort, DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
            }

            // The delegation port diagram is checked regardless of the earlier result, so both
            // ends report their problems in one pass.
            if (graphicalDelegationPort.CompositionDiagram == null)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(graphicalDelegationPort, DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            return result;
        }




        /// <summary>
        /// Checks if the assembly port is connected to a selector whose assembly ports are
        /// delegated to the given delegation port.
        /// </summary>
        /// <param name="graphicalAssemblyPort">The assembly port end</param>
        /// <param name="graphicalDelegationPort">The delegation port end</param>
        /// <returns>true if such a connection via a selector exists, else false</returns>
        internal static bool PortsAreAlreadyConnectedBySelector(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
        {
            //frage alle ansschlüsse des aP ab, ob eine verbindung auf ein selector zeigt
            foreach (GraphicalAssemblyConnection conn in graphicalAssemblyPort.AssemblyConnections.AliveTargets)
            {
                //richtung muss beachtet werden, destination ist ein selector
                if (conn.SourcePortTarget == graphicalAssemblyPort)
                {
                    // Direction matters here. In this branch the assembly port is the source, so a
                    // selector can only be on the destination side.
                    if (conn.DestinationPortTarget.Component is GraphicalSelector)
                    {
                        // typecast notwendig für übergabe, der compiler kann diese objekte nich selbst auf die werte casten, da typ unclear
                        GraphicalSelector selector = (GraphicalSelector)conn.DestinationPortTarget.Component;
                        // Every assembly port of the selector is searched. A delegation connection
                        // from any of them to the given delegation port counts as an existing
                        // indirect connection.
                        foreach (GraphicalAssemblyPort graphAsPort in selector.AssemblyPorts)
                        {
                            // Only alive delegation connections are considered, so deleted ones do
                            // not block a new connection.
                            foreach (GraphicalDelegationConnection graphDelConn in graphAsPort.DelegationConnections.AliveTargets)
                            {
                                if (graphDelConn.DelegationPortTarget == graphicalDelegationPort)
                                    return true;
                            }
                        }
                    }
                }
                else //assemblyport steht auf destination-seite der verbindung
                {
                    // This is the mirror case, where the assembly port sits on the destination
                    // side and the selector is looked for at the source.
                    if (conn.DestinationPortTarget == graphicalAssemblyPort)
                    {
                        if (conn.SourcePortTarget.Component is GraphicalSelector)
                        {
                            // typecast notwendig für übergabe, der compiler kann diese objekte nich selbst auf die werte casten, da typ unclear
                            GraphicalSelector selector = (GraphicalSelector)conn.SourcePortTarget.Component;
                            foreach (GraphicalAssemblyPort graphAsPort in selector.AssemblyPorts)
                            {
                                foreach (GraphicalDelegationConnection graphDelConn in graphAsPort.DelegationConnections.AliveTargets)
                                {
                                    if (graphDelConn.DelegationPortTarget == graphicalDelegationPort)
                                        return true;
                                }
                            }
                        }
                    }
                }
            }
            // Connections that touch neither side, or that lead to no selector, fall through to
            // false.
            return false;
        }



        /// <summary>
        /// Checks if a client is added more than once for connecting a delegation port and 
        /// assembly port.
        /// </summary>
        /// <param name="graphicalAssemblyPort">The graphicalAssemblyPort</param>
        /// <param name="graphicalDelegationPort">TheGraphicalDelagationPort</param>
        /// <returns>
        /// Returns false if client is added more than once else returns true.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalDelegationPort"/> or <paramref name="graphicalAssemblyPort"/> is null.</exception>
        public static bool ClientIsAlreadyInUse(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
        {
            if (CheckClientIsAlreadyInUse(graphicalAssemblyPort, graphicalDelegationPort, ErrorHandlingEnum.ThrowExceptionImmediately))
            {
                //wenn die AssemblyPorts null sind werden auch null übergeben
                AssemblyPortPart aPPart = graphicalAssemblyPort.AssemblyPortPart.IsEmpty ? null : graphicalAssemblyPort.AssemblyPortPartTarget;
                DelegationPortPart dPPart = graphicalDelegationPort.DelegationPortPart.IsEmpty ? null : graphicalDelegationPort.DelegationPortPartTarget;
                SoftwareSystems.SoftwareComponent.SoftwareComponentPart sCPart = graphicalAssemblyPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalAssemblyPort.Component.SoftwareComponentPartTarget;

                // The result is true if either the delegation port part or the assembly
                // port/component pair is not a unique client within the composition type. The
                // second check is skipped once the first one already reports a reuse.
                return !SoftwareSystems.Connection.DelegationConnection.CheckUniqueClient(graphicalDelegationPort.CompositionDiagram.CompositionType ?? graphicalAssemblyPort.Component.CompositionDiagram.CompositionType, dPPart) ||
                       !AssemblyConnection.CheckUniqueClient(graphicalDelegationPort.CompositionDiagram.CompositionType ?? graphicalAssemblyPort.Component.CompositionDiagram.CompositionType, aPPart, sCPart);
            }

            return false;
        }

        /// <summary>
        /// Checks if a client is added more than once for connecting a delegation port and 
        /// assembly port.
        /// </summary>
        /// <param name="graphicalAssemblyPort">The graphicalAssemblyPort</param>
        /// <param name="graphicalDelegationPort">TheGraphicalDelagationPort</param>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>
        /// Returns false if client is added more than once else returns true.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalAssemblyPort"/> or <paramref name="graphicalDelegationPort"/> is null.</exception>
        public static bool CheckClientIsAlreadyInUse(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This uses the same preconditions as validation, because the same port parts,
            // component and diagrams are dereferenced by ClientIsAlreadyInUse.
            return CheckValidateDelegationConnection(graphicalAssemblyPort, graphicalDelegationPort, errorHandling, messages);
        }

        /// <summary>
        /// Check if instance of Connection class, which has a mode receiving port is
        /// already created.
        /// </summary>
        /// <param name="graphicalAssemblyPort">GraphicalAssemblyPort which has a mode receiving port</param>
        /// <param name="graphicalDelegationPort">GraphicalDelegationPort</param>
        /// <returns>
        /// Returns false if instance of Connection class or with mode receiving port is
        /// not present else returns true.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalAssemblyPort"/> or <paramref name="graphicalDelegationPort"/> is null.</exception>
        public static bool ModeReceiverIsAlreadyInUse(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
        {
            if (CheckModeReceiverIsAlreadyInUse(graphicalAssemblyPort, graphicalDelegationPort, ErrorHandlingEnum.ThrowExceptionImmediately))
            {
                //wenn die AssemblyPorts null sind werden auch null übergeben
                AssemblyPortPart aPPart = graphicalAssemblyPort.AssemblyPortPart.IsEmpty ? null : graphicalAssemblyPort.AssemblyPortPartTarget;
                DelegationPortPart dPPart = graphicalDelegationPort.DelegationPortPart.IsEmpty ? null : graphicalDelegationPort.DelegationPortPartTarget;
                SoftwareSystems.SoftwareComponent.SoftwareComponentPart sCPart = graphicalAssemblyPort.Component.SoftwareComponentPart.IsEmpty ? null : graphicalAssemblyPort.Component.SoftwareComponentPartTarget;

                // The result is true if a mode receiver is already in use on either side. The
                // delegation side is checked first and short-circuits the assembly side.
                return SoftwareSystems.Connection.DelegationConnection.CheckModeReceiverAlreadyInUse(graphicalDelegationPort.CompositionDiagram.CompositionType ?? graphicalAssemblyPort.Component.CompositionDiagram.CompositionType, dPPart) ||
                       AssemblyConnection.CheckModeReceiverAlreadyInUse(graphicalDelegationPort.CompositionDiagram.CompositionType ?? graphicalAssemblyPort.Component.CompositionDiagram.CompositionType, aPPart, sCPart);
            }

            return false;
        }

        /// <summary>
        /// Check if instance of Connection class, which has a mode receiving port is
        /// already created.
        /// </summary>
        /// <param name="graphicalAssemblyPort">GraphicalAssemblyPort which has a mode receiving port</param>
        /// <param name="graphicalDelegationPort">GraphicalDelegationPort</param>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>
        /// Returns false if instance of Connection class or with mode receiving port is
        /// not present else returns true.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="graphicalDelegationPort"/> or <paramref name="graphicalAssemblyPort"/> is null.</exception>
        public static bool CheckModeReceiverIsAlreadyInUse(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The preconditions match validation because the same targets are resolved afterwards.
            return CheckValidateDelegationConnection(graphicalAssemblyPort, graphicalDelegationPort, errorHandling, messages);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalDelegationConnection"/> class.
        /// </summary>
        /// <param name="connection">tornetec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnection end</param>
        /// <param name="graphicalAssemblyPort">The graphical assembly port end</param>
        /// <param name="graphicalDelegationPort">The graphical delegation port end</param>
        /// <param name="owner">Owner graphical composition type diagram</param>
        internal GraphicalDelegationConnection(DelegationConnection connection, GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, GraphicalCompositionTypeDiagram owner) : base(owner)
        {
            // Initialization must come first. It creates the port reference objects that the
            // Update calls below write into.
            InitializeByConstructor(true);
            // The connection is stored in the base Connection field, which the
            // DelegationConnection property reads and writes.
            DelegationConnection.Update(connection);
            AssemblyPort.Update(graphicalAssemblyPort);
            DelegationPort.Update(graphicalDelegationPort);
            // Visibility is taken from the assembly port, so it has to run after AssemblyPort has
            // been set.
            this.SetVisibleState();
        }

        /// <summary>
        /// Creates a new GraphicalDelegationConnection object from the specified GraphicalDelegationConnection object.
        /// </summary>
        /// <param name="originalObject">Original GraphicalDelegationConnection object that is to be copied</param>
        /// <param name="offset">Offset between the source and destination entities</param>
        /// <param name="makePersistent">Controls whether the created object is going to be persistent or not.</param>
        internal GraphicalDelegationConnection(GraphicalDelegationConnection originalObject, PointF offset, bool makePersistent)
            : base(originalObject, offset, makePersistent)
        {
            // The port references are reset to empty here. Only the base copy logic carries data
            // over from originalObject.
            InitializeByConstructor(makePersistent); 
            this.SetVisibleState();
        }

        /// <inheritdoc />
        public override IList<InterfaceType> ConnectedInterfaceTypes
        {
            get
            {
                IList<InterfaceType> result = new List<InterfaceType>();
                // Validation throws on failure, so the list is only built when at least one port
                // is set and every interface target resolves.
                if (CheckGetConnectedInterfaceTypes(ErrorHandlingEnum.ThrowExceptionImmediately))
                {
                    GraphicalPort graphicalPort = null;
                    // The assembly port takes precedence, and the delegation port is used only as
                    // the alternative end.
                    if (AssemblyPort.IsEmpty == false)
                    {
                        graphicalPort = this.AssemblyPortTarget;
                    }
                    else if (DelegationPort != null)
                    {
                        graphicalPort = this.DelegationPortTarget;
                    }
                    foreach (GraphicalInterface graphicalInterface in graphicalPort.Interfaces)
                    {
                        // Interface types are added only once. For example, two interfaces of the
                        // same type on the port yield one entry.
                        if (!result.Contains((InterfaceType)graphicalInterface.InterfacePartTarget.EntityType))
                        {
                            result.Add((InterfaceType)graphicalInterface.InterfacePartTarget.EntityType);
                        }
                    }
                }

                // An empty list is returned when the port has no interfaces.
                return result;
            }
        }

        /// <inheritdoc />
        public override bool CheckGetConnectedInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            bool isTargetAvailable = false;

            GraphicalPort graphicalPort = null;

            // Check if AssemblyPort is a valid object reference
            if (AssemblyPort.CheckGetTarget() == false && AssemblyPort.IsEmpty == false)
            {
                result &= DoErrorHandlingGetter("ConnectedInterfaceTypes", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, null, errorHandling, messages);
                
            }
            else if (AssemblyPort.IsEmpty == false)
            {
                isTargetAvailable = true;
            }

            // Check if DelegationPort is a valid object reference
            if (DelegationPort.CheckGetTarget() == false && DelegationPort.IsEmpty == false)
            {
                result &= DoErrorHandlingGetter("ConnectedInterfaceTypes", DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString, null, errorHandling, messages);
            }
            else if (DelegationPort.IsEmpty == false)
            {
                isTargetAvailable = true;
            }

            // At least one of the two ends must be a live, non-empty reference. Otherwise the
            // connection has no port to read interfaces from.
            if (isTargetAvailable == false)
            {
                result &= DoErrorHandlingGetter("ConnectedInterfaceTypes", DiagramsProperties.DiagramsResources.ConnectionWithoutAnyPortErrorProviderString, null, errorHandling, messages);
            }

            if (AssemblyPort.IsEmpty == false)
            {
                graphicalPort = this.AssemblyPortTarget;
            }
            else if (DelegationPort != null)
            {
                graphicalPort = this.DelegationPortTarget;
            }

            // Interfaces are read from the same port that ConnectedInterfaceTypes uses, so both
            // agree on which end is used.
            foreach (GraphicalInterface graphicalInterface in graphicalPort.Interfaces)
            {
                // check if InterfacePort is a valid object reference
                if (graphicalInterface.InterfacePart.CheckGetTarget() == false)
                {
                    result &= DoErrorHandlingGetter("ConnectedInterfaceTypes", DiagramsProperties.DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, null, errorHandling, messages);
                    // Checking stops at the first interface whose reference is not alive, and
                    // later interfaces are not examined.
                    return result;
                }
                else if (result && graphicalInterface.InterfacePartTarget.IsTypePartValueCorrect == false)
                {
                    result &= DoErrorHandlingGetter("ConnectedInterfaceTypes", DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, null, errorHandling, messages);
                    return result;
                }
            }

            return result;
        }

        /// <inheritdoc />
        public override EntityBase ContainedEntity
        {
            get
            {
                // The contained entity is the model-level delegation connection. The check throws
                // if that reference is not alive.
                if (this.CheckGetContainedEntity(ErrorHandlingEnum.ThrowExceptionImmediately))
                {
                    return this.DelegationConnectionTarget;
                }

                return null;
            }
        }

        /// <inheritdoc />
        public override bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // Check if DelegationConnection is a valid object reference
            if (this.DelegationConnection.CheckGetTarget() == false)
            {
                result &= this.DoErrorHandlingGetter("ContainedEntity", DiagramsProperties.DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString, null, errorHandling, messages);
            }

            return result;
        }

        /// <inheritdoc />
        public override bool IsFaulty
        {
            get
            {
                bool isFaulty = false;

                // The connection counts as faulty when its reference is missing or dead, or when
                // the target is not a DelegationConnection (the as cast in
                // DelegationConnectionTarget then yields null).
                if (this.DelegationConnection == null || this.DelegationConnection.CheckGetTarget() == false || this.DelegationConnectionTarget == null)
                {
                    isFaulty = true;
                }

                return isFaulty;
            }
        }

        private void SetVisibleState()
        {
            // Visibility is copied only from a live assembly port. Otherwise the inherited visible
            // value stays unchanged.
            if (AssemblyPort != null && AssemblyPort.CheckGetTarget())
            {
                visible = AssemblyPortTarget.Visible;
            }
        
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // The text has the form "Component/Port --> Port", for example "Ctrl/In --> Ext". Any
            // unresolved part is left empty, giving "/In --> Ext".
            string result = string.Empty;
            // A dead connection reference yields an empty string rather than an exception.
            if (DelegationConnection.CheckGetTarget())
            {
                DelegationConnection connection = DelegationConnectionTarget;

                if (connection.AssemblyPortEnd.SoftwareComponent.CheckGetTarget())
                {
                    result += connection.AssemblyPortEnd.SoftwareComponentTarget.Name;
                }

                result += "/";
                if (connection.AssemblyPortEnd.Port.CheckGetTarget())
                {
                    result += connection.AssemblyPortEnd.PortTarget.Name;
                }

                result += " --> ";
                if (connection.DelegationPortEnd.Port.CheckGetTarget())
                {
                    result += connection.DelegationPortEnd.PortTarget.Name;
                }
            }

            return result;
        }

        /// <inheritdoc />
        public GraphicalDelegationConnection(ORInitialize init):base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Copy constructor, copies all properties from the source.
        /// </summary>
        /// <param name="source">object to copy properties from</param>
        /// <param name="copyKind">Controls how related objects are treated while 
        /// copying.</param>
        /// <param name="copyProtocol">Is used during copying. Registers the object 
        /// that is currently being copied.</param>
        protected GraphicalDelegationConnection(GraphicalDelegationConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only the two port references belong to this class. The connection reference and the
            // remaining state are copied by the base constructor.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Deep copying goes through copyProtocol, so a port shared by several copied
                    // objects maps to a single copy.
                    this.assemblyPort = source.assemblyPort.DeepCopy(copyProtocol) as ObjectReference;
                    this.delegationPort = source.delegationPort.DeepCopy(copyProtocol) as ObjectReference;
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    // A shallow copy duplicates the reference objects but keeps pointing at the
                    // same port targets.
                    this.assemblyPort = source.assemblyPort.ShallowCopy() as ObjectReference;
                    this.delegationPort = source.delegationPort.ShallowCopy() as ObjectReference;
                    this.InitializeForShallowCopy(source);
                    break;

                // Any CopyKind other than deep or shallow is rejected.
                default:
                    var message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // This runs after both branches, so the copied references are re-owned by this object
            // and no longer by the source.
            this.UpdateOwnerAfterCopy(this.assemblyPort);
            this.UpdateOwnerAfterCopy(this.delegationPort);
        }

    #region Eigenschaften

        /// <summary>Gets or sets entity AssemblyPort</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access AssemblyPort.</exception>
        /// <exception cref="EntityReadOnlyException">AssemblyPort was tried to set but the entity was read-only.</exception>
        /// <exception cref="ArgumentException">The  was tried to set to a wrong typed object.</exception>
        [Category("Debug")]
        public ObjectReference AssemblyPort
        {
            get
            {
                ObjectReference value;
                // The getter throws if the access check fails, so callers of AssemblyPort never
                // receive a null produced by a failed check.
                this.TryGetAssemblyPort(out value, ErrorHandlingEnum.ThrowExceptionImmediately);
                return value;
            }

            set
            {
                this.TrySetAssemblyPort(value, ErrorHandlingEnum.ThrowExceptionImmediately);
            }
        }

        /// <summary>Gets or sets entity AssemblyPort without exception</summary>
        /// <remarks>
        /// This property has no permission check. 
        /// It is recommended to use the property <see cref="AssemblyPort"/> because it uses the permission system.
        /// This property should only be used in places where it is obvious that no user but a technical system is using it. 
        /// </remarks>
        [Category("Content")]
        public ObjectReference AssemblyPortGui
        {
            get
            {
                ObjectReference value;
                // With SuppressExceptions a failed check yields null, and the message is kept in
                // PropertyErrorMessages for the property grid.
                this.TryGetAssemblyPort(out value, ErrorHandlingEnum.SuppressExceptions);
                return value;
            }

            set
            {
                this.TrySetAssemblyPort(value, ErrorHandlingEnum.SuppressExceptions);
            }
        }

        /// <summary>Gets associated entity AssemblyPort</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access AssemblyPort.</exception>
        [Category("Debug")]
        public GraphicalAssemblyPort AssemblyPortTarget
        {
            get
            {
                ObjectReference objRef;
                this.TryGetAssemblyPort(out objRef, ErrorHandlingEnum.ThrowExceptionImmediately);
                // The as cast returns null when the reference holds an object that is not a
                // GraphicalAssemblyPort.
                return objRef.Target as GraphicalAssemblyPort;
            }
        }

        /// <summary>Checks whether no permission exception would be produced when accessing entity AssemblyPort</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access AssemblyPort.</exception>
        private bool CheckAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            result = result && this.InternalCheckAssemblyPort(errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether no permission exception would be produced when accessing entity DelegationConnection</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationConnection.</exception>
        private bool CheckDelegationConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            result = result && this.InternalCheckDelegationConnection(errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether no permission exception would be produced when accessing entity DelegationPort</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationPort.</exception>
        private bool CheckDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            result = result && this.InternalCheckDelegationPort(errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether the  property value is accessable</summary>
        /// <returns>true if the value can be accessed, else false</returns>
        public bool CheckGetAssemblyPort(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAssemblyPort(ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Checks whether the property value is accessable</summary>
        /// <returns>true if the value can be accessed, else false</returns>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access AssemblyPort.</exception>
        internal bool CheckGetAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Under SuppressExceptions the stored message for this property is cleared before
            // rechecking, so an error that has since been resolved does not stay displayed.
            if (errorHandling == ErrorHandlingEnum.SuppressExceptions)
            {
                this.PropertyErrorMessages.Remove(AssemblyPortPropertyName);
            }

            bool result = this.CheckAssemblyPort(errorHandling, messages);
            // The get-specific check runs only when the general access check has passed.
            result = result && this.InternalCheckGetAssemblyPort(errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether the  property value is accessable</summary>
        /// <returns>true if the value can be accessed, else false</returns>
        public bool CheckGetDelegationConnection(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDelegationConnection(ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Checks whether the property value is accessable</summary>
        /// <returns>true if the value can be accessed, else false</returns>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationConnection.</exception>
        internal bool CheckGetDelegationConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressExceptions)
            {
                this.PropertyErrorMessages.Remove(DelegationConnectionPropertyName);
            }

            bool result = this.CheckDelegationConnection(errorHandling, messages);
            // The base class check on Connection also applies, because this property is stored in
            // the inherited Connection field.
            result = result && this.CheckGetConnection(errorHandling, messages);
            result = result && this.InternalCheckGetDelegationConnection(errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether the  property value is accessable</summary>
        /// <returns>true if the value can be accessed, else false</returns>
        public bool CheckGetDelegationPort(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDelegationPort(ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Checks whether the property value is accessable</summary>
        /// <returns>true if the value can be accessed, else false</returns>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationPort.</exception>
        internal bool CheckGetDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressExceptions)
            {
                this.PropertyErrorMessages.Remove(DelegationPortPropertyName);
            }

            bool result = this.CheckDelegationPort(errorHandling, messages);
            result = result && this.InternalCheckGetDelegationPort(errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether the value can be modified.</summary>
        /// <returns>true if the property value can be tried to be overwritten, else false</returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        public bool CheckSetAssemblyPort(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetAssemblyPort(value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Checks whether the value can be modified.</summary>
        /// <param name="value">Value that is to be checked</param>
        /// <returns>true if the property value can be tried to be overwritten, else false</returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        internal bool CheckSetAssemblyPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressExceptions)
            {
                this.PropertyErrorMessages.Remove(AssemblyPortPropertyName);
            }

            // Writability is checked first. A read-only entity fails before any value-specific
            // check runs.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckAssemblyPort(errorHandling, messages);
            result = result && this.InternalCheckSetAssemblyPort(value, errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether the value can be modified.</summary>
        /// <returns>true if the property value can be tried to be overwritten, else false</returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        public bool CheckSetDelegationConnection(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetDelegationConnection(value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Checks whether the value can be modified.</summary>
        /// <param name="value">Value that is to be checked</param>
        /// <returns>true if the property value can be tried to be overwritten, else false</returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        internal bool CheckSetDelegationConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressExceptions)
            {
                this.PropertyErrorMessages.Remove(DelegationConnectionPropertyName);
            }

            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckDelegationConnection(errorHandling, messages);
            // The base class's set check for Connection must also pass, for the same storage
            // reason as on the getter side.
            result = result && this.CheckSetConnection(value, errorHandling, messages);
            result = result && this.InternalCheckSetDelegationConnection(value, errorHandling, messages);

            return result;
        }

        /// <summary>Checks whether the value can be modified.</summary>
        /// <returns>true if the property value can be tried to be overwritten, else false</returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        public bool CheckSetDelegationPort(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetDelegationPort(value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Checks whether the value can be modified.</summary>
        /// <param name="value">Value that is to be checked</param>
        /// <returns>true if the property value can be tried to be overwritten, else false</returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        internal bool CheckSetDelegationPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SuppressExceptions)
            {
                this.PropertyErrorMessages.Remove(DelegationPortPropertyName);
            }

            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && this.CheckDelegationPort(errorHandling, messages);
            result = result && this.InternalCheckSetDelegationPort(value, errorHandling, messages);

            return result;
        }

        /// <summary>Deep copies this entity and registers in in copyProtocol</summary>
        /// <param name="copyProtocol">The copy protocol is used during copying. It registers the object that is currently being copied.</param>
        /// <returns>Copy of registered object with the help of ORMapper. Relationships by reference for example "A" &lt;-&gt; "B", "A" reference to "X" and "B" reference to "X". Copy "A" and copy "B" - the members reference will be referenced after copying to one copy of "X".</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An object already registered in copyProtocol returns its existing copy. This keeps
            // shared references pointing to one copy and ends recursion on cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor deep-copies the port references through the same copyProtocol.
            var graphicalDelegationConnection = new GraphicalDelegationConnection(this, CopyKind.DeepCopy, copyProtocol);

            // ORMapper initialization runs after construction so that subsetted roles are
            // registered on the finished copy.
            graphicalDelegationConnection.InitializeByORMapper();

            return graphicalDelegationConnection;
        }

        /// <summary>Gets entity DelegationConnection</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationConnection.</exception>
        /// <exception cref="EntityReadOnlyException">DelegationConnection was tried to set but the entity was read-only.</exception>
        /// <exception cref="ArgumentException">The  was tried to set to a wrong typed object.</exception>
        [Category("Debug")]
        public ObjectReference DelegationConnection
        {
            get
            {
                ObjectReference value;
                this.TryGetDelegationConnection(out value, ErrorHandlingEnum.ThrowExceptionImmediately);
                return value;
            }

            internal set
            {
                this.TrySetDelegationConnection(value, ErrorHandlingEnum.ThrowExceptionImmediately);
            }
        }

        /// <summary>Gets associated entity DelegationConnection</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationConnection.</exception>
        [Category("Debug")]
        public DelegationConnection DelegationConnectionTarget
        {
            get
            {
                ObjectReference objRef;
                this.TryGetDelegationConnection(out objRef, ErrorHandlingEnum.ThrowExceptionImmediately);
                return objRef.Target as DelegationConnection;
            }
        }

        /// <summary>Gets or sets entity DelegationPort</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationPort.</exception>
        /// <exception cref="EntityReadOnlyException">DelegationPort was tried to set but the entity was read-only.</exception>
        /// <exception cref="ArgumentException">The  was tried to set to a wrong typed object.</exception>
        [Category("Debug")]
        public ObjectReference DelegationPort
        {
            get
            {
                ObjectReference value;
                this.TryGetDelegationPort(out value, ErrorHandlingEnum.ThrowExceptionImmediately);
                return value;
            }

            set
            {
                this.TrySetDelegationPort(value, ErrorHandlingEnum.ThrowExceptionImmediately);
            }
        }

        /// <summary>Gets or sets entity DelegationPort without exception</summary>
        /// <remarks>
        /// This property has no permission check. 
        /// It is recommended to use the property <see cref="DelegationPort"/> because it uses the permission system.
        /// This property should only be used in places where it is obvious that no user but a technical system is using it. 
        /// </remarks>
        [Category("Content")]
        public ObjectReference DelegationPortGui
        {
            get
            {
                ObjectReference value;
                this.TryGetDelegationPort(out value, ErrorHandlingEnum.SuppressExceptions);
                return value;
            }

            set
            {
                this.TrySetDelegationPort(value, ErrorHandlingEnum.SuppressExceptions);
            }
        }

        /// <summary>Gets associated entity DelegationPort</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The  was not alive while trying to access DelegationPort.</exception>
        [Category("Debug")]
        public GraphicalDelegationPort DelegationPortTarget
        {
            get
            {
                ObjectReference objRef;
                this.TryGetDelegationPort(out objRef, ErrorHandlingEnum.ThrowExceptionImmediately);
                return objRef.Target as GraphicalDelegationPort;
            }
        }

        /// <summary>Not to be documented.</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The <see cref="AssemblyPort"/> was not alive while trying to access <see cref="AssemblyPort"/>.</exception>
        private ObjectReference GetAssemblyPort()
        {
            return this.assemblyPort;
        }

        /// <summary>Not to be documented.</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The <see cref="DelegationConnection"/> was not alive while trying to access <see cref="DelegationConnection"/>.</exception>
        private ObjectReference GetDelegationConnection()
        {
            // The delegation connection has no field of its own. It is stored in the inherited
            // Connection.
            return this.Connection;
        }

        /// <summary>Not to be documented.</summary>
        /// <exception cref="ObjectReferenceNotAliveException">The <see cref="DelegationPort"/> was not alive while trying to access <see cref="DelegationPort"/>.</exception>
        private ObjectReference GetDelegationPort()
        {
            return this.delegationPort;
        }

        /// <summary>Initializes the properties of an entity. Should be only called from parameterless constructor</summary>
        private void Initialize()
        {
            // Initialize reference properties
            this.assemblyPort = new ObjectReference(null, typeof(GraphicalAssemblyPort));
            // Each reference is typed, so only a GraphicalAssemblyPort or a
            // GraphicalDelegationPort respectively is meant to be held.
            this.delegationPort = new ObjectReference(null, typeof(GraphicalDelegationPort));
        }

        /// <summary>Common initializations for the constructors.</summary>
        /// <param name="makePersistent">Whether the object is to be created as persistent object.</param>
        private void InitializeByConstructor(bool makePersistent)
        {
            this.Initialize();
            this.InternalInitialize();
            // The exact-type test leaves role registration to the most derived class, so
            // subclasses do not register these roles twice.
            if (this.GetType() == typeof(GraphicalDelegationConnection))
            {
                this.InitializeSubsettedRolls();
            }
            // Determine object registration
            if (makePersistent && this.GetType() == typeof(GraphicalDelegationConnection))
            {
                this.MakePersistent();
            }
        }

        /// <inheritdoc />
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            this.InternalInitialize();

            // The same exact-type rule as in InitializeByConstructor applies when the object is
            // loaded by the mapper.
            if (this.GetType() == typeof(GraphicalDelegationConnection))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>Initializes the copied <paramref name="source"/> for <see cref="CopyKind.DeepCopy"/>. The DeepCopy must not be registered in the <paramref name="copyProtocol"/> of the <paramref name="source"/>.</summary>
        /// <param name="source">Original object to be deep copied</param>
        /// <param name="copyProtocol">link between the copies. As the object is created later on after registration, the copied object must not be registered in the copyProtocol.</param>
        private void InitializeForDeepCopy(GraphicalDelegationConnection source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>Initializes the copied <paramref name="source"/> for <see cref="CopyKind.ShallowCopy"/></summary>
        /// <param name="source">Original object to be shallow copied</param>
        private void InitializeForShallowCopy(GraphicalDelegationConnection source)
        {
        }

        /// <inheritdoc/>
        protected override void InitializeSubsettedRolls()
        {
            // Both port references are registered as owned roles before the base class registers
            // its own roles.
            OwnedEntities.RegisterEntity(this.assemblyPort, this, "AssemblyPort");
            OwnedEntities.RegisterEntity(this.delegationPort, this, "DelegationPort");

            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Checks if the property <see cref="AssemblyPort"/> is accessible in the current context.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the property <see cref="AssemblyPort"/> read access is successful; otherwise, <c>false</c>.
        /// </returns>
        private bool InternalCheckAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks if the property <see cref="DelegationConnection"/> is accessible in the current context.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the property <see cref="DelegationConnection"/> read access is successful; otherwise, <c>false</c>.
        /// </returns>
        private bool InternalCheckDelegationConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks if the property <see cref="DelegationPort"/> is accessible in the current context.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the property <see cref="DelegationPort"/> read access is successful; otherwise, <c>false</c>.
        /// </returns>
        private bool InternalCheckDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internals the check get assembly port.
        /// </summary>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>true if the value can be read, else false</returns>
        internal bool InternalCheckGetAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internals the check get delegation connection.
        /// </summary>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>true if the value can be read, else false</returns>
        internal bool InternalCheckGetDelegationConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internals the check get delegation port.
        /// </summary>
        /// <param name="errorHandling">description of action if an error occurs</param>
        /// <param name="messages">Container for returning (multiple) error messages found</param>
        /// <returns>true if the value can be read, else false</returns>
        internal bool InternalCheckGetDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks if the property <see cref="AssemblyPort"/> is modifiable in the current context.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the property <see cref="AssemblyPort"/> write access is successful; otherwise, <c>false</c>.
        /// <exception cref="ArgumentException">The value for the property <see cref="AssemblyPort"/> is invalid.</exception>
        /// </returns>
        internal bool InternalCheckSetAssemblyPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks if the property <see cref="DelegationConnection"/> is modifiable in the current context.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the property <see cref="DelegationConnection"/> write access is successful; otherwise, <c>false</c>.
        /// <exception cref="ArgumentException">The value for the property <see cref="DelegationConnection"/> is invalid.</exception>
        /// </returns>
        internal bool InternalCheckSetDelegationConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks if the property <see cref="DelegationPort"/> is modifiable in the current context.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the property <see cref="DelegationPort"/> write access is successful; otherwise, <c>false</c>.
        /// <exception cref="ArgumentException">The value for the property <see cref="DelegationPort"/> is invalid.</exception>
        /// </returns>
        internal bool InternalCheckSetDelegationPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Initializations which are to be done at the end of the constructor.
        /// </summary>
        private void InternalInitialize()
        {
        }

        /// <summary>Not to be documented.</summary>
        internal void SetAssemblyPort(ObjectReference value)
        {
            // The comparison is by reference. Assigning the same ObjectReference instance again
            // raises no change notification.
            if (this.assemblyPort != value)
            {
                this.assemblyPort = value;
                this.NotifyPropertyChanged("AssemblyPort");
            }
        }

        /// <summary>Not to be documented.</summary>
        internal void SetDelegationConnection(ObjectReference value)
        {
            // The change is written to the inherited Connection field but announced under the name
            // "DelegationConnection".
            if (this.Connection != value)
            {
                this.Connection = value;
                this.NotifyPropertyChanged("DelegationConnection");
            }
        }

        /// <summary>Not to be documented.</summary>
        internal void SetDelegationPort(ObjectReference value)
        {
            if (this.delegationPort != value)
            {
                this.delegationPort = value;
                this.NotifyPropertyChanged("DelegationPort");
            }
        }

        /// <summary>
        /// Provides the ability to copy objects by deriving from System.ICloneable
        /// </summary>
        /// <returns>The created copy of the object</returns>
        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol. Only the deep copy path uses one.
            var newObj = new GraphicalDelegationConnection(this, CopyKind.ShallowCopy, null);

            newObj.InitializeShallowCopy(this);

            return newObj;
        }

        /// <summary>Returns the value of the property <see cref="AssemblyPort"/> if accessable.</summary>
        /// <returns>true if the value could be read, else false</returns>
        private bool TryGetAssemblyPort(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // On a failed check the out value is null, and with ThrowExceptionImmediately the
            // check throws instead.
            if (this.CheckGetAssemblyPort(errorHandling, messages))
            {
                value = this.GetAssemblyPort();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>Returns the value of the property <see cref="AssemblyPort"/> if accessable.</summary>
        /// <returns>true if the value could be read, else false</returns>
        public bool TryGetAssemblyPort(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAssemblyPort(out value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Returns the value of the property <see cref="DelegationConnection"/> if accessable.</summary>
        /// <returns>true if the value could be read, else false</returns>
        private bool TryGetDelegationConnection(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (this.CheckGetDelegationConnection(errorHandling, messages))
            {
                value = this.GetDelegationConnection();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>Returns the value of the property <see cref="DelegationConnection"/> if accessable.</summary>
        /// <returns>true if the value could be read, else false</returns>
        public bool TryGetDelegationConnection(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDelegationConnection(out value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>Returns the value of the property <see cref="DelegationPort"/> if accessable.</summary>
        /// <returns>true if the value could be read, else false</returns>
        private bool TryGetDelegationPort(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (this.CheckGetDelegationPort(errorHandling, messages))
            {
                value = this.GetDelegationPort();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        }

        /// <summary>Returns the value of the property <see cref="DelegationPort"/> if accessable.</summary>
        /// <returns>true if the value could be read, else false</returns>
        public bool TryGetDelegationPort(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDelegationPort(out value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>This method sets the property <see cref="AssemblyPort"/> if it is accessible.</summary>
        /// <returns>
        /// <c>true</c> if the operation was successful, otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        private bool TrySetAssemblyPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            // The value is written only after writability and value checks pass. Otherwise the
            // method returns false without a change.
            if (this.CheckSetAssemblyPort(value, errorHandling, messages))
            {
                this.SetAssemblyPort(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>This method sets the property <see cref="AssemblyPort"/> if it is accessible.</summary>
        /// <returns>
        /// <c>true</c> if the operation was successful, otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        public bool TrySetAssemblyPort(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetAssemblyPort(value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>This method sets the property <see cref="DelegationConnection"/> if it is accessible.</summary>
        /// <returns>
        /// <c>true</c> if the operation was successful, otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        private bool TrySetDelegationConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (this.CheckSetDelegationConnection(value, errorHandling, messages))
            {
                this.SetDelegationConnection(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>This method sets the property <see cref="DelegationConnection"/> if it is accessible.</summary>
        /// <returns>
        /// <c>true</c> if the operation was successful, otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        internal bool TrySetDelegationConnection(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetDelegationConnection(value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

        /// <summary>This method sets the property <see cref="DelegationPort"/> if it is accessible.</summary>
        /// <returns>
        /// <c>true</c> if the operation was successful, otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        private bool TrySetDelegationPort(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            if (this.CheckSetDelegationPort(value, errorHandling, messages))
            {
                this.SetDelegationPort(value);
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>This method sets the property <see cref="DelegationPort"/> if it is accessible.</summary>
        /// <returns>
        /// <c>true</c> if the operation was successful, otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentException">The passed object is no legal value.</exception>
        /// <exception cref="EntityReadOnlyException">The entity was read-only.</exception>
        public bool TrySetDelegationPort(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetDelegationPort(value, ErrorHandlingEnum.DoNotThrowExceptionButReturnResult, messages);
        }

    #endregion	
    }
}
