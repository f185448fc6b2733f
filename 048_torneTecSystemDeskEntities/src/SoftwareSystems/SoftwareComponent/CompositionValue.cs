/*
 * Value-space model of a composition component. It owns four typed collections (adapter, selector,
 * atomic and nested composition values) mirrored from its CompositionPart, unites them in
 * ComponentValues, and keeps value diagrams plus references to its type's diagrams in a diagram
 * union. Construction runs in stages: Initialize creates empty collections, InternalInitialize
 * ties them to the part's lists, and InitializeSubsettedRolls registers them in the unions. The
 * part-based constructor fills the lists at once, while the loading path does the wiring in
 * InitializeByORMapper. Port and interface-element lookups follow delegation and assembly
 * connections of the part into and out of the child values; sort flags, Check and Try accessors,
 * and deep and shallow copies complete the type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.Linq;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Defines a class of the "value space" for the concept "CompositionValue".
    /// </summary>
    [NotificationDelegation("CompositionEntityPart", "SoftwareComponentEntityPart")]
    [Serializable]
    public partial class CompositionValue : SoftwareComponentValue, ICompositionValue, IEntityValue
    {
        /// <summary>
        /// Creates a value for a part with its owning composition. The three steps below must run
        /// in this order, because each needs what the step before has set up.
        /// </summary>
        public CompositionValue(CompositionPart entityPart, CompositionValue owner)
            : base(entityPart, owner)
        {
            // Creates the collections, ties them to the part and registers the unions. For the
            // exact type, it also makes the value persistent.
            InitializeByConstructor();
            // Builds one child value per entry in each of the part's four lists that passes its
            // check.
            InitializeChildCollections(entityPart);
            // Listeners are attached last, so filling the lists above raises neither
            // InternalStructureChanged nor the data-connection refresh.
            UpdateInternalStructureChangedListeners();
        }

        /// <summary>
        /// Loading path: it only creates the empty collections. Ties to the part, union
        /// registration and listeners follow in InitializeByORMapper.
        /// </summary>
        public CompositionValue(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Protected copy constructor
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="copyKind">Specifies the kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol used for deep copying.</param>
        protected CompositionValue(CompositionValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string errorMessage;

            switch (copyKind)
            {
                // Deep copy routes every child collection through the protocol, so a collection
                // already copied in this run is reused. The default diagram reference is not
                // copied; it starts empty on the copy.
                case CopyKind.DeepCopy:
                    graphicalCompositionTypeDiagramReferences = source.graphicalCompositionTypeDiagramReferences.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagramReferenceList;
                    compositionValues = source.compositionValues.DeepCopy(copyProtocol) as CompositionValueCollection;
                    adapterValues = source.adapterValues.DeepCopy(copyProtocol) as AdapterValueCollection;
                    selectorValues = source.selectorValues.DeepCopy(copyProtocol) as SelectorValueCollection;
                    atomicSoftwareComponentValues = source.atomicSoftwareComponentValues.DeepCopy(copyProtocol) as AtomicSoftwareComponentValueCollection;
                    componentValues = source.componentValues.DeepCopy(copyProtocol) as UnionEntityList<SoftwareComponentValue>;
                    compositionValueDiagrams = source.compositionValueDiagrams.DeepCopy(copyProtocol) as GraphicalCompositionValueDiagramList;
                    compositionDiagrams = source.compositionDiagrams.DeepCopy(copyProtocol) as CompositionDiagramCollection;
                    defaultDiagram = new ObjectReference(null, typeof(GraphicalCompositionTypeDiagram));
                    InitializePrimitivesForCopy(source);
                    break;

                // Shallow copy takes a shallow copy of every collection and of the default diagram
                // reference itself.
                case CopyKind.ShallowCopy:
                    graphicalCompositionTypeDiagramReferences = source.graphicalCompositionTypeDiagramReferences.ShallowCopy() as GraphicalCompositionTypeDiagramReferenceList;
                    compositionValues = source.compositionValues.ShallowCopy() as CompositionValueCollection;
                    adapterValues = source.adapterValues.ShallowCopy() as AdapterValueCollection;
                    selectorValues = source.selectorValues.ShallowCopy() as SelectorValueCollection;
                    atomicSoftwareComponentValues = source.atomicSoftwareComponentValues.ShallowCopy() as AtomicSoftwareComponentValueCollection;
                    componentValues = source.componentValues.ShallowCopy() as UnionEntityList<SoftwareComponentValue>;
                    compositionValueDiagrams = source.compositionValueDiagrams.ShallowCopy() as GraphicalCompositionValueDiagramList;
                    compositionDiagrams = source.compositionDiagrams.ShallowCopy() as CompositionDiagramCollection;
                    defaultDiagram = source.defaultDiagram.ShallowCopy() as ObjectReference;
                    InitializePrimitivesForCopy(source);
                    break;

                default:
                    errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(errorMessage);
            }

            // These calls make this copy the owner of its copied typed collections and the
            // composition of its diagram union. The other lists keep whatever their own copy
            // constructors gave them.
            adapterValues.UpdateOwnerValueAfterCopy(this);
            selectorValues.UpdateOwnerValueAfterCopy(this);
            atomicSoftwareComponentValues.UpdateOwnerValueAfterCopy(this);
            compositionValues.UpdateOwnerValueAfterCopy(this);
            compositionDiagrams.UpdateCompositionAfterCopy(this);
        }

        public static Image DefaultEntityIcon
        {
            // Static icon shared by all compositions, taken from CompositionInformation.
            get { return CompositionInformation.DefaultIcon.Value; }
        }

        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The sort flags are copied from the source before the base update runs.
            InitializePrimitivesForCopy((CompositionValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Fills each typed collection from the matching part list. A list whose check fails stays
        /// empty. Only the part-based constructor calls this.
        /// </summary>
        private void InitializeChildCollections(CompositionPart entityPart)
        {
            if (entityPart.CheckGetAdapterSoftwareComponents())
            {
                adapterValues.CreateValueList(entityPart.AdapterSoftwareComponents);
            }
            if (entityPart.CheckGetSelectorSoftwareComponents())
            {
                selectorValues.CreateValueList(entityPart.SelectorSoftwareComponents);
            }
            if (entityPart.CheckGetAtomicSoftwareComponents())
            {
                atomicSoftwareComponentValues.CreateValueList(entityPart.AtomicSoftwareComponents);
            }
            if (entityPart.CheckGetCompositions())
            {
                compositionValues.CreateValueList(entityPart.Compositions);
            }
        }

        protected override void UpdateEntityTypeCollections()
        {
            base.UpdateEntityTypeCollections();
            // After the base refresh, the child lists are rebuilt from the current part target,
            // with createNewListContent set to true.
            if (CheckGetEntityPart() && EntityPart != null && EntityPart.CheckGetTarget())
            {
                InternalUpdateEntityPart((CompositionPart)EntityPartTarget, true);
            }
            // IsFaulty is announced without marking the entity dirty.
            NotifyPropertyChanged("IsFaulty", NotifyPropertyChangedSetsIsDirty.no);
        }

        /// <summary>
        /// Creates every owned collection empty, with this as owner or context, and an empty
        /// default-diagram reference. Nothing is registered or subscribed yet; the initialisation
        /// paths do that next.
        /// </summary>
        private void Initialize()
        {
            adapterValues = new AdapterValueCollection(this);
            selectorValues = new SelectorValueCollection(this);
            atomicSoftwareComponentValues = new AtomicSoftwareComponentValueCollection(this);
            compositionValues = new CompositionValueCollection(this);
            componentValues = new UnionEntityList<SoftwareComponentValue>();
            compositionValueDiagrams = new GraphicalCompositionValueDiagramList(this);
            compositionDiagrams = new CompositionDiagramCollection(this);
            graphicalCompositionTypeDiagramReferences = new GraphicalCompositionTypeDiagramReferenceList(this);
            defaultDiagram = new ObjectReference(null,typeof(GraphicalCompositionTypeDiagram));
        }
        
        /// <summary>
        /// Each call adds handlers and none removes them. The part-based constructor and
        /// InitializeByORMapper each call it once.
        /// </summary>
        private void UpdateInternalStructureChangedListeners()
        {
            // Changes to the atomic, adapter and composition value lists raise
            // InternalStructureChanged, and each also triggers DataConnectionsRelevantDataChanged
            // through the handlers below.
            AtomicSoftwareComponentValues.ListChanged += InternalStructureChanged;
            AdapterValues.ListChanged += InternalStructureChanged;
            CompositionValues.ListChanged += InternalStructureChanged;

            AtomicSoftwareComponentValues.ListChanged += (sender, e) => DataConnectionsRelevantDataChanged();
            AdapterValues.ListChanged += (sender, e) => DataConnectionsRelevantDataChanged();
            CompositionValues.ListChanged += (sender, e) => DataConnectionsRelevantDataChanged();
        }

        private void InternalInitialize()
        {
            // If the part reference is unavailable or its target is not a CompositionPart,
            // compositionPart stays null, and InternalUpdateEntityPart then clears all four lists.
            CompositionPart compositionPart = null;
            if (CheckGetCompositionEntityPart())
            {
                CompositionEntityPart.TryTargetAs(out compositionPart);
            }
            // With false, the contents are not rebuilt here; only change handlers are attached to
            // the part's lists.
            InternalUpdateEntityPart(compositionPart, false);
            // The type diagrams join the diagram union only when the part target exposes them.
            if(CheckGetCompositionTypeDiagrams())
            {
                compositionDiagrams.RegisterEntityList(CompositionTypeDiagrams);
            }

            // The reference list starts mirroring the type's diagram list. It does nothing if no
            // type can be resolved.
            graphicalCompositionTypeDiagramReferences.SetListChangedEventHandler();

            // The persisted sort flags are applied to the live lists.
            adapterValues.EnsureDefaultSorting = areAdapterSoftwareComponentsSorted;
            atomicSoftwareComponentValues.EnsureDefaultSorting = areAtomicSoftwareComponentsSorted;
            graphicalCompositionTypeDiagramReferences.EnsureDefaultSorting = areCompositionTypeDiagramsSorted;
            compositionValueDiagrams.EnsureDefaultSorting = areCompositionValueDiagramsSorted;
            compositionValues.EnsureDefaultSorting = areCompositionsSorted;
            selectorValues.EnsureDefaultSorting = areSelectorSoftwareComponentsSorted;
            // Restores the default value diagram through the DefaultDiagram setter. The setter
            // adds the diagram if it is missing and writes the choice back through
            // SetDefaultCompositionDiagram.
            if (defaultDiagram != null && defaultDiagram.CheckGetTarget())
            {
                CompositionValueDiagrams.DefaultDiagram = defaultDiagram.GetTargetAs<GraphicalCompositionValueDiagram>();
            }
        }

        /// <summary>
        /// Called from GraphicalCompositionValueDiagramList.SetInternalDefaultDiagram. It updates
        /// the persisted reference and notifies without setting the dirty flag.
        /// </summary>
        internal void SetDefaultCompositionDiagram(GraphicalCompositionValueDiagram diagram)
        {
            defaultDiagram.Update(diagram);
            NotifyPropertyChanged("DefaultDiagram", NotifyPropertyChangedSetsIsDirty.no);
        }

        public override void Delete()
        {
            // Detaches the reference list from the type's diagram list before the base delete
            // runs, so later changes there no longer reach this value.
            graphicalCompositionTypeDiagramReferences.RemoveListChangedEventHandler();
            base.Delete();
        }

        private void UpdateCompositionTypeDiagramReferences(CompositionPart compositionPart)
        {
            // The references are rebuilt from scratch.
            graphicalCompositionTypeDiagramReferences.Clear();
            CompositionType compositionType;
            // The type, its existence and its diagram list are checked in turn, the last in
            // ReturnFalse mode. If any check fails, no references are added.
            if (compositionPart.TryGetCompositionEntityType(out compositionType) && compositionType != null && compositionType.CheckGetCompositionDiagrams(ErrorHandlingEnum.ReturnFalse))
            {
                foreach (GraphicalCompositionTypeDiagram compositionTypeDiagram in compositionType.CompositionDiagrams)
                {
                    // The list was just cleared, so this test only keeps one reference per type
                    // diagram. The search may also prune empty references.
                    if (!graphicalCompositionTypeDiagramReferences.ReferencesGraphicalCompositionTypeDiagram(compositionTypeDiagram))
                    {
                        graphicalCompositionTypeDiagramReferences.AddCompositionTypeDiagramReference(compositionTypeDiagram);
                    }
                }
            }
            // Iterates a snapshot of EList so references can be removed from the live list inside
            // the loop. References whose diagram check fails are dropped.
            List<GraphicalCompositionTypeDiagramReference> referencesToDelete = new List<GraphicalCompositionTypeDiagramReference>(graphicalCompositionTypeDiagramReferences.EList);
            foreach (GraphicalCompositionTypeDiagramReference graphicalCompositionTypeDiagramReference in referencesToDelete)
            {
                if (!graphicalCompositionTypeDiagramReference.CheckGetGraphicalCompositionTypeDiagram())
                {
                    graphicalCompositionTypeDiagramReferences.Remove(graphicalCompositionTypeDiagramReference);
                }
            }
        }

        private void InternalUpdateEntityPart(CompositionPart newCompositionPart, bool createNewListContent)
        {
            // The same pattern repeats for each of the four lists. With a part and an accessible
            // list, it either rebuilds or only subscribes; otherwise the list is cleared.
            if (newCompositionPart != null && newCompositionPart.CheckGetAdapterSoftwareComponents())
            {
                // With true, the contents are rebuilt from the part's list; with false, only a
                // change handler is attached to it.
                if (createNewListContent)
                {
                    adapterValues.UpdateReflectedCollection(newCompositionPart.AdapterSoftwareComponents);
                }
                else
                {
                    adapterValues.SetListChangedEventHandler(newCompositionPart.AdapterSoftwareComponents);
                }
            }
            else
            {
                // No part, or no accessible adapter list: the reflected adapter values are
                // cleared.
                adapterValues.Clear();
            }

            if (newCompositionPart != null && newCompositionPart.CheckGetSelectorSoftwareComponents())
            {
                if (createNewListContent)
                {
                    selectorValues.UpdateReflectedCollection(newCompositionPart.SelectorSoftwareComponents);
                }
                else
                {
                    selectorValues.SetListChangedEventHandler(newCompositionPart.SelectorSoftwareComponents);
                }
            }
            else
            {
                // Same rule as for the adapter values.
                selectorValues.Clear();
            }

            if (newCompositionPart != null && newCompositionPart.CheckGetAtomicSoftwareComponents())
            {
                if (createNewListContent)
                {
                    atomicSoftwareComponentValues.UpdateReflectedCollection(newCompositionPart.AtomicSoftwareComponents);
                }
                else
                {
                    atomicSoftwareComponentValues.SetListChangedEventHandler(newCompositionPart.AtomicSoftwareComponents);
                }
            }
            else
            {
                // Same rule for atomic values.
                atomicSoftwareComponentValues.Clear();
            }

            if (newCompositionPart != null && newCompositionPart.CheckGetCompositions())
            {
                if (createNewListContent)
                {
                    compositionValues.UpdateReflectedCollection(newCompositionPart.Compositions);
                }
                else
                {
                    compositionValues.SetListChangedEventHandler(newCompositionPart.Compositions);
                }
            }
            else
            {
                // Same rule for nested composition values.
                compositionValues.Clear();
            }

            if (newCompositionPart != null && newCompositionPart.CheckGetDelegationConnections())
            {
                // Changes to the delegation connections trigger the data-connection refresh. Each
                // call adds another handler.
                newCompositionPart.DelegationConnections.ListChanged += ((sender, e) => DataConnectionsRelevantDataChanged());
            }

            if (newCompositionPart != null && newCompositionPart.CheckGetAssemblyConnections())
            {
                // The same holds for the assembly connections.
                newCompositionPart.AssemblyConnections.ListChanged += ((sender, e) => DataConnectionsRelevantDataChanged());
            }

            if (newCompositionPart != null)
            {
                // The type diagram references are rebuilt for any non-null part, whatever the
                // value of createNewListContent.
                UpdateCompositionTypeDiagramReferences(newCompositionPart);
            }
        }

        protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled)
        {
            // A part that is not a CompositionPart becomes null and clears the four lists. The
            // part is synced before the base update runs.
            InternalUpdateEntityPart(newEntityPart as CompositionPart, entityTypeEnabled);
            base.UpdateEntityType(newEntityPart, entityTypeEnabled);
            // Once a target exists, the type diagrams are registered in the diagram union and the
            // reference list subscribes again.
            if (CompositionEntityPart != null && CompositionEntityPart.CheckGetTarget())
            {
                CompositionDiagrams.RegisterEntityList(CompositionTypeDiagrams);
                GraphicalCompositionTypeDiagramReferences.SetListChangedEventHandler();
            }
        }

        /// <summary>
        /// For a delegation port of this composition, returns the child ports reached through the
        /// delegation connections of its virtual delegation part, in connection order. Example: two
        /// connections give two ports.
        /// </summary>
        public List<PortValue> GetInternalConnectedPorts(PortValue port)
        {
            List<PortValue> portList = new List<PortValue>();
            NamedObjectReference virtualDelegationPortPart = port.VirtualDelegationPortPart;
            CompositionPart compositionPart = CompositionEntityPartTarget;
            IEnumerable<DelegationConnection> delegationConnections = compositionPart.GetDelegationConnections(virtualDelegationPortPart, false);

            foreach (DelegationConnection connection in delegationConnections)
            {
                // The assembly end on the far side from the virtual port. Its component is looked
                // up among this composition's children, and then its port on that child.
                var otherAssemblyEnd = connection.GetAssemblyConnectionEnd(virtualDelegationPortPart);
                SoftwareComponentValue connectedComponent = GetComponent(otherAssemblyEnd.SoftwareComponent);
                // A connection that leads to no child component, or to no port on it, is checked
                // with DoAssert.IfArgumentNull and the message 'Port is not connected'.
                DoAssert.IfArgumentNull(connectedComponent, "componentValue (Port is not connected)");
                PortValue componentPort = connectedComponent.GetPort(otherAssemblyEnd.Port);
                DoAssert.IfArgumentNull(componentPort, "portValue (Port is not connected)");
                portList.Add(componentPort);
            }
            return portList;
        }

        private bool IsComponentIncluded(SoftwareComponentValue component)
        {
            // A null component counts as not included.
            return (component != null && ComponentValues.Contains(component));
        }

        /// <summary>
        /// Finds the interface elements next to ownInterfaceElement along a connection chain.
        /// lastInterfaceElement gives the direction of travel, so the search does not step back
        /// towards where it came from.
        /// </summary>
        public override List<InterfaceElementValue> GetNextConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement, InterfaceElementValue lastInterfaceElement)
        {
            List<InterfaceElementValue> interfaceValueList = new List<InterfaceElementValue>();

            // The directed search needs a previous element and a parent composition. Otherwise the
            // else branch collects both the internal and the external neighbours.
            if (lastInterfaceElement != null && SoftwareComponentParentValue != null)
            {
                PortValue ownPort = ownInterfaceElement.PortParentValue;
                PortValue lastPort = lastInterfaceElement.PortParentValue;
                // The previous element came from inside when its port's component is one of this
                // composition's children.
                bool isInternalInterface = IsComponentIncluded(lastPort.PortParentValue);
                //ownInterfaceElement is connected internally with lastInterfaceElement,                
                //so check if ownInterfaceElement is also connected externally 
                if (isInternalInterface)
                {
                    // The search continues outward only if the last port has a delegation
                    // connection in this composition's part.
                    if (CompositionEntityPartTarget.GetDelegationConnections(lastPort.PortEntityPart, lastPort.PortParentValue.SoftwareComponentEntityPart, false).Count > 0)
                    {
                        interfaceValueList.AddRange(GetNextExternalConnectedInterfaceElements(ownInterfaceElement));
                    }                 
                }
                else
                {
                    // Otherwise the search came from outside, so the parent composition's part is
                    // asked about the previous port's connections.
                    CompositionPart compositionPartParrent = SoftwareComponentParentValue.CompositionEntityPartTarget;
                    //ownInterfaceElement is connected externally with lastInterfaceElement,
                    //check internal which interfaces are connected with the same port delegation port
                    if (compositionPartParrent.GetAssemblyConnections(lastPort.PortEntityPart, lastPort.PortParentValue.SoftwareComponentEntityPart, false).Count > 0)
                    {
                        // If the previous port is tied by an assembly connection in the parent,
                        // the search continues inward. The next test is used only when the first
                        // one finds nothing.
                        interfaceValueList.AddRange(GetNextInternalConnectedInterfaceElements(ownInterfaceElement));
                    }
                    //internal delegation: continue internal search
                    else if(compositionPartParrent.GetDelegationConnections(ownPort.PortEntityPart, SoftwareComponentEntityPart, false).Count > 0)
                    {
                        interfaceValueList.AddRange(GetNextInternalConnectedInterfaceElements(ownInterfaceElement));
                    }
                }
            }
            else
            {                
                // With no direction, both sides are collected, internal neighbours first.
                interfaceValueList.AddRange(GetNextInternalConnectedInterfaceElements(ownInterfaceElement));
                interfaceValueList.AddRange(GetNextExternalConnectedInterfaceElements(ownInterfaceElement));
            }

            return interfaceValueList;
        }

        /// <summary>
        /// For each delegation connection of the port's virtual delegation part, follows the second
        /// assembly end to a child port. From that port it takes the interface element compatible
        /// with the own one, giving one element per connection.
        /// </summary>
        public override List<InterfaceElementValue> GetNextInternalConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement)
        {
            List<InterfaceElementValue> interfaceValueList = new List<InterfaceElementValue>();
            PortValue virtualDelegationPort = ownInterfaceElement.PortParentValue;
            NamedObjectReference virtualDelegationPortPart = virtualDelegationPort.VirtualDelegationPortPart;

            CompositionPart compositionPart = CompositionEntityPartTarget;
            IEnumerable<DelegationConnection> delegationConnections = compositionPart.GetDelegationConnections(virtualDelegationPortPart, false);

            foreach (DelegationConnection connection in delegationConnections)
            {
                var otherAssemblyEnd = connection.SecondAssemblyEnd;
                SoftwareComponentValue connectedComponent = GetComponent(otherAssemblyEnd.SoftwareComponent);
                DoAssert.IfArgumentNull(connectedComponent, "componentValue (Port is not connected)");
                PortValue componentPort = connectedComponent.GetPort(otherAssemblyEnd.Port);
                DoAssert.IfArgumentNull(componentPort, "portValue (Port is not connected)");
                interfaceValueList.Add(componentPort.GetCompatibleInterfaceElement(ownInterfaceElement));
            }

            return interfaceValueList;
        }

        public SoftwareComponentValue GetComponent(NamedObjectReference componentPart)
        {
            // A null part reference fails the assert. Otherwise a linear search compares the
            // reference with each child's part using Equals and returns the first match, or null.
            DoAssert.IfArgumentNull(componentPart, "componentPart");
            foreach(SoftwareComponentValue componentValue in ComponentValues)
            {
                if (componentPart.Equals(componentValue.SoftwareComponentEntityPart))
                {
                    return componentValue;
                }
            }
            return null;
        }

        public override EntityImageDictionary EntityImages
        {
            // Adds all composition icons to the base set.
            get { return base.EntityImages.AddRange(CompositionInformation.AllIcons); }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return CompositionInformation.DefaultIcon; }
        }

        internal override void InternalGetAllPorts(PortUsageKind kind, List<PortValue> ports)
        {
            // Descends first: the ports of every child component are appended before the base call
            // adds this composition's own ports.
            foreach (SoftwareComponentValue component in ComponentValues)
            {
                component.InternalGetAllPorts(kind, ports);
            }
            base.InternalGetAllPorts(kind, ports);
        }

        internal override void FindAllInterfaceOfType(Interface.InterfaceType interfaceType, IList<Interface.InterfaceValue> resultList)
        {
            // Same order as for ports: children are searched first, then the base adds this
            // composition's interfaces.
            foreach (SoftwareComponentValue component in ComponentValues)
            {
                component.FindAllInterfaceOfType(interfaceType, resultList);
            }
            base.FindAllInterfaceOfType(interfaceType, resultList);
        }

        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            // A composition owned directly by a SoftwareSystem takes the system's default image as
            // the base for its actual image.
            if (CheckGetOwner() && Owner is SoftwareSystem)
            {
                return base.DefaultImageToActualImage(((SoftwareSystem)Owner).DefaultImageInformation);
            }
            else
            {
                return base.DefaultImageToActualImage(defaultImage);
            }
        }

        internal override void UpdateDiagramms(EntityPart rootPart, ICopyProtocol protocol)
        {
            // Recurses into every child value first.
            foreach (SoftwareComponentValue ownedValue in ComponentValues)
            {
                ownedValue.UpdateDiagramms(rootPart, protocol);
            }
            // Each value diagram gives up its library link relative to rootPart.
            foreach (GraphicalCompositionValueDiagram valueDiagram in CompositionValueDiagrams)
            {
                valueDiagram.DisableLibraryLink(rootPart, protocol);
            }            
            // Only the value whose part is the root part changes its type diagram references.
            if (EntityPart.EqualsTarget(rootPart))
            {                      
                GraphicalCompositionTypeDiagramReferences.Clear();
                // Outside any library context, each type diagram becomes an owned value diagram,
                // since the cleared references are not rebuilt there. Inside a library context,
                // the references are rebuilt from rootPart.
                if (!IsPartLibraryRelevant && !IsTypeLibraryRelevant)
                {
                    foreach (GraphicalCompositionTypeDiagram compositionTypeDiagram in CompositionTypeDiagrams)
                    {
                        CompositionValueDiagrams.Add(new GraphicalCompositionValueDiagram(compositionTypeDiagram, this, true));
                    }
                }
                else
                {
                    UpdateCompositionTypeDiagramReferences((CompositionPart)rootPart);
                }
            }
        }

        /// <summary>
        /// Collects the values of the enabled kinds that are not shown in a composition diagram.
        /// The two include flags choose which diagram kinds count.
        /// </summary>
        public List<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue> GetElementsWithoutCompositionDiagram(ViewConceptElementSet viewConceptElements, bool deepSearch, bool includeCompositionValueDiagrams, bool includeCompositionTypeDiagrams)
        {
            List<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue> valueList = new List<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue>();
            // Values includes ComponentValues through the union registered in
            // InitializeSubsettedRolls. Each value is tested against every enabled kind.
            foreach (EntityValue value in Values)
            {
                if (viewConceptElements.Contains(ViewConceptElements.AtomicSoftwareComponent))
                {
                    if (value is AtomicSoftwareComponentValue && !((AtomicSoftwareComponentValue)value).IsShownInCompositionDiagram(includeCompositionValueDiagrams, includeCompositionTypeDiagrams))
                    {
                        valueList.Add((SoftwareSystemEntityValue)(AtomicSoftwareComponentValue)value);
                    }
                }

                if (viewConceptElements.Contains(ViewConceptElements.Composition))
                {
                    if (value is CompositionValue)
                    {
                        if (!((CompositionValue)value).IsShownInCompositionDiagram(includeCompositionValueDiagrams, includeCompositionTypeDiagrams))
                        {
                            valueList.Add((SoftwareSystemEntityValue)(CompositionValue)value);
                        }
                        // With deepSearch, nested compositions are searched even when the nested
                        // composition itself is shown in a diagram.
                        if (deepSearch)
                        {
                            valueList.AddRange(((CompositionValue)value).GetElementsWithoutCompositionDiagram(viewConceptElements, deepSearch, includeCompositionValueDiagrams, includeCompositionTypeDiagrams));
                        }
                    }
                }

                if (viewConceptElements.Contains(ViewConceptElements.Adapter))
                {
                    if (value is AdapterSoftwareComponentValue && !((AdapterSoftwareComponentValue)value).IsShownInCompositionDiagram(includeCompositionValueDiagrams, includeCompositionTypeDiagrams))
                    {
                        valueList.Add((SoftwareSystemEntityValue)(AdapterSoftwareComponentValue)value);
                    }
                }

                if (viewConceptElements.Contains(ViewConceptElements.Selector))
                {
                    if (value is SelectorSoftwareComponentValue && !((SelectorSoftwareComponentValue)value).IsShownInCompositionDiagram(includeCompositionValueDiagrams, includeCompositionTypeDiagrams)) 
                    {
                        valueList.Add((SoftwareSystemEntityValue)(SelectorSoftwareComponentValue)value);
                    }
                }

                if (viewConceptElements.Contains(ViewConceptElements.DelegationPort))
                {
                    // Ports in Values are included only when DelegationPort is enabled.
                    if (value is PortValue && !((PortValue)value).IsShownInCompositionDiagram(includeCompositionValueDiagrams, includeCompositionTypeDiagrams))
                    {
                        valueList.Add((SoftwareSystemEntityValue)((PortValue)value));
                    }
                }
            }
            return valueList;
        }
        #region Overriden properties
        /// <summary>
        /// Retrieves the qualified name of the component.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // A composition owned directly by a SoftwareSystem shows the system's qualified
                // name in place of its own.
                if (Owner is SoftwareSystem)
                {
                    return (Owner as SoftwareSystem).VisibleQualifiedName;
                }
                return QualifiedName;
            }
        }

        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Such a composition is not browsable itself; GetVisibleEntity hands out the
                // owning system instead.
                if (Owner is SoftwareSystem)
                {
                    return false;
                }
                return base.IsBrowsableEntity;
            }
        }

        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            // The owning SoftwareSystem is the entity shown for this composition.
            if (Owner is SoftwareSystem)
            {
                return Owner as SoftwareSystem;
            }
            return base.GetVisibleEntity();
        }

        #endregion

        #region customizing of sortable entities

        public override bool AreChildsSortable(System.Type type)
        {
            // A null type and the seven listed child types are sortable. PortValue is listed here,
            // but AreChildsSorted and SetChildsSorted leave its state to the base.
            if (type == null
                || type.Equals(typeof(AdapterSoftwareComponentValue))
                || type.Equals(typeof(AtomicSoftwareComponentValue))
                || type.Equals(typeof(GraphicalCompositionTypeDiagramReference))
                || type.Equals(typeof(GraphicalCompositionValueDiagram))
                || type.Equals(typeof(CompositionValue))
                || type.Equals(typeof(SelectorSoftwareComponentValue))
                || type.Equals(typeof(PortValue)))
            {
                return true;
            }
            else
            {
                return base.AreChildsSortable(type);
            }
        }

        public override bool AreChildsSorted(System.Type type)
        {
            // Null asks whether everything is sorted: all six lists and the base must agree.
            if (type == null)
            {
                return adapterValues.EnsureDefaultSorting
                    && atomicSoftwareComponentValues.EnsureDefaultSorting
                    && graphicalCompositionTypeDiagramReferences.EnsureDefaultSorting
                    && compositionValueDiagrams.EnsureDefaultSorting
                    && compositionValues.EnsureDefaultSorting
                    && selectorValues.EnsureDefaultSorting
                    && base.AreChildsSorted(type);
            }

            // Each known type reports the live flag of its list, not the stored field.
            if (type.Equals(typeof(AdapterSoftwareComponentValue)))
            {
                return adapterValues.EnsureDefaultSorting;
            }

            if (type.Equals(typeof(AtomicSoftwareComponentValue)))
            {
                return atomicSoftwareComponentValues.EnsureDefaultSorting;
            }

            if (type.Equals(typeof(GraphicalCompositionTypeDiagramReference)))
            {
                return graphicalCompositionTypeDiagramReferences.EnsureDefaultSorting;
            }

            if (type.Equals(typeof(GraphicalCompositionValueDiagram)))
            {
                return compositionValueDiagrams.EnsureDefaultSorting;
            }

            if (type.Equals(typeof(CompositionValue)))
            {
                return compositionValues.EnsureDefaultSorting;
            }

            if (type.Equals(typeof(SelectorSoftwareComponentValue)))
            {
                return selectorValues.EnsureDefaultSorting;
            }

            return base.AreChildsSorted(type);
        }

        public override void SetChildsSorted(System.Type type, bool value)
        {
            // Null sets every list. Each branch updates both the persisted flag, which
            // InternalInitialize reapplies after loading, and the live list.
            if (type == null)
            {
                areAdapterSoftwareComponentsSorted = value;
                adapterValues.EnsureDefaultSorting = value;

                areAtomicSoftwareComponentsSorted = value;
                atomicSoftwareComponentValues.EnsureDefaultSorting = value;

                areCompositionTypeDiagramsSorted = value;
                graphicalCompositionTypeDiagramReferences.EnsureDefaultSorting = value;

                areCompositionValueDiagramsSorted = value;
                compositionValueDiagrams.EnsureDefaultSorting = value;

                areCompositionsSorted = value;
                compositionValues.EnsureDefaultSorting = value;

                areSelectorSoftwareComponentsSorted = value;
                selectorValues.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(AdapterSoftwareComponentValue)))
            {
                areAdapterSoftwareComponentsSorted = value;
                adapterValues.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(AtomicSoftwareComponentValue)))
            {
                areAtomicSoftwareComponentsSorted = value;
                atomicSoftwareComponentValues.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(GraphicalCompositionTypeDiagramReference)))
            {
                areCompositionTypeDiagramsSorted = value;
                graphicalCompositionTypeDiagramReferences.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(GraphicalCompositionValueDiagram)))
            {
                areCompositionValueDiagramsSorted = value;
                compositionValueDiagrams.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(CompositionValue)))
            {
                areCompositionsSorted = value;
                compositionValues.EnsureDefaultSorting = value;
            }
            else if (type.Equals(typeof(SelectorSoftwareComponentValue)))
            {
                areSelectorSoftwareComponentsSorted = value;
                selectorValues.EnsureDefaultSorting = value;
            }
            // The base is always called as well, with the same type.
            base.SetChildsSorted(type, value);
        }

        internal void SetEnsureChildsSorted(bool value)
        {
            // Does nothing if the value is unchanged. Otherwise it records an undo command with
            // the old and new value before the field changes.
            if (ensureChildsSorted != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "EnsureChildsSorted", ensureChildsSorted, value);
                ensureChildsSorted = value;
                // The value is applied to five lists. The type diagram reference list and the six
                // per-type flags are not changed here.
                adapterValues.EnsureDefaultSorting = ensureChildsSorted;
                selectorValues.EnsureDefaultSorting = ensureChildsSorted;
                atomicSoftwareComponentValues.EnsureDefaultSorting = ensureChildsSorted;
                compositionValues.EnsureDefaultSorting = ensureChildsSorted;
                compositionValueDiagrams.EnsureDefaultSorting = ensureChildsSorted;
                NotifyPropertyChanged("EnsureChildsSorted");
            }
        }

        [Category("Debug")]
        private bool EnsureChildsSorted
        {
            // Private wrapper. Setting it goes through SetEnsureChildsSorted and so creates an
            // undo command.
            get { return GetEnsureChildsSorted(); }
            set { SetEnsureChildsSorted(value); }
        }

        private bool GetEnsureChildsSorted()
        {
            return ensureChildsSorted;
        }
        #endregion

        #region Initialization and copying

        private void InitializeByConstructor()
        {
            // Creates the collections first, because InternalInitialize attaches handlers to them.
            Initialize();
            InternalInitialize();
            // Role registration and persisting run only for the exact runtime type.
            if (GetType() == typeof(CompositionValue))
            {
                InitializeSubsettedRolls();
                MakePersistent();
            }
        }

        public override void InitializeByORMapper()
        {
            // Loading and copy path: base first, then the part ties, then role registration for
            // the exact type, then listeners. DeepCopy also runs this on its copy.
            base.InitializeByORMapper();
            InternalInitialize();
            if (GetType() == typeof(CompositionValue))
            {
                InitializeSubsettedRolls();
            }
            UpdateInternalStructureChangedListeners();
        }

        private void InitializePrimitivesForCopy(CompositionValue source)
        {
            // Copies the six per-type sort flags and ensureChildsSorted from the source.
            areAdapterSoftwareComponentsSorted = source.areAdapterSoftwareComponentsSorted;
            areAtomicSoftwareComponentsSorted = source.areAtomicSoftwareComponentsSorted;
            areCompositionsSorted = source.areCompositionsSorted;
            areCompositionTypeDiagramsSorted = source.areCompositionTypeDiagramsSorted;
            areCompositionValueDiagramsSorted = source.areCompositionValueDiagramsSorted;
            areSelectorSoftwareComponentsSorted = source.areSelectorSoftwareComponentsSorted;
            ensureChildsSorted = source.ensureChildsSorted;
        }

        protected override void InitializeSubsettedRolls()
        {
            // Registers the lists in the unions: diagram references and value diagrams in
            // CompositionDiagrams, the four typed lists in ComponentValues, that union in Values,
            // and both diagram lists in OwnedEntities.
            CompositionDiagrams.RegisterEntityList((IEntityList)graphicalCompositionTypeDiagramReferences);
            ((IReadOnlyUnionEntityList<SoftwareComponentValue>)ComponentValues).RegisterEntityList((IEntityList)compositionValues);
            ((IReadOnlyUnionEntityList<SoftwareComponentValue>)ComponentValues).RegisterEntityList((IEntityList)adapterValues);
            ((IReadOnlyUnionEntityList<SoftwareComponentValue>)ComponentValues).RegisterEntityList((IEntityList)selectorValues);
            ((IReadOnlyUnionEntityList<SoftwareComponentValue>)ComponentValues).RegisterEntityList((IEntityList)atomicSoftwareComponentValues);
            ((IReadOnlyUnionEntityList<EntityValue>)Values).RegisterEntityList((IUnionEntityListBase)componentValues);
            // Type diagrams are not registered here; InternalInitialize and UpdateEntityType add
            // them, since they belong to the part target.
            CompositionDiagrams.RegisterEntityList((IEntityList)compositionValueDiagrams);
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList((IEntityList)compositionValueDiagrams);
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList((IEntityList)graphicalCompositionTypeDiagramReferences);
            base.InitializeSubsettedRolls();
        }

        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<EntityBase.PropertyEventWrapperItem> wrapperItems = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // Only when the part target is available, a CompositionTypeDiagrams change on it
                // is forwarded as this value's CompositionTypeDiagrams change.
                if (CompositionEntityPart.CheckGetTarget())
                {
                    wrapperItems.Add(new EntityBase.PropertyEventWrapperItem(CompositionEntityPartTarget, "CompositionTypeDiagrams", "CompositionTypeDiagrams"));
                }
                return wrapperItems;
            }
        }

        /// <summary>
        /// Performs a deep copy of this object.
        /// </summary> 
        /// <param name="copyProtocol">Defines a copy protocol for the deep copy operation.</param>
        /// <returns>Returns a deeply cloned object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Reuses a copy already in the protocol, otherwise deep-copies.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor deep-copies the collections through the protocol; the copy is
            // then initialised like a loaded entity.
            CompositionValue copy = new CompositionValue(this, CopyKind.DeepCopy, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        public override object ShallowCopy()
        {
            CompositionValue copy = new CompositionValue(this, CopyKind.ShallowCopy, null);
            // Unlike DeepCopy, this finishes with InitializeShallowCopy(this) and not
            // InitializeByORMapper.
            copy.InitializeShallowCopy(this);
            return copy;
        }

        #endregion

        #region Properties

        [Category("Debug")]
        public IReadOnlyAdapterValueCollection AdapterValues
        {
            // The Debug accessors read in PROVIDE_ERROR mode. Each Gui twin reads in
            // INDICATE_ERROR mode, so errors are kept under the Gui property name. Both yield null
            // when the check fails.
            get
            {
                IReadOnlyAdapterValueCollection value;
                TryGetAdapterValues(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public IReadOnlyAdapterValueCollection AdapterValuesGui
        {
            get
            {
                IReadOnlyAdapterValueCollection value;
                TryGetAdapterValues(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public IReadOnlyAtomicSoftwareComponentValueCollection AtomicSoftwareComponentValues
        {
            get
            {
                IReadOnlyAtomicSoftwareComponentValueCollection value;
                TryGetAtomicSoftwareComponentValues(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public IReadOnlyAtomicSoftwareComponentValueCollection AtomicSoftwareComponentValuesGui
        {
            get
            {
                IReadOnlyAtomicSoftwareComponentValueCollection value;
                TryGetAtomicSoftwareComponentValues(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public virtual IUnionEntityList<SoftwareComponentValue> ComponentValues
        {
            // The union of the four typed value collections. It is virtual, so a subclass can
            // replace it.
            get
            {
                IUnionEntityList<SoftwareComponentValue> value;
                TryGetComponentValues(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public virtual CompositionDiagramCollection CompositionDiagrams
        {
            // The union of value diagrams, type diagrams and type diagram references.
            get
            {
                CompositionDiagramCollection value;
                TryGetCompositionDiagrams(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public virtual CompositionDiagramCollection CompositionDiagramsGui
        {
            get
            {
                CompositionDiagramCollection value;
                TryGetCompositionDiagrams(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public ObjectReference CompositionEntityPart
        {
            // The part reference, which is SoftwareComponentEntityPart.
            get
            {
                ObjectReference value;
                TryGetCompositionEntityPart(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public CompositionPart CompositionEntityPartTarget
        {
            get
            {
                // Casts the reference's target; the result is null when the target is not a
                // CompositionPart.
                ObjectReference value;
                TryGetCompositionEntityPart(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value.Target as CompositionPart;
            }
        }

        [Category("Debug")]
        public CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagrams
        {
            // Comes from the part target and is available only when
            // CheckGetCompositionTypeDiagrams passes; otherwise it is null.
            get
            {
                CompositionType.GraphicalCompositionTypeDiagramList value;
                TryGetCompositionTypeDiagrams(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagramsGui
        {
            get
            {
                CompositionType.GraphicalCompositionTypeDiagramList value;
                TryGetCompositionTypeDiagrams(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public GraphicalCompositionValueDiagramList CompositionValueDiagrams
        {
            get
            {
                GraphicalCompositionValueDiagramList value;
                TryGetCompositionValueDiagrams(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public GraphicalCompositionValueDiagramList CompositionValueDiagramsGui
        {
            get
            {
                GraphicalCompositionValueDiagramList value;
                TryGetCompositionValueDiagrams(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public IReadOnlyCompositionValueCollection CompositionValues
        {
            get
            {
                IReadOnlyCompositionValueCollection value;
                TryGetCompositionValues(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public IReadOnlyCompositionValueCollection CompositionValuesGui
        {
            get
            {
                IReadOnlyCompositionValueCollection value;
                TryGetCompositionValues(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public GraphicalCompositionTypeDiagramReferenceList GraphicalCompositionTypeDiagramReferences
        {
            get
            {
                GraphicalCompositionTypeDiagramReferenceList value;
                TryGetGraphicalCompositionTypeDiagramReferences(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public GraphicalCompositionTypeDiagramReferenceList GraphicalCompositionTypeDiagramReferencesGui
        {
            get
            {
                GraphicalCompositionTypeDiagramReferenceList value;
                TryGetGraphicalCompositionTypeDiagramReferences(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        [Category("Debug")]
        public IReadOnlySelectorValueCollection SelectorValues
        {
            get
            {
                IReadOnlySelectorValueCollection value;
                TryGetSelectorValues(out value, ErrorHandlingEnum.PROVIDE_ERROR);
                return value;
            }
        }

        [Category("Content")]
        public IReadOnlySelectorValueCollection SelectorValuesGui
        {
            get
            {
                IReadOnlySelectorValueCollection value;
                TryGetSelectorValues(out value, ErrorHandlingEnum.INDICATE_ERROR);
                return value;
            }
        }

        #endregion

        #region Property checks

        private bool CheckCompositionTypeDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Requires the part reference to pass its own check first.
            bool ok = CheckGetCompositionEntityPart(errorHandling, messages);
            if (!ok)
            {
                return false;
            }
            // A missing reference or target makes the type diagrams unavailable. The error mode
            // then decides how this is reported.
            if (CompositionEntityPart == null || !CompositionEntityPart.CheckGetTarget())
            {
                ok = false;
                switch (errorHandling)
                {
                    // ThrowException raises PropertyNotAvailableException;
                    // StorePropertyErrorOutput appends a formatted message under the Gui key.
                    // Other modes only return false.
                    case ErrorHandlingEnum.ThrowException:
                        throw new PropertyNotAvailableException("CompositionTypeDiagrams", "CompositionEntityPart");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        string errorMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "CompositionTypeDiagrams");
                        PropertyErrorMessages.Append(CompositionTypeDiagramsPropertyName, errorMessage);
                        break;
                }
                // The first message container, if any, also receives the error, in every mode.
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("CompositionTypeDiagrams", "CompositionEntityPart"));
                }
            }
            return ok;
        }

        public bool CheckGetAdapterValues(params EntityMessageContainer[] messages)
        {
            return CheckGetAdapterValues(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetAdapterValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(AdapterValuesPropertyName);
            }
            // Adapter values are available whenever ComponentValues are. The atomic, composition
            // and selector checks end the same way, and ComponentValues in turn depends on
            // CheckGetValues.
            return CheckGetComponentValues(errorHandling, messages);
        }

        public bool CheckGetAtomicSoftwareComponentValues(params EntityMessageContainer[] messages)
        {
            return CheckGetAtomicSoftwareComponentValues(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetAtomicSoftwareComponentValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(AtomicSoftwareComponentValuesPropertyName);
            }
            return CheckGetComponentValues(errorHandling, messages);
        }

        public bool CheckGetComponentValues(params EntityMessageContainer[] messages)
        {
            return CheckGetComponentValues(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetComponentValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(ComponentValuesPropertyName);
            }
            // ComponentValues is available exactly when Values is.
            return CheckGetValues(errorHandling, messages);
        }

        public bool CheckGetCompositionDiagrams(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionDiagrams(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetCompositionDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(CompositionDiagramsPropertyName);
            }
            // No precondition. Value diagrams and type diagram references delegate here, so they
            // are always available.
            return true;
        }

        public bool CheckGetCompositionEntityPart(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionEntityPart(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetCompositionEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(CompositionEntityPartPropertyName);
            }
            // The composition part is the SoftwareComponentEntityPart, so its check is delegated.
            return CheckGetSoftwareComponentEntityPart(errorHandling, messages);
        }

        public bool CheckGetCompositionTypeDiagrams(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionTypeDiagrams(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetCompositionTypeDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(CompositionTypeDiagramsPropertyName);
            }
            // First requires the part reference and its target, then asks the part target for its
            // own type diagrams.
            bool ok = CheckCompositionTypeDiagrams(errorHandling, messages);
            if (ok)
            {
                ok = ok && CompositionEntityPartTarget.CheckGetCompositionTypeDiagrams(errorHandling, messages);
                if (!ok && errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
                {
                    // On failure in INDICATE_ERROR mode, the part's error text is copied under the
                    // same key through its IDataErrorInfo indexer.
                    PropertyErrorMessages.Append(CompositionTypeDiagramsPropertyName, ((IDataErrorInfo)CompositionEntityPartTarget)[CompositionTypeDiagramsPropertyName]);
                }
            }
            return ok;
        }

        public bool CheckGetCompositionValueDiagrams(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionValueDiagrams(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetCompositionValueDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(CompositionValueDiagramsPropertyName);
            }
            // Value diagrams share the always-true CompositionDiagrams check.
            return CheckGetCompositionDiagrams(errorHandling, messages);
        }

        public bool CheckGetCompositionValues(params EntityMessageContainer[] messages)
        {
            return CheckGetCompositionValues(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetCompositionValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(CompositionValuesPropertyName);
            }
            // Nested compositions depend on ComponentValues.
            return CheckGetComponentValues(errorHandling, messages);
        }

        public bool CheckGetGraphicalCompositionTypeDiagramReferences(params EntityMessageContainer[] messages)
        {
            return CheckGetGraphicalCompositionTypeDiagramReferences(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetGraphicalCompositionTypeDiagramReferences(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(GraphicalCompositionTypeDiagramReferencesPropertyName);
            }
            // References share the always-true CompositionDiagrams check.
            return CheckGetCompositionDiagrams(errorHandling, messages);
        }

        public bool CheckGetSelectorValues(params EntityMessageContainer[] messages)
        {
            return CheckGetSelectorValues(ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        internal bool CheckGetSelectorValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.INDICATE_ERROR)
            {
                PropertyErrorMessages.Remove(SelectorValuesPropertyName);
            }
            // Selector values depend on ComponentValues.
            return CheckGetComponentValues(errorHandling, messages);
        }

        #endregion

        #region Property access

        private IReadOnlyAdapterValueCollection GetAdapterValues()
        {
            // Each Get method returns its field unchecked and is reached only through its Try
            // method.
            return adapterValues;
        }

        private IReadOnlyAtomicSoftwareComponentValueCollection GetAtomicSoftwareComponentValues()
        {
            return atomicSoftwareComponentValues;
        }

        private IUnionEntityList<SoftwareComponentValue> GetComponentValues()
        {
            return componentValues;
        }

        private CompositionDiagramCollection GetCompositionDiagrams()
        {
            return compositionDiagrams;
        }

        private ObjectReference GetCompositionEntityPart()
        {
            // The composition part reference is the inherited SoftwareComponentEntityPart.
            return SoftwareComponentEntityPart;
        }

        private CompositionType.GraphicalCompositionTypeDiagramList GetCompositionTypeDiagrams()
        {
            // Valid only after CheckGetCompositionTypeDiagrams has passed, which ensures that the
            // part target exists.
            return CompositionEntityPartTarget.CompositionTypeDiagrams;
        }

        private GraphicalCompositionValueDiagramList GetCompositionValueDiagrams()
        {
            return compositionValueDiagrams;
        }

        private IReadOnlyCompositionValueCollection GetCompositionValues()
        {
            return compositionValues;
        }

        private GraphicalCompositionTypeDiagramReferenceList GetGraphicalCompositionTypeDiagramReferences()
        {
            return graphicalCompositionTypeDiagramReferences;
        }

        private IReadOnlySelectorValueCollection GetSelectorValues()
        {
            return selectorValues;
        }

        private bool TryGetAdapterValues(out IReadOnlyAdapterValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Every Try method follows this pattern: run the matching check in the given mode,
            // then return the value with true, or null with false.
            bool retValue = true;
            if (CheckGetAdapterValues(errorHandling, messages))
            {
                value = GetAdapterValues();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetAdapterValues(out IReadOnlyAdapterValueCollection value, params EntityMessageContainer[] messages)
        {
            // Each public Try form uses the default CHECK_ERROR_HANDLING mode.
            return TryGetAdapterValues(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetAtomicSoftwareComponentValues(out IReadOnlyAtomicSoftwareComponentValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetAtomicSoftwareComponentValues(errorHandling, messages))
            {
                value = GetAtomicSoftwareComponentValues();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetAtomicSoftwareComponentValues(out IReadOnlyAtomicSoftwareComponentValueCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetAtomicSoftwareComponentValues(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetComponentValues(out IUnionEntityList<SoftwareComponentValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetComponentValues(errorHandling, messages))
            {
                value = GetComponentValues();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetComponentValues(out IUnionEntityList<SoftwareComponentValue> value, params EntityMessageContainer[] messages)
        {
            return TryGetComponentValues(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetCompositionDiagrams(out CompositionDiagramCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetCompositionDiagrams(errorHandling, messages))
            {
                value = GetCompositionDiagrams();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetCompositionDiagrams(out CompositionDiagramCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionDiagrams(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetCompositionEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetCompositionEntityPart(errorHandling, messages))
            {
                value = GetCompositionEntityPart();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetCompositionEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionEntityPart(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetCompositionTypeDiagrams(out CompositionType.GraphicalCompositionTypeDiagramList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetCompositionTypeDiagrams(errorHandling, messages))
            {
                // The type diagram list is read from the part target only after the check has
                // passed.
                value = GetCompositionTypeDiagrams();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetCompositionTypeDiagrams(out CompositionType.GraphicalCompositionTypeDiagramList value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionTypeDiagrams(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetCompositionValueDiagrams(out GraphicalCompositionValueDiagramList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetCompositionValueDiagrams(errorHandling, messages))
            {
                value = GetCompositionValueDiagrams();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetCompositionValueDiagrams(out GraphicalCompositionValueDiagramList value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionValueDiagrams(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetCompositionValues(out IReadOnlyCompositionValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetCompositionValues(errorHandling, messages))
            {
                value = GetCompositionValues();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetCompositionValues(out IReadOnlyCompositionValueCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetCompositionValues(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetGraphicalCompositionTypeDiagramReferences(out GraphicalCompositionTypeDiagramReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetGraphicalCompositionTypeDiagramReferences(errorHandling, messages))
            {
                value = GetGraphicalCompositionTypeDiagramReferences();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetGraphicalCompositionTypeDiagramReferences(out GraphicalCompositionTypeDiagramReferenceList value, params EntityMessageContainer[] messages)
        {
            return TryGetGraphicalCompositionTypeDiagramReferences(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        private bool TryGetSelectorValues(out IReadOnlySelectorValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (CheckGetSelectorValues(errorHandling, messages))
            {
                value = GetSelectorValues();
            }
            else
            {
                retValue = false;
                value = null;
            }
            return retValue;
        }

        public bool TryGetSelectorValues(out IReadOnlySelectorValueCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetSelectorValues(out value, ErrorHandlingEnum.CHECK_ERROR_HANDLING, messages);
        }

        #endregion

        /// <summary>
        /// These keys in PropertyErrorMessages are the names of the Gui twin properties, so errors
        /// are shown against the GUI-bound properties.
        /// </summary>
        private const string AdapterValuesPropertyName = "AdapterValuesGui";
        private const string AtomicSoftwareComponentValuesPropertyName = "AtomicSoftwareComponentValuesGui";
        private const string ComponentValuesPropertyName = "ComponentValuesGui";
        private const string CompositionDiagramsPropertyName = "CompositionDiagramsGui";
        private const string CompositionEntityPartPropertyName = "CompositionEntityPartGui";
        private const string CompositionTypeDiagramsPropertyName = "CompositionTypeDiagramsGui";
        private const string CompositionValueDiagramsPropertyName = "CompositionValueDiagramsGui";
        private const string CompositionValuesPropertyName = "CompositionValuesGui";
        private const string GraphicalCompositionTypeDiagramReferencesPropertyName = "GraphicalCompositionTypeDiagramReferencesGui";
        private const string SelectorValuesPropertyName = "SelectorValuesGui";

        /// <summary>
        /// Persisted reference to the default value diagram. SetDefaultCompositionDiagram writes
        /// it, and InternalInitialize restores the default from it.
        /// </summary>
        private ObjectReference defaultDiagram;
        private Guid defaultDiagramId;
        private AdapterValueCollection adapterValues;
        /// <summary>
        /// The per-type sort flags are persisted and pushed into the lists in InternalInitialize
        /// and by SetChildsSorted.
        /// </summary>
        private bool areAdapterSoftwareComponentsSorted;
        private bool areAtomicSoftwareComponentsSorted;
        private bool areCompositionsSorted;
        private bool areCompositionTypeDiagramsSorted;
        private bool areCompositionValueDiagramsSorted;
        private bool areSelectorSoftwareComponentsSorted;
        private AtomicSoftwareComponentValueCollection atomicSoftwareComponentValues;
        /// <summary>
        /// The union of the four typed collections, registered in InitializeSubsettedRolls and
        /// itself registered in Values.
        /// </summary>
        private UnionEntityList<SoftwareComponentValue> componentValues;
        /// <summary>
        /// The diagram union; UpdateCompositionAfterCopy points it at this value after a copy.
        /// </summary>
        private CompositionDiagramCollection compositionDiagrams;
        private GraphicalCompositionValueDiagramList compositionValueDiagrams;
        private CompositionValueCollection compositionValues;
        /// <summary>
        /// Global sort switch set through SetEnsureChildsSorted with undo support, and copied by
        /// InitializePrimitivesForCopy.
        /// </summary>
        private bool ensureChildsSorted;
        /// <summary>
        /// References to the type's diagrams, kept in step by a ListChanged subscription that is
        /// removed in Delete.
        /// </summary>
        private GraphicalCompositionTypeDiagramReferenceList graphicalCompositionTypeDiagramReferences;
        private SelectorValueCollection selectorValues;
    }
}
