/*
 * Groups the per-instance connections of one interface element. Each
 * InterfaceElementConnectionValue pairs provided elements (inputs) with the other elements
 * (outputs), and also holds separate atomic input and atomic output lists. AddElement places an
 * element in every existing connection that accepts it. When none accepts it, AddElement creates
 * new connections that copy the opposite side of existing ones. AddAtomicElement only fills
 * connections that already exist, so an atomic element is recorded only where some connection
 * already accepts it. The assembly connection is pushed into every connection when it is set and
 * into each connection created later, and the read properties flatten all connections into fresh
 * lists.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using System.Collections.ObjectModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis
{
    /// <summary>
    /// 
    /// This class contains a set of connections for a provided/required interface element. Within different ECU instances/SensorActuatorNodes
    /// an element is connected individually, i.e one InterfaceElementConnectionWrapper is a set of connections between the element instances in all ECU instances/SensorActuatorNodes.
    /// 
    /// </summary>
    public class InterfaceElementConnectionWrapper
    {
        private IInterfaceElementValue delegatedElement;
        private AssemblyConnectionValue assemblyConnection;
        private PortValue targetPort;
        /// <summary>
        /// Live list returned by Connections. AddElement grows it and nothing in this class removes
        /// entries, so RemoveElement and ClearInputsAndOutputs leave emptied connections in place.
        /// </summary>
        private List<InterfaceElementConnectionValue> connections = new List<InterfaceElementConnectionValue>();

        internal InterfaceElementConnectionWrapper()
        {

        }

        /// <summary>
        /// Rebuilds the connection set rather than sharing it: each alive element of the source is
        /// added again through AddElement or AddAtomicElement, so the copy gets its own connection
        /// objects, regrouped by the same acceptance checks.
        /// </summary>
        internal InterfaceElementConnectionWrapper(InterfaceElementConnectionWrapper source)
        {
            this.delegatedElement = source.delegatedElement;
            // Must be set before the loop, because connections created while elements are re-added
            // take their assembly connection from this field.
            this.assemblyConnection = source.assemblyConnection;
            foreach (InterfaceElementConnectionValue connection in source.connections)
            {
                this.CopyInterfaceElementConnection(connection);
            }
        }

        /// <summary>
        /// Non-atomic inputs and outputs are re-added before the atomic ones because
        /// AddAtomicElement only places elements into connections that already exist.
        /// </summary>
        private void CopyInterfaceElementConnection(InterfaceElementConnectionValue currentconnection)
        {
            foreach (IBaseElement input in currentconnection.InputInterfaceElements.AliveTargets)
            {
                this.AddBaseElement(input);
            }

            foreach (IBaseElement output in currentconnection.OutputInterfaceElements.AliveTargets)
            {
                this.AddBaseElement(output);
            }

            foreach (IBaseElement input in currentconnection.AtomicInputInterfaceElements.AliveTargets)
            {
                this.AddAtomicBaseElement(input);
            }

            foreach (IBaseElement output in currentconnection.AtomicOutputInterfaceElements.AliveTargets)
            {
                this.AddAtomicBaseElement(output);
            }
        }

        private void AddBaseElement(IBaseElement baseElement)
        {
            // A hard cast: a target not implementing IInterfaceElementValue throws
            // InvalidCastException, while a null target casts to null and is skipped by the check
            // below.
            IInterfaceElementValue element = (IInterfaceElementValue)baseElement;
            if (element != null)
            {
                this.AddElement(element);
            }
        }

        private void AddAtomicBaseElement(IBaseElement baseElement)
        {
            // Same cast-and-skip handling as AddBaseElement, but routed to the atomic lists.
            IInterfaceElementValue element = (IInterfaceElementValue)baseElement;
            if (element != null)
            {
                this.AddAtomicElement(element);
            }
        }

        /// <summary>
        /// Returns the internal list itself, so changes a caller makes to it affect this wrapper
        /// directly.
        /// </summary>
        public List<InterfaceElementConnectionValue> Connections
        {
            get { return this.connections; }
        }

        /// <summary>
        /// The interface element that corresponds to this wrapper, i.e. the element of the component
        /// </summary>
        /// <remarks>
        /// This element is the delegating base element of all elements in the connections.
        /// </remarks>
        public IInterfaceElementValue DelegatedElement
        {
            get { return this.delegatedElement; }
            set { this.delegatedElement = value; }
        }

        /// <summary>
        /// The set of input elements in all ECU/SensorActuatorNode instances
        /// </summary>
        public IList<IInterfaceElementValue> Inputs
        {
            get
            {
                // A new list is built on every call, so the result is a snapshot. An element held
                // by several connections appears once per connection, and a target not
                // implementing IInterfaceElementValue appears as null through GetAliveTargets.
                List<IInterfaceElementValue> ecuInstanceElements = new List<IInterfaceElementValue>();

                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    ecuInstanceElements.AddRange(this.GetAliveTargets(connection.InputInterfaceElements.AliveTargets));
                }

                return ecuInstanceElements;
            }
        }

        /// <summary>
        /// The set of atomic input elements in all ECU/SensorActuatorNode instances
        /// </summary>
        public IList<IInterfaceElementValue> AtomicInputs
        {
            get
            {
                // Same flattening as Inputs, over the atomic input lists.
                List<IInterfaceElementValue> ecuInstanceElements = new List<IInterfaceElementValue>();

                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    ecuInstanceElements.AddRange(this.GetAliveTargets(connection.AtomicInputInterfaceElements.AliveTargets));
                }

                return ecuInstanceElements;
            }
        }

        /// <summary>
        /// Empties only the non-atomic input and output lists of each connection; the atomic lists,
        /// the connections themselves and the assembly connection remain.
        /// </summary>
        public void ClearInputsAndOutputs()
        {
            foreach (InterfaceElementConnectionValue connection in this.connections)
            {
                connection.InputInterfaceElements.InternalClear();
                connection.OutputInterfaceElements.InternalClear();
            }
        }

        /// <summary>
        /// The set of output elements in all ECU/SensorActuatorNode instances
        /// </summary>
        public IList<IInterfaceElementValue> Outputs
        {
            get
            {
                // Same flattening as Inputs, over the output lists.
                List<IInterfaceElementValue> ecuInstanceElements = new List<IInterfaceElementValue>();

                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    ecuInstanceElements.AddRange(this.GetAliveTargets(connection.OutputInterfaceElements.AliveTargets));
                }

                return ecuInstanceElements;
            }
        }

        /// <summary>
        /// The set of atomic output elements in all ECU/SensorActuatorNode instances
        /// </summary>
        public IList<IInterfaceElementValue> AtomicOutputs
        {
            get
            {
                // Same flattening as Inputs, over the atomic output lists.
                List<IInterfaceElementValue> ecuInstanceElements = new List<IInterfaceElementValue>();

                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    ecuInstanceElements.AddRange(this.GetAliveTargets(connection.AtomicOutputInterfaceElements.AliveTargets));
                }

                return ecuInstanceElements;
            }
        }

        /// <summary>
        /// The assembly connection that connects <see cref="Inputs"/> to <see cref="Outputs"/>
        /// </summary>
        public AssemblyConnectionValue AssemblyConnection
        {
            get { return this.assemblyConnection; }
            // Pushing the value into every existing connection keeps them consistent; connections
            // created afterwards pick it up in CreateNewConnectionForInputElement or
            // CreateNewConnectionForOutputElement.
            set
            {
                this.assemblyConnection = value;
                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    connection.AssemblyConnectionValue = this.assemblyConnection;
                }
            }
        }

        public PortValue TargetPort
        {
            get { return this.targetPort; }
            set { this.targetPort = value; }
        }

        public void AddElement(IInterfaceElementValue element)
        {
            // Records whether an existing connection, or the first connection created for an empty
            // list, took the element; only when it stays false are extra connections created.
            bool elementAdded = false;
            
            // Provided elements go to the input side of connections, all others to the output
            // side.
            if (element.IsProvided)
            {
                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    if (connection.CheckAddInputInterfaceElement(element))
                    {
                        connection.AddInputInterfaceElement(element);
                        elementAdded = true;
                    }
                }

                // The first element into an empty wrapper gets a connection of its own with
                // nothing on the output side.
                if (connections.Count == 0)
                {
                    InterfaceElementConnectionValue newConnection = this.CreateNewConnectionForInputElement(element, null);
                    elementAdded = true;
                    this.connections.Add(newConnection);
                }
                
                // No connection accepted the element, so one new connection is created per
                // existing connection, each copying that connection's outputs and holding the new
                // input.
                if (!elementAdded)
                {
                    // connections to be added.
                    List<InterfaceElementConnectionValue> newConnections = new List<InterfaceElementConnectionValue>();
                    // Receiving ECUs of the connections created so far, used to stop once existing
                    // connections repeat an ECU that is already covered.
                    List<EcuInstanceValue> newConnectionReceiverEcus = new List<EcuInstanceValue>();

                    foreach (InterfaceElementConnectionValue connection in this.connections)
                    {
                        // Ends the loop at the first existing connection whose receiving ECU
                        // already has a new connection. For example, if the new connections built
                        // from C1 and C2 report ECUs A and B, a third existing connection on A
                        // stops the loop and two connections are added.
                        if (connection.ReceivingEcu != null && newConnectionReceiverEcus.Contains(connection.ReceivingEcu))
                        {
                            break;
                        }

                        InterfaceElementConnectionValue newConnection = this.CreateNewConnectionForInputElement(element, connection);
                        newConnections.Add(newConnection);

                        // A new connection with no receiving ECU is kept and then ends the loop,
                        // so at most one such connection is created per call.
                        if (newConnection.ReceivingEcu == null)
                        {
                            break;
                        }

                        newConnectionReceiverEcus.Add(newConnection.ReceivingEcu);
                    }

                    // Appended after the loop because adding to this.connections while it is being
                    // enumerated would throw InvalidOperationException.
                    foreach (InterfaceElementConnectionValue newConnection in newConnections)
                    {
                        this.connections.Add(newConnection);
                    }
                }
            }
            else
            {
                // Mirror of the provided branch using outputs and sending ECUs: accepted outputs
                // join existing connections, otherwise new connections copy the existing inputs.
                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    if (connection.CheckAddOutputInterfaceElement(element))
                    {
                        connection.AddOutputInterfaceElement(element);
                        elementAdded = true;
                    }
                }

                if (connections.Count == 0)
                {
                    InterfaceElementConnectionValue newConnection = this.CreateNewConnectionForOutputElement(element, null);
                    elementAdded = true;
                    this.connections.Add(newConnection);
                }
                
                if (!elementAdded)
                {
                    // connections to be added.
                    List<InterfaceElementConnectionValue> newConnections = new List<InterfaceElementConnectionValue>();
                    List<EcuInstanceValue> newConnectionSenderEcus = new List<EcuInstanceValue>();

                    foreach (InterfaceElementConnectionValue connection in this.connections)
                    {
                        if (connection.SendingEcu != null && newConnectionSenderEcus.Contains(connection.SendingEcu))
                        {
                            break;
                        }

                        InterfaceElementConnectionValue newConnection = this.CreateNewConnectionForOutputElement(element, connection);
                        newConnections.Add(newConnection);

                        if (newConnection.SendingEcu == null)
                        {
                            break;
                        }

                        newConnectionSenderEcus.Add(newConnection.SendingEcu);
                    }

                    foreach (InterfaceElementConnectionValue newConnection in newConnections)
                    {
                        this.connections.Add(newConnection);
                    }
                }
            }
        }

        /// <summary>
        /// Atomic elements never create connections. A provided element goes into the atomic input
        /// list and any other into the atomic output list of each existing connection that accepts
        /// it; if none accepts it, nothing is recorded.
        /// </summary>
        public void AddAtomicElement(IInterfaceElementValue element)
        {
            if (element.IsProvided)
            {
                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    if (connection.CheckAddAtomicInputInterfaceElement(element))
                    {
                        connection.AddAtomicInputInterfaceElement(element);
                    }
                }
            }
            else
            {
                foreach (InterfaceElementConnectionValue connection in this.connections)
                {
                    if (connection.CheckAddAtomicOutputInterfaceElement(element))
                    {
                        connection.AddAtomicOutputInterfaceElement(element);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the element from the matching side of every connection; emptied connections stay
        /// in the list.
        /// </summary>
        public void RemoveElement(IInterfaceElementValue elementToRemove)
        {
            foreach (InterfaceElementConnectionValue connection in this.connections)
            {
                if (elementToRemove.IsProvided)
                {
                    connection.RemoveInputInterfaceElement(elementToRemove);
                }
                else
                {
                    connection.RemoveOutputInterfaceElement(elementToRemove);
                }
            }
        }

        private IEnumerable<IInterfaceElementValue> GetAliveTargets(AliveTargetsWrapperCollection<IBaseElement> aliveTargetsCollection)
        {
            // Uses as rather than a cast, so a target that is not an IInterfaceElementValue
            // becomes a null entry instead of throwing.
            IList<IInterfaceElementValue> clients = new List<IInterfaceElementValue>();
            foreach (IBaseElement client in aliveTargetsCollection)
            {
                clients.Add(client as IInterfaceElementValue);
            }
            return new ReadOnlyCollection<IInterfaceElementValue>(clients);
        }

        /// <summary>
        /// Walks three Owner levels up from the element and returns that owner's Ecu when it is a
        /// SoftwareComponentValue; a null at any level or a different owner type yields null.
        /// </summary>
        private EcuInstanceValue GetEcu(IInterfaceElementValue interfaceElement)
        {
            EcuInstanceValue result = null;

            if (interfaceElement.Owner != null && interfaceElement.Owner.Owner != null)
            {
                var swComponent = interfaceElement.Owner.Owner.Owner as SoftwareComponentValue;

                if (swComponent != null)
                {
                    result = swComponent.Ecu;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a connection that pairs the new output with all inputs of connectionToDuplicate,
        /// or with no inputs when that argument is null. The connection is constructed with a null
        /// argument and takes its assembly connection from this wrapper.
        /// </summary>
        private InterfaceElementConnectionValue CreateNewConnectionForOutputElement(IInterfaceElementValue element, InterfaceElementConnectionValue connectionToDuplicate)
        {
            InterfaceElementConnectionValue newConnection = new InterfaceElementConnectionValue(null);
            newConnection.AssemblyConnectionValue = this.assemblyConnection;

            if (connectionToDuplicate != null)
            {
                foreach (IBaseElement baseElement in connectionToDuplicate.InputInterfaceElements.AliveTargets)
                {
                    IInterfaceElementValue aElement = baseElement as IInterfaceElementValue;

                    newConnection.AddInputInterfaceElement(aElement);
                }
            }

            newConnection.AddOutputInterfaceElement(element);
            return newConnection;
        }

        /// <summary>
        /// Counterpart for inputs: copies the outputs of connectionToDuplicate, then adds the new
        /// input.
        /// </summary>
        private InterfaceElementConnectionValue CreateNewConnectionForInputElement(IInterfaceElementValue element, InterfaceElementConnectionValue connectionToDuplicate)
        {
            InterfaceElementConnectionValue newConnection = new InterfaceElementConnectionValue(null);
            newConnection.AssemblyConnectionValue = this.assemblyConnection;

            if (connectionToDuplicate != null)
            {
                foreach (IBaseElement baseElement in connectionToDuplicate.OutputInterfaceElements.AliveTargets)
                {
                    IInterfaceElementValue aElement = baseElement as IInterfaceElementValue;

                    newConnection.AddOutputInterfaceElement(aElement);
                }
            }

            newConnection.AddInputInterfaceElement(element);
            return newConnection;
        }
    }
}
