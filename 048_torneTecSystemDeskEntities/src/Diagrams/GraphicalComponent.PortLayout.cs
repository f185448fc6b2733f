/*
 * Lays out and maintains the assembly ports drawn on a graphical component node, and copies the
 * node together with its boundary reference and port collection. Port positions are mapped to a
 * single number running around the node's outline: down the left edge, right along the bottom, up
 * the right edge, then left along the top. CalculateFreeAssemblyPortPosition uses that number to
 * find the middle of the widest empty stretch, and CalculateInitialPortPosition turns the number
 * back into a point. LayoutAssemblyPorts instead sorts the component type's ports by class onto
 * the left and right edges and makes the node taller if they need more room. The remaining members
 * check ports for faults, point copied ports at copied parts, read and write colours and ports
 * through the Try accessors, and give a part node a scaled version of its type's diagram
 * appearance.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Base class for all graphical components such as <see cref="GraphicalCompositionComponent"/> and <see cref="GraphicalAtomicSoftwareComponent"/>. It mainly represents the containment hierarchy element of a <see cref="SoftwareComponentPart"/> or <see cref="SoftwareComponentType"/>.
    /// </summary>
    public abstract partial class GraphicalComponent :
        GraphicalNodeElement,
        IBoundaryElementInternal
    {
        /// <summary>
        /// Creates a new node and runs Initialize after the base constructor has finished.
        /// </summary>
        public GraphicalComponent(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Copy constructor. A deep copy duplicates the boundary reference and the port collection
        /// through copyProtocol, and a shallow copy uses ShallowCopy without the protocol. Any
        /// other CopyKind throws ArgumentException before any follow-up step runs.
        /// </summary>
        protected GraphicalComponent(GraphicalComponent source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    boundary = source.boundary.DeepCopy(copyProtocol) as ObjectReference;
                    assemblyPorts = source.assemblyPorts.DeepCopy(copyProtocol) as AssemblyPortCollection;
                    // Primitive values are copied the same way for both kinds; only the follow-up
                    // initialisation call differs between the branches.
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    boundary = source.boundary.ShallowCopy() as ObjectReference;
                    assemblyPorts = source.assemblyPorts.ShallowCopy() as AssemblyPortCollection;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            // Runs once, after whichever branch assigned boundary, so it receives the copied
            // reference and not the source's.
            UpdateOwnerAfterCopy(boundary);
        }

        #region Postponed initialization methods

        /// <summary>
        /// Turns a position on the unrolled outline into a point just inside or outside the node's
        /// edge. For example, with Width 200 and Height 100 the thresholds are 15, 55, 225 and 305,
        /// and flatEdgePosition 100 falls on the bottom edge at (LeftEdge + 40, BottomEdge + 5).
        /// </summary>
        internal PointF CalculateInitialPortPosition(float flatEdgePosition)
        {
            PointF unflatPos = PointF.Empty;
            
            // Each value marks where one edge's usable stretch starts on the outline, after the
            // corner margins. The left stretch starts at 15, and the bottom, right and top
            // stretches follow in turn.
            float rightEdgeBottom = 2 * Size.Height + Size.Width - 105f;
            float bottomEdgeRight = Size.Height + Size.Width - 75f;
            float bottomEdgeLeft = Size.Height - 45f;
            float leftEdgeTop = 15f;

            // The edges are tested from the last one backwards using strict >. A value exactly on
            // a threshold therefore belongs to the earlier edge, and a value of 15 or less matches
            // no edge and returns PointF.Empty.
            if (flatEdgePosition > rightEdgeBottom)
            {
                // The top edge runs from right to left: the further the value is past
                // rightEdgeBottom, the further left of RightEdge the point lies.
                unflatPos = new PointF(RightEdge - (flatEdgePosition - rightEdgeBottom) - 5f, TopEdge + 5f);
            }
            else if (flatEdgePosition > bottomEdgeRight)
            {
                // The right edge runs upward, so the value is subtracted from BottomEdge.
                unflatPos = new PointF(RightEdge - 5f, BottomEdge - (flatEdgePosition - bottomEdgeRight) + 5f);
            }
            else if (flatEdgePosition > bottomEdgeLeft)
            {
                unflatPos = new PointF(LeftEdge + flatEdgePosition - bottomEdgeLeft - 5f, BottomEdge + 5f);
            }
            else if (flatEdgePosition > leftEdgeTop)
            {
                unflatPos = new PointF(LeftEdge + 5f, TopEdge + flatEdgePosition - leftEdgeTop - 5f);
            }
            return unflatPos;
        }

        /// <summary>
        /// Chooses the spot for a new port: the middle of the largest free stretch of the outline,
        /// converted to a point.
        /// </summary>
        internal PointF CalculateInitialPortPosition()
        {

            float flatEdgePosition = 0f;

            flatEdgePosition = CalculateFreeAssemblyPortPosition();

            return CalculateInitialPortPosition(flatEdgePosition);
        }

        /// <summary>
        /// Collects the outline positions of the visible ports, sorts them, and returns the
        /// midpoint of the widest gap between neighbours, including the gaps at the start and end
        /// of the outline. The default of 15 survives only if no gap is larger than -1.
        /// </summary>
        private float CalculateFreeAssemblyPortPosition()
        {
            float pos = 15f;
            float currentflatPosition = 0;
            float lastFlatPortPosition = 0;
            float lastDifferenceToNext = 0;
            float difference = -1;
            List<float> portPositionsList = new List<float>();

            foreach (GraphicalAssemblyPort graphAssemblyPort in AssemblyPorts)
            {
                // Hidden ports take up no outline space. A position of 0 or less is also dropped,
                // which covers ports whose alignment is not one of the four sides.
                if (graphAssemblyPort.Visible)
                {
                    currentflatPosition = CalculateFlatPortPosition(graphAssemblyPort);
                    if (currentflatPosition > 0) portPositionsList.Add(currentflatPosition);
                }
            }
            portPositionsList.Sort();
            foreach (float currentflatPositionFromList in portPositionsList)
            {
                // The first gap is measured from 0. Because the comparison is a strict >, the
                // earlier of two equal gaps wins.
                lastDifferenceToNext = currentflatPositionFromList - lastFlatPortPosition;

                if (lastDifferenceToNext > difference)
                {
                    difference = lastDifferenceToNext;
                    pos = lastFlatPortPosition + difference / 2;
                }
                lastFlatPortPosition = currentflatPositionFromList;
            }
            // This is the closing gap from the last port to the end of the outline, whose length
            // is 2W+2H-120. For a 200x100 node with no visible ports it is the only gap (480), so
            // pos is 240. With ports at 100 and 300 the gaps are 100, 200 and 180, so pos is 200.
            lastDifferenceToNext = 2 * Size.Width + 2 * Size.Height - 120f - lastFlatPortPosition;

            if (lastDifferenceToNext > difference)
            {
                pos = lastFlatPortPosition + lastDifferenceToNext / 2;
            }

            return pos;
        }

        /// <summary>
        /// Converts a placed port back to a value on the same outline, measured at the centre of
        /// the port along its edge (half its size). An alignment that is not one of the four sides
        /// gives 0.
        /// </summary>
        private float CalculateFlatPortPosition(GraphicalAssemblyPort graphicalAssemblyPort)
        {
            float flatPosition = 0;

            switch (graphicalAssemblyPort.Alignment)
            {
                case PortAlignment.Left:
                    // The "- -15f" adds 15, which lines the left edge up with the leftEdgeTop
                    // offset used for the reverse mapping.
                    flatPosition = graphicalAssemblyPort.Position.Y - TopEdge + graphicalAssemblyPort.Size.Height / 2 -
                        -15f;
                    break;
                case PortAlignment.Bottom:
                    flatPosition = graphicalAssemblyPort.Position.X - LeftEdge;
                    flatPosition += Size.Height - 45f
                        + graphicalAssemblyPort.Size.Width / 2;
                    break;
                case PortAlignment.Right:
                    // The right side is measured upward from BottomEdge and the top side leftward
                    // from RightEdge, so the value keeps rising all the way round.
                    flatPosition = -(graphicalAssemblyPort.Position.Y - BottomEdge);
                    flatPosition += Size.Height + Size.Width - 75f
                        - graphicalAssemblyPort.Size.Height / 2;
                    break;
                case PortAlignment.Top:
                    flatPosition = -(graphicalAssemblyPort.Position.X - RightEdge);
                    flatPosition += 2 * Size.Height + Size.Width - 105f
                        - graphicalAssemblyPort.Size.Width / 2;
                    break;
                default:
                    break;
            }
            return flatPosition;
        }
        /// <summary>
        /// Places every port of the underlying component type: input-like classes go on the left
        /// edge and output-like classes on the right. Each class group occupies consecutive slots,
        /// non-empty groups are separated by one empty slot, and each port gets the fraction
        /// slot/total of its edge.
        /// </summary>
        internal void LayoutAssemblyPorts()
        {
            SoftwareComponentType sct = null;

            // The referenced type is used first, with the type of the referenced part as a
            // fallback. If neither resolves, nothing is laid out.
            if (SoftwareComponentType.CheckGetTarget())
            {
                sct = SoftwareComponentTypeTarget;
            }
            if (sct == null)
            {
                if (SoftwareComponentPart.CheckGetTarget())
                {
                    if (SoftwareComponentPartTarget != null) sct = SoftwareComponentPartTarget.SoftwareComponentEntityType;
                }
            }

            if (sct != null)
            {
                GraphicalAssemblyPort graphAssemblyPort = null;
                List<AssemblyPortPart> multiClients = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multiReceivers = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multiServers = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multiPorts = new List<AssemblyPortPart>();
                List<AssemblyPortPart> sendReceivePorts = new List<AssemblyPortPart>();
                List<AssemblyPortPart> clientServerPorts = new List<AssemblyPortPart>();
                List<AssemblyPortPart> clients = new List<AssemblyPortPart>();
                List<AssemblyPortPart> receivers = new List<AssemblyPortPart>();
                List<AssemblyPortPart> servers = new List<AssemblyPortPart>();
                List<AssemblyPortPart> ports = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multimodeSwitchReceivers = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multimodeSwitchSenders = new List<AssemblyPortPart>();
                List<AssemblyPortPart> senders = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multimodeSwitches = new List<AssemblyPortPart>();
                List<AssemblyPortPart> modeSwitchReceivers = new List<AssemblyPortPart>();
                List<AssemblyPortPart> multiSenders = new List<AssemblyPortPart>();
                List<AssemblyPortPart> modeSwitchSenders = new List<AssemblyPortPart>();
                List<AssemblyPortPart> modeSwitches = new List<AssemblyPortPart>();
                int distribute1 = 0;
                int distribute2 = 0;

                //To support partvalues
                if (SoftwareComponentPart.CheckGetTarget() && SoftwareComponentPartTarget != null)
                {
                    // Resolves the type again, this time with the part taking priority, so a node
                    // that references both takes its ports from the part's type.
                    sct = SoftwareComponentPartTarget.SoftwareComponentEntityType;
                }
                else if (SoftwareComponentType.CheckGetTarget() && SoftwareComponentTypeTarget != null)
                {
                    sct = SoftwareComponentTypeTarget;
                }

                // Sorts the ports by PortClass. Classes without a case here are not put in any
                // list, so this method never moves those ports.
                foreach (AssemblyPortPart port in sct.AssemblyPorts)
                {
                    switch (port.PortClass)
                    {
                        case PortClassEnum.Client: clients.Add(port); break;
                        case PortClassEnum.MultiClient: multiClients.Add(port); break;
                        case PortClassEnum.SinglePort: ports.Add(port); break;
                        case PortClassEnum.MultiPort: multiPorts.Add(port); break;
                        case PortClassEnum.Receiver: receivers.Add(port); break;
                        case PortClassEnum.MultiReceiver: multiReceivers.Add(port); break;
                        case PortClassEnum.ModeSwitchReceiver: modeSwitchReceivers.Add(port); break;
                        case PortClassEnum.MultiModeSwitchReceiver: multimodeSwitchReceivers.Add(port); break;
                        case PortClassEnum.Sender: senders.Add(port); break;
                        case PortClassEnum.MultiSender: multiSenders.Add(port); break;
                        case PortClassEnum.ModeSwitchSender: modeSwitchSenders.Add(port); break;
                        case PortClassEnum.MultiModeSwitchSender: multimodeSwitchSenders.Add(port); break;
                        case PortClassEnum.Server: servers.Add(port); break;
                        case PortClassEnum.MultiServer: multiServers.Add(port); break;
                        case PortClassEnum.ClientServer: clientServerPorts.Add(port); break;
                        case PortClassEnum.SenderReceiver: sendReceivePorts.Add(port); break;
                        case PortClassEnum.ModeSwitch: modeSwitches.Add(port); break;
                    }
                }

                // Counts the left-edge slots: one per port, plus one separator per non-empty
                // group. For example, 2 receivers and 1 client give 2+1 + 1+1 = 5.
                int lh = multiReceivers.Count + (multiReceivers.Count > 0 ? 1 : 0)
                    + receivers.Count + (receivers.Count > 0 ? 1 : 0)
                    + multimodeSwitchReceivers.Count + (multimodeSwitchReceivers.Count > 0 ? 1 : 0)
                    + modeSwitchReceivers.Count + (modeSwitchReceivers.Count > 0 ? 1 : 0)
                    + multiClients.Count + (multiClients.Count > 0 ? 1 : 0)
                    + clients.Count + (clients.Count > 0 ? 1 : 0)
                    + multiPorts.Count + (multiPorts.Count > 0 ? 1 : 0) + ports.Count;
                // Counts the right-edge slots in the same way: senders, servers, mode-switch
                // senders, client-server and sender-receiver groups each add a separator, and mode
                // switches add only their own ports.
                int rh = multiSenders.Count + (multiSenders.Count > 0 ? 1 : 0)
                    + senders.Count + (senders.Count > 0 ? 1 : 0)
                    + multimodeSwitchSenders.Count + (multimodeSwitchSenders.Count > 0 ? 1 : 0)
                    + modeSwitchSenders.Count + (modeSwitchSenders.Count > 0 ? 1 : 0)
                    + multiServers.Count + (multiServers.Count > 0 ? 1 : 0)
                    + servers.Count + (servers.Count > 0 ? 1 : 0)
                    + clientServerPorts.Count + (clientServerPorts.Count > 0 ? 1 : 0)
                    + sendReceivePorts.Count + (sendReceivePorts.Count > 0 ? 1 : 0)
                    + modeSwitches.Count;
                int neededHeight = Math.Max(lh, rh);
                // Allows 40 units of height for each slot on the fuller edge; 5 slots require 200.
                // The height only ever grows here and never shrinks.
                float neededWidth = neededHeight * 2 * 20f;
                if (Size.Height < neededWidth) Size = new SizeF(Size.Width, neededWidth);
                if (Diagram is GraphicalCompositionTypeDiagram)
                {
                    // On a composition type diagram, a node with ports on both edges is given a
                    // fixed width of 100, while its height is kept.
                    if ((lh > 0) && (rh > 0))
                    {
                        Size = new SizeF(100f, Size.Height);
                    }
                }

                // The left-edge placement order is multi-receivers, receivers, multi-clients,
                // clients, multi mode-switch receivers, mode-switch receivers, ports, then
                // multi-ports. With the example counts, the receivers get 0 and 20, and after the
                // separator the client gets slot 3, which is 60.
                distribute1 = 0;
                foreach (AssemblyPortPart apart in multiReceivers)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    // The value passed is 100 × slot / lh, so it runs from 0 up to just below 100.
                    // lh is at least 1 whenever this loop body runs.
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                // Leaves one empty slot after this group only if the group had ports, matching the
                // +1 terms added to lh.
                distribute1 += (multiReceivers.Count > 0 ? 1 : 0);

                foreach (AssemblyPortPart apart in receivers)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                distribute1 += (receivers.Count > 0 ? 1 : 0);

                //Client is not placed on th top because it may needs more space
                foreach (AssemblyPortPart apart in multiClients)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                distribute1 += (multiClients.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in clients)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                distribute1 += (clients.Count > 0 ? 1 : 0);

                foreach (AssemblyPortPart apart in multimodeSwitchReceivers)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                distribute1 += (multimodeSwitchReceivers.Count > 0 ? 1 : 0);

                foreach (AssemblyPortPart apart in modeSwitchReceivers)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                distribute1 += (modeSwitchReceivers.Count > 0 ? 1 : 0);
                // The lh count gives ports no separator of its own, but one is added after them
                // here. The separator counted with multiPorts in lh makes up for it, so the slots
                // used never exceed lh.
                foreach (AssemblyPortPart apart in ports)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }
                distribute1 += (ports.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in multiPorts)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Left, 100f * distribute1 / lh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute1++;
                }

                // The right edge keeps its own slot counter, starting again at 0 and divided by
                // rh, with the same separator rule as the left edge.
                distribute2 = 0;
                foreach (AssemblyPortPart apart in multiSenders)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (multiSenders.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in senders)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (senders.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in multiServers)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (multiServers.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in servers)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (servers.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in multimodeSwitchSenders)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (multimodeSwitchSenders.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in modeSwitchSenders)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (modeSwitchSenders.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in clientServerPorts)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (clientServerPorts.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in sendReceivePorts)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
                distribute2 += (sendReceivePorts.Count > 0 ? 1 : 0);
                foreach (AssemblyPortPart apart in modeSwitches)
                {
                    graphAssemblyPort = AssemblyPorts.FindAssemblyPort(apart);
                    graphAssemblyPort.SetEdgePosition(PortAlignment.Right, 100f * distribute2 / rh);
                    graphAssemblyPort.LayoutInterfaces(50);
                    distribute2++;
                }
            }
        }
        /// <summary>
        /// Returns true as soon as any port is faulty itself or reports a faulty interface, and
        /// false for a node with no ports.
        /// </summary>
        internal bool ContainsFaultyAssemblyPorts()
        {
            foreach (GraphicalAssemblyPort port in AssemblyPorts)
            {
                if (port.IsFaulty) return true;
                if (port.ContainsFaultyInterfaces()) return true;
            }
            return false;
        }

        /// <summary>
        /// After a copy, points each port at the copied version of its part, looked up in
        /// copyProtocol, and then does the same for that port's interfaces. copyProtocol must not
        /// be null.
        /// </summary>
        internal bool UpdatePartReferences(ICopyProtocol copyProtocol)
        {
            DoAssert.IfArgumentNull(copyProtocol, "copyProtocol");

            foreach (GraphicalAssemblyPort graphicalAssemblyPort in this.AssemblyPorts)
            {
                if (graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget()
                    && graphicalAssemblyPort.AssemblyPortPartTarget != null
                    && copyProtocol.Contains(graphicalAssemblyPort.AssemblyPortPartTarget))
                {
                    // remove old and insert new reference
                    graphicalAssemblyPort.AssemblyPortPart.Update(
                        ObjectReference.CreateTemporaryReference(copyProtocol[graphicalAssemblyPort.AssemblyPortPartTarget] as IIdentifiable));

                    // recursive call for the interfaces of this assembly port
                    if (graphicalAssemblyPort.UpdatePartReferences(copyProtocol) == false) return false;
                }
                else
                {
                    // Stops at the first port whose part cannot be resolved or is missing from the
                    // protocol. Ports handled before it keep their new references.
                    return false;
                }
            }

            // This is also the result for a node that has no assembly ports.
            return true;
        }

        #endregion

        /// <summary>
        /// Returns the ports read with GUI error handling, while AssemblyPorts below uses the
        /// default handling.
        /// </summary>
        [Category("Content")]
        public IReadOnlyAssemblyPortCollection AssemblyPortsGui
        {
            get
            {
                IReadOnlyAssemblyPortCollection _;
                // The success flag from TryGetAssemblyPorts is ignored, and the out value is
                // returned either way.
                TryGetAssemblyPorts(out _, ErrorHandlingEnum.Gui);
                return _;
            }
        }

        [Category("Debug")]
        public IReadOnlyAssemblyPortCollection AssemblyPorts
        {
            get
            {
                IReadOnlyAssemblyPortCollection _;
                TryGetAssemblyPorts(out _);
                return _;
            }
        }

        /// <summary>
        /// Accepts a colour only when it is fully opaque (alpha 255). The error-handling arguments
        /// are not looked at.
        /// </summary>
        internal bool InternalCheckSetBackgroundColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return value.A == 255;
        }

        [Category("Debug")]
        public Color BackgroundColor
        {
            get
            {
                Color _;
                TryGetBackgroundColor(out _);
                return _;
            }
            set
            {
                // Writes with ThrowException handling, so a rejected value raises an exception
                // instead of failing silently.
                TrySetBackgroundColor(value, ErrorHandlingEnum.ThrowException);
            }
        }

        #region Boundary

        /// <summary>
        /// Reports an access-denied message when the represented component's type, or its part, is
        /// marked as relevant to a library. The method returns false once any read or check fails.
        /// </summary>
        internal bool CheckLibraryRelevance(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool method = true;

            // The && chain short-circuits: if the component value or its flag cannot be read, the
            // rest is skipped and method stays false.
            method = method && CheckGetSoftwareComponentValue(errorHandling, messages) && SoftwareComponentValue.CheckGetIsTypeLibraryRelevant(errorHandling, messages);
            if (method && SoftwareComponentValue.IsTypeLibraryRelevant)
            {
                // The message result is and-ed into method, so this check can turn the final
                // answer false.
                method &= DoErrorHandlingMethodCheck(string.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, SoftwareComponentValue), errorHandling, messages);
            }

            // The part check runs only if the type check left method true.
            method = method && this.CheckGetSoftwareComponentValue(errorHandling, messages) && SoftwareComponentValue.CheckGetIsPartLibraryRelevant(errorHandling, messages);
            if (method && SoftwareComponentValue.IsPartLibraryRelevant)
            {
                method &= DoErrorHandlingMethodCheck(string.Format(DiagramsResources.EntityPartAccessDeniedErrorProviderString, SoftwareComponentValue), errorHandling, messages);
            }


            return method;
        }

        #endregion

        #region Node operations

        /// <summary>
        /// Makes a part node look like the node of its type in that type's own component diagram:
        /// same colours, a scaled-down size, and ports on the same sides at scaled offsets. Nothing
        /// changes unless the whole chain, from part to type to diagram to node, is present.
        /// </summary>
        internal void UseTypeAppearance()
        {
            if (SoftwareComponentPart.CheckGetTarget() && SoftwareComponentPartTarget != null)
            {
                if (SoftwareComponentPartTarget.SoftwareComponentEntityType != null)
                {
                    if (SoftwareComponentPartTarget.SoftwareComponentEntityType.ComponentTypeDiagram != null)
                    {
                        if (SoftwareComponentPartTarget.SoftwareComponentEntityType.ComponentTypeDiagram.Component != null)
                        {
                            GraphicalComponent graphicalComponent = SoftwareComponentPartTarget.SoftwareComponentEntityType.ComponentTypeDiagram.Component;
                            GraphicalAssemblyPort graphAssemblyPort = null;

                            #region Node appearance

                            // The colours are copied by their ARGB value. The BackgroundColor
                            // setter throws if it rejects the value.
                            this.BackgroundColor = Color.FromArgb(graphicalComponent.BackgroundColor.ToArgb());
                            this.LineColor = Color.FromArgb(graphicalComponent.LineColor.ToArgb());

                            const float resizeWidth = 0.5f;
                            const float resizeHeigth = 0.3125f;
                            // The node is scaled to half the width and 0.3125 of the height; for
                            // example, a 200x320 type node becomes 100x100. The size is set before
                            // the ports are placed, so the bottom and right edges below use the
                            // new size.
                            this.Size = new SizeF(graphicalComponent.Size.Width * resizeWidth, graphicalComponent.Size.Height * resizeHeigth);

                            float tempxpos;
                            PointF newpos;

                            // Goes through the ports of the type's node; each one is matched to
                            // this node's port that references the same assembly port part.
                            foreach (GraphicalAssemblyPort graphAssemblyPortType in graphicalComponent.AssemblyPorts)
                            {
                                if (graphAssemblyPortType.AssemblyPortPart.CheckGetTarget() && graphAssemblyPortType.AssemblyPortPartTarget != null)
                                {
                                    graphAssemblyPort = this.AssemblyPorts.FindAssemblyPort(graphAssemblyPortType.AssemblyPortPartTarget);
                                    graphAssemblyPort.Color = Color.FromArgb(graphAssemblyPortType.Color.ToArgb());

                                    // Calculate the new port positions
                                    switch (graphAssemblyPortType.Alignment)
                                    {
                                        // Each port keeps the side it had on the type node. Its
                                        // offset from the type node's origin is scaled by the
                                        // matching factor; for example, a top port 80 units in
                                        // lands 40 units in here.
                                        case PortAlignment.Bottom:
                                            tempxpos = graphAssemblyPortType.Position.X - graphicalComponent.Position.X;
                                            newpos = new PointF(this.Position.X + tempxpos * resizeWidth, this.Position.Y + this.Size.Height);
                                            break;
                                        case PortAlignment.Left:
                                            tempxpos = graphAssemblyPortType.Position.Y - graphicalComponent.Position.Y;
                                            newpos = new PointF(this.Position.X, this.Position.Y + tempxpos * resizeHeigth);
                                            break;
                                        case PortAlignment.Right:
                                            tempxpos = graphAssemblyPortType.Position.Y - graphicalComponent.Position.Y;
                                            newpos = new PointF(this.Position.X + this.Size.Width, this.Position.Y + tempxpos * resizeHeigth);
                                            break;
                                        case PortAlignment.Top:
                                            tempxpos = graphAssemblyPortType.Position.X - graphicalComponent.Position.X;
                                            newpos = new PointF(this.Position.X + tempxpos * resizeWidth, this.Position.Y);
                                            break;
                                        default:
                                            // A port with an alignment other than the four sides
                                            // keeps its current position.
                                            newpos = graphAssemblyPort.Position;
                                            break;
                                    }
                                    graphAssemblyPort.Position = newpos;
                                }
                            }

                            #endregion
                        }
                    }
                }
            }
        }

        #endregion Node operations
    }
}
