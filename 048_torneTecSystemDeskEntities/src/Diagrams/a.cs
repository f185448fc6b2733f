/*
 * Records which kinds of diagram element occur in a selection or diagram as a bit mask of
 * DiagramElements flags held in one int. Add(object) classifies a graphical object by its runtime
 * type, and for interfaces and interface elements by the part it targets, then ORs the matching
 * flag into the mask. The Contains, ContainsOnly, IsSubsetOf and Intersects queries then compare
 * masks bit by bit. A static constructor builds shared prebuilt subsets such as component or
 * interface kinds, and implicit conversions to and from int let sets and raw masks be mixed in
 * these comparisons. A separate comparer ranks graphical objects by kind for sorting, and a second
 * namespace declares exception types derived from BaseException for diagram operations.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System;

namespace torneTec.SystemDesk.Entities.Diagrams {
    /// <summary>
    /// A set of diagram element kinds in which each DiagramElements flag is one bit of a single
    /// int, so set operations reduce to bitwise AND and OR on that int.
    /// </summary>
    public class DiagramElementSet {

        private static DiagramElementSet diagramElementSet;
        /// <summary>
        /// Subset for hidable diagram elements names.
        /// </summary>
        private static DiagramElementSet hidableNamesDiagramElementsSubset;
        /// <summary>
        /// Subset for software components.
        /// </summary>
        private static DiagramElementSet softwareComponentsSubset;
        /// <summary>
        /// Subset for all interfaces.
        /// </summary>
        private static DiagramElementSet interfacesSubset;
        /// <summary>
        /// Subset for sender receiver interfaces.
        /// </summary>
        private static DiagramElementSet senderReceiverInterfacesSubset;
        /// <summary>
        /// Subset for client server interfaces.
        /// </summary>
        private static DiagramElementSet clientServerInterfacesSubset;
        /// <summary>
        /// Subset for mode switch interfaces.
        /// </summary>
        private static DiagramElementSet modeSwitchInterfacesSubset;
        /// <summary>
        /// Subset for interface elements.
        /// </summary>
        private static DiagramElementSet interfaceElementsSubset;
        /// <summary>
        /// Subset for interface elements of sender receiver interface.
        /// </summary>
        private static DiagramElementSet senderReceiverInterfaceElementsSubset;

        /// <summary>
        /// Subset for boundaries, free text and text notes, filled in the static constructor like
        /// the other subsets.
        /// </summary>
        private static DiagramElementSet additionalDiagramElements;

        /// <summary>
        /// Subset for assembly and delegation connections.
        /// </summary>
        private static DiagramElementSet connectionsSubset;


        /// <summary>
        /// Bit mask of the kinds held by this set; 0 means the set is empty, and bits are only ever
        /// added, never cleared.
        /// </summary>
        private int containsElements = 0;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so every
        /// subset property below already returns a filled set.
        /// </summary>
        static DiagramElementSet() {
            diagramElementSet = new DiagramElementSet();
            hidableNamesDiagramElementsSubset = new DiagramElementSet();
            softwareComponentsSubset = new DiagramElementSet();
            interfacesSubset = new DiagramElementSet();
            senderReceiverInterfacesSubset = new DiagramElementSet();
            clientServerInterfacesSubset = new DiagramElementSet();
            modeSwitchInterfacesSubset = new DiagramElementSet();
            interfaceElementsSubset = new DiagramElementSet();
            senderReceiverInterfaceElementsSubset = new DiagramElementSet();
            additionalDiagramElements = new DiagramElementSet();
            connectionsSubset = new DiagramElementSet();

            // Each Add ORs a combined flag value into the mask, so one call with several flags is
            // the same as one call per flag.
            softwareComponentsSubset.Add( DiagramElements.AtomicSoftwareComponent | DiagramElements.Composition
                                        | DiagramElements.Adapter | DiagramElements.Selector );
            interfacesSubset.Add( DiagramElements.SenderInterface | DiagramElements.ReceiverInterface
                                | DiagramElements.ClientInterface | DiagramElements.ServerInterface
                                | DiagramElements.ModeSenderInterface | DiagramElements.ModeReceiverInterface);
            senderReceiverInterfacesSubset.Add( DiagramElements.SenderInterface | DiagramElements.ReceiverInterface );
            clientServerInterfacesSubset.Add( DiagramElements.ClientInterface | DiagramElements.ServerInterface );
            modeSwitchInterfacesSubset.Add( DiagramElements.ModeSenderInterface | DiagramElements.ModeReceiverInterface );
            interfaceElementsSubset.Add( DiagramElements.DataElement | DiagramElements.EventMessage 
                                        | DiagramElements.Operation | DiagramElements.ModeDeclarationGroup );
            senderReceiverInterfaceElementsSubset.Add( DiagramElements.DataElement | DiagramElements.EventMessage );
            // Hidable names cover three of the four component kinds (Selector is left out) plus
            // assembly ports.
            hidableNamesDiagramElementsSubset.Add( DiagramElements.AtomicSoftwareComponent 
                                                   | DiagramElements.Composition | DiagramElements.Adapter
                                                   | DiagramElements.AssemblyPort );
            additionalDiagramElements.Add( DiagramElements.Boundary | DiagramElements.Text
                                          | DiagramElements.TextNote );
            connectionsSubset.Add( DiagramElements.AssemblyConnection | DiagramElements.DelegationConnection );

        }

        /// <summary>
        /// These properties return the shared instances themselves, so calling Add on a returned
        /// subset changes it for every later caller.
        /// </summary>
        public static DiagramElementSet HidableNamesDiagramElementsSubset => hidableNamesDiagramElementsSubset;

        public static DiagramElementSet SoftwareComponentsSubset => softwareComponentsSubset;

        public static DiagramElementSet InterfacesSubset => interfacesSubset;

        public static DiagramElementSet SenderReceiverInterfacesSubset => senderReceiverInterfacesSubset;

        public static DiagramElementSet ClientServerInterfacesSubset => clientServerInterfacesSubset;

        public static DiagramElementSet ModeSwitchInterfacesSubset => modeSwitchInterfacesSubset;

        public static DiagramElementSet InterfaceElementsSubset => interfaceElementsSubset;

        public static DiagramElementSet SenderReceiverInterfaceElementsSubset => senderReceiverInterfaceElementsSubset;

        public static DiagramElementSet AdditionalDiagramElements => additionalDiagramElements;

        public static DiagramElementSet ConnectionsSubset => connectionsSubset;

        /// <summary>
        /// Starts with an empty mask of 0.
        /// </summary>
        public DiagramElementSet () {
        }

        /// <summary>
        /// Used by the implicit conversion from int; stores the mask exactly as given, without
        /// checking it against the defined flags.
        /// </summary>
        private DiagramElementSet (int containsElements) {
            this.containsElements = containsElements;
        }

        /// <summary>
        /// Seeds the set with one flag or several flags combined with OR.
        /// </summary>
        public DiagramElementSet ( DiagramElements diagramElements ) {
            Add (diagramElements);
        }


        /// <summary>
        /// Maps an object to one flag by testing its type in order; the first matching test wins,
        /// so a type that passes several tests gets the earliest flag.
        /// </summary>
        public void Add (object obj) {
            if (obj is IGraphicalComponentDiagram) {
                Add (DiagramElements.ComponentDiagram);
            } else if (obj is GraphicalAtomicComponent || obj is GraphicalElementInDiagramContext&&((GraphicalElementInDiagramContext)obj).GraphicalElement is GraphicalAtomicComponent) {
                Add (DiagramElements.AtomicSoftwareComponent);
            } else if (obj is GraphicalComposition|| obj is GraphicalElementInDiagramContext&&((GraphicalElementInDiagramContext)obj).GraphicalElement is GraphicalComposition) {
                Add (DiagramElements.Composition);
            } else if (obj is GraphicalAdapter || obj is GraphicalElementInDiagramContext&&((GraphicalElementInDiagramContext)obj).GraphicalElement is GraphicalAdapter) {
                Add (DiagramElements.Adapter);
            } else if (obj is GraphicalSelector || obj is GraphicalElementInDiagramContext&&((GraphicalElementInDiagramContext)obj).GraphicalElement is GraphicalSelector) {
                Add (DiagramElements.Selector);
            } else if (obj is GraphicalAssemblyPort) {
                Add (DiagramElements.AssemblyPort);
            } else if (obj is GraphicalDelegationPort) {
                Add (DiagramElements.DelegationPort);
            } else if (obj is GraphicalAssemblyConnection) {
                Add (DiagramElements.AssemblyConnection);
            } else if (obj is GraphicalDelegationConnection) {
                Add (DiagramElements.DelegationConnection);
            } else if (obj is GraphicalSenderReceiverInterface ) {
                GraphicalSenderReceiverInterface sr = (GraphicalSenderReceiverInterface) obj;
                // Nothing is added unless the interface has a part and CheckGetTarget on it
                // returns true; if the target is not a SenderReceiverInterfacePart, the object
                // adds no flag at all, not even ForeignElement.
                if( sr.InterfacePart != null && sr.InterfacePart.CheckGetTarget() ) {
                    SenderReceiverInterfacePart srpart = sr.InterfacePartTarget as SenderReceiverInterfacePart;
                    if (srpart != null) {
                        // Provided maps to SenderInterface and Required to ReceiverInterface; any
                        // other mode adds nothing.
                        if (srpart.InterfaceMode == InterfaceClass.Provided) {
                            Add(DiagramElements.SenderInterface);
                        } else if (srpart.InterfaceMode == InterfaceClass.Required) {
                            Add(DiagramElements.ReceiverInterface);
                        }
                    }
                }                
            } else if (obj is GraphicalClientServerInterface) {
                GraphicalClientServerInterface cs = (GraphicalClientServerInterface) obj;
                if( cs.InterfacePart != null && cs.InterfacePart.CheckGetTarget() ) {
                    ClientServerInterfacePart csPart = cs.InterfacePartTarget as ClientServerInterfacePart;
                    if (csPart != null) {
                        // Provided maps to ServerInterface and Required to ClientInterface, the
                        // reverse naming of the sender/receiver case.
                        if (csPart.InterfaceMode == InterfaceClass.Provided) {
                            Add(DiagramElements.ServerInterface);
                        } else if (csPart.InterfaceMode == InterfaceClass.Required) {
                            Add(DiagramElements.ClientInterface);
                        }
                    }
                }
            } else if (obj is GraphicalModeSwitchInterface) {
                GraphicalModeSwitchInterface modesw = (GraphicalModeSwitchInterface) obj;
                if( modesw.InterfacePart != null && modesw.InterfacePart.CheckGetTarget() ) {
                    ModeSwitchInterfacePart modePart = modesw.InterfacePartTarget as ModeSwitchInterfacePart;
                    if (modePart != null) {
                        // Provided maps to ModeSenderInterface and Required to
                        // ModeReceiverInterface; any other mode adds nothing.
                        if (modePart.InterfaceMode == InterfaceClass.Provided) {
                            Add(DiagramElements.ModeSenderInterface);
                        } else if (modePart.InterfaceMode == InterfaceClass.Required) {
                            Add(DiagramElements.ModeReceiverInterface);
                        }
                    }
                }
            } else if (obj is GraphicalInterfaceElement) {
                GraphicalInterfaceElement interfaceElement = (GraphicalInterfaceElement) obj;
                // The target is tried as DataElementPart, EventMessagePart, OperationPart and
                // ModeDeclarationGroupPart in that order; the first cast that succeeds picks the
                // flag, and a target of any other type adds nothing.
                if( interfaceElement.InterfaceElementPart != null &&  interfaceElement.InterfaceElementPart.CheckGetTarget() ) {
                    DataElementPart dtelpart = interfaceElement.InterfaceElementPartTarget as DataElementPart;
                    if (dtelpart != null) {
                        Add(DiagramElements.DataElement);
                    } else {
                        EventMessagePart evntmsspart = interfaceElement.InterfaceElementPartTarget as EventMessagePart;
                        if (evntmsspart != null) {
                            Add(DiagramElements.EventMessage);
                        } else {
                            OperationPart opPart = interfaceElement.InterfaceElementPartTarget as OperationPart;
                            if (opPart != null) {
                                Add(DiagramElements.Operation);
                            } else {
                                ModeDeclarationGroupPart mdgPart = interfaceElement.InterfaceElementPartTarget as ModeDeclarationGroupPart;
                                if (mdgPart != null) {
                                    Add(DiagramElements.ModeDeclarationGroup);
                                }
                            }
                        }
                    }
                }
            } else if (obj is GraphicalBoundary) {
                Add(DiagramElements.Boundary);
            } else if (obj is GraphicalTextNotice) {
                Add(DiagramElements.TextNote);
            } else if (obj is GraphicalDiagramNotice) {
                Add(DiagramElements.DiagramNote);
            } else if (obj is GraphicalText) {
                Add(DiagramElements.Text);
            } else {
                // Any object matching no test above, including null (every is-test fails on null),
                // is recorded as ForeignElement.
                Add(DiagramElements.ForeignElement);
            }
        }

        /// <summary>
        /// OR makes adding idempotent: adding a flag already present leaves the mask unchanged.
        /// </summary>
        public void Add(DiagramElements diagramElement) {
            int dgrmElement = (int) diagramElement;
            containsElements |= dgrmElement;
        }

        /// <summary>
        /// True only when every bit of the argument is present. With a mask of 0b0110, an argument
        /// of 0b0100 gives 0b0100 and returns true, while 0b0101 gives 0b0100 and returns false; an
        /// argument of 0 always returns true.
        /// </summary>
        public bool Contains(DiagramElements diagramElement) {
            int dgrmElement = (int) diagramElement;
            int existingDgrmElement = (containsElements & dgrmElement);
            if ((existingDgrmElement) == dgrmElement) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Exact equality: a set holding one extra kind returns false, and an empty set returns
        /// true only for an argument whose value is 0.
        /// </summary>
        public bool ContainsOnly(DiagramElements diagramElement) {
            if (containsElements == (int) diagramElement) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The argument is converted through the implicit int operator, so a null set counts as 0
        /// and only an empty set matches it.
        /// </summary>
        public bool ContainsOnly (DiagramElementSet diagramElementSet) {
            if(containsElements == (int) diagramElementSet) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Same bit test as Contains(DiagramElements); a null argument converts to 0, so the result
        /// is then true for any set.
        /// </summary>
        public bool Contains (DiagramElementSet diagramElementSet) {
            int dgrmElementSet = (int) diagramElementSet;
            int existingDgrmElementSet = (containsElements & dgrmElementSet);
            if(existingDgrmElementSet == dgrmElementSet) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// True when this set has no bit outside the argument. With a mask of 0b0011, an argument
        /// of 0b0111 ORs to 0b0111 and returns true, while 0b0101 ORs to 0b0111 and returns false.
        /// An empty set is a subset of every set, and a non-empty set is never a subset of null.
        /// </summary>
        public bool IsSubsetOf (DiagramElementSet diagramElementSet) {
            int dgrmElementSet = (int) diagramElementSet;
            int existingDgrmElementSet = (containsElements | dgrmElementSet);
            if (existingDgrmElementSet == dgrmElementSet) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// True when at least one bit is shared, so any flag in common is enough; a null or empty
        /// argument gives an AND of 0 and returns false.
        /// </summary>
        public bool Intersects (DiagramElementSet diagramElementSet) {
            int dgrmElementSet = (int) diagramElementSet;
            int existingDgrmElementSet = (containsElements & dgrmElementSet);
            if (existingDgrmElementSet > 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// True only before any flag has been added, since bits are never removed.
        /// </summary>
        public bool IsEmpty () {
            if (containsElements == 0) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The temporary set is turned into an int by the implicit operator, and the test is a
        /// numeric comparison against the ForeignElement value rather than a bit test, so its
        /// result depends on where that flag's value lies relative to the whole mask.
        /// </summary>
        public bool ContainsForeignElements () {
            DiagramElementSet dgrmElementSet = new DiagramElementSet (DiagramElements.ForeignElement);
            if (containsElements >= dgrmElementSet ) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// A null set converts to 0, which the queries above then treat as the empty set.
        /// </summary>
        public static implicit operator int ( DiagramElementSet diagramElementSet ) {
            if (diagramElementSet == null) {
                return 0;
            }
            return diagramElementSet.containsElements;
        }

        /// <summary>
        /// Builds a fresh set for each conversion, so changing the result never affects the int it
        /// came from or any other set.
        /// </summary>
        public static implicit operator DiagramElementSet ( int containsElements ) {
            return new DiagramElementSet (containsElements);
        }
    }


    /// <summary>
    /// Orders graphical objects by kind only, for example so that boundaries sort before components
    /// and connections; objects of the same kind compare as equal.
    /// </summary>
    internal class DiagramObjectComparer : IComparer<IIdentifiable> {
        #region IComparer Members

        /// <summary>
        /// If either argument is null the result is 0, so null is treated as equal to every object.
        /// </summary>
        public int Compare(IIdentifiable objA, IIdentifiable objB) {
            int result = 0;
            if (objA != null && objB != null) {
                // The rank difference gives the sign: a boundary (1) against a connection (4)
                // yields -3, so the boundary sorts first. Ranks lie between -1 and 5, so the
                // subtraction cannot overflow.
                result = TypeValue(objA) - TypeValue(objB);
            }
            return result;
        }

        private int TypeValue(IIdentifiable element) {
            // Kinds not listed keep -1 and so sort before boundaries. The tests run in order, so
            // an object that passes more than one test gets the earliest rank.
            int e = -1;
            if(element is GraphicalBoundary) {
                e = 1;
            } else if(element is GraphicalComponent) {
                e = 2;
            } else if(element is GraphicalDelegationPort) {
                e = 3;
            } else if(element is GraphicalConnection) {
                e = 4;
            } else if(element is GraphicalTextNotice) {
                e = 5;
            }
            return e;
        }
        #endregion
    }
}
namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions {
    /// <summary>
    /// Exception class for a diagram boundary.
    /// </summary>
    public class BoundaryException : BaseException {
        /// <summary>
        /// Constructor for Boundary exception.
        /// </summary>
        public BoundaryException(string message) : base(message) {
        }
    }

    /// <summary>
    /// Exception class for diagram copy.
    /// </summary>
    public class DiagramCopyException : BaseException {
        /// <summary>
        /// Constructor for diagram copy exception.
        /// </summary>
        public DiagramCopyException(string message) : base(message) {
        }
    }

    /// <summary>
    /// Exception class for insertion of an element twice in the same diagram/drawing board.
    /// </summary>
    [Serializable]
    public class ElementAlreadyInDiagramException : BaseException {
        /// <summary>
        /// ElementAlreadyInDiagram exception constructor.
        /// </summary>
        public ElementAlreadyInDiagramException(string message) : base(message) {
        }
    }

    /// <summary>
    /// Entity synchronization exception class.
    /// </summary>
    public class EntitySychronizationException : BaseException {
        /// <summary>
        /// EntitySynchronization exception constructor.
        /// </summary>
        public EntitySychronizationException(string message) : base(message) {
        }
    }

    /// <summary>
    /// Exception class for update of the part references of graphical composites.
    /// </summary>
    public class UpdatePartReferencesException : BaseException {
        /// <summary>
        /// UpdatePartReferencesException constructor.
        /// </summary>
        public UpdatePartReferencesException(string message) : base(message) {
        }
    }
}
