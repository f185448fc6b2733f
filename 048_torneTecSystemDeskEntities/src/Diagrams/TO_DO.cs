/*
 * Declares a bit-flag enumeration of diagram element kinds and the interfaces through which
 * graphical diagrams and their elements are queried and changed. IGraphicalDiagram holds the
 * members that diagrams share. IGraphicalComponentDiagram and IGraphicalCompositionDiagram each
 * extend it, but neither extends the other, so code holding only an IGraphicalDiagram reaches
 * neither one's own members. Most operations come in pairs: the action itself, and a
 * bool-returning Check method with the same arguments plus trailing message containers. Settable
 * diagram properties also get TryGet and TrySet forms. Elements expose position and size through
 * IDiagramElement, and elements inside a boundary add their boundary link through
 * IBoundaryElement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Because of the Flags attribute, members combine with bitwise OR and are tested with bitwise
    /// AND. For example, ComponentDiagram | Adapter is 1 | 8 = 9; (9 &amp; Adapter) is nonzero,
    /// while (9 &amp; Composition) is 0.
    /// </summary>
    [Flags]
    public enum DiagramElements
    {
        /// <summary>
        /// None is the empty set. Since it is zero, value.HasFlag(None) returns true for every
        /// value, so test for it by comparing with None.
        /// </summary>
        None = 0,
        ComponentDiagram = 1,
        AtomicSoftwareComponent = 2,
        Composition = 4,
        Adapter = 8,
        AssemblyPort = 16,
        SenderInterface = 32,
        ReceiverInterface = 64,
        ClientInterface = 128,
        ServerInterface = 256,
        ModeSenderInterface = 512,
        ModeReceiverInterface = 1024,
        /// <summary>
        /// The values double from 1 up to 1024 and then jump to 4096, so no member uses 2048. A
        /// value with that bit set has no name for it, and ToString on such a value prints the
        /// number instead of member names.
        /// </summary>
        DataElement = 4096,
        EventMessage = 8192,
        Operation = 16384,
        ModeDeclarationGroup = 32768,
        Boundary = 65536,
        TextNote = 131072,
        DiagramNote = 262144,
        Text = 524288,
        DelegationPort = 1048576,
        AssemblyConnection = 2097152,
        DelegationConnection = 4194304,
        Selector = 8388608,
        /// <summary>
        /// ForeignElement is 2 to the 24th. All members ORed together stay below int.MaxValue, so
        /// the default int backing type holds every combination.
        /// </summary>
        ForeignElement = 16777216
    }

    /// <summary>
    /// Restating the base interfaces of IGraphicalDiagram here adds no members. An implementing
    /// class must supply all of IGraphicalDiagram plus the component-specific members below.
    /// </summary>
    public interface IGraphicalComponentDiagram : IGraphicalDiagram, IHierarchicallyEntity, IHierarchicallyEntityOwnerId, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity, IEntityContainer
    {
        /// <summary>
        /// InterfaceElementPart is written fully qualified because its namespace is not among the
        /// using directives above.
        /// </summary>
        GraphicalInterfaceElement FindInterfaceElement(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElementPart);
        /// <summary>
        /// Component is get-only, so this interface offers no way to replace the diagram's
        /// component.
        /// </summary>
        GraphicalComponent Component { get; }
        bool CheckFindInterfaceElement(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElementPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// SoftwareSystems resolves through the enclosing namespace torneTec.SystemDesk.Entities,
        /// so this shorter name reaches the same namespace as the fully qualified parts. Unlike
        /// CompositionType on composition diagrams, this property has a setter.
        /// </summary>
        SoftwareSystems.SoftwareComponent.SoftwareComponentType SoftwareComponentType { get; set; }
        /// <summary>
        /// IGraphicalCompositionDiagram declares a method with the same name and signature, so one
        /// public method on a class implementing both interfaces satisfies both.
        /// </summary>
        void InitialSynchronizeWithTechnicalEntities();
        bool ShowsInterfaceElement(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElementPart);
        bool CheckShowsInterfaceElement(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElementPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// Every Check method returns bool and ends with params message containers, so it can be called
    /// with no messages at all. Those that also take ErrorHandlingEnum let the caller pick the
    /// error handling mode.
    /// </summary>
    public interface IGraphicalDiagram : IHierarchicallyEntity, IHierarchicallyEntityOwnerId, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity, IEntityContainer
    {
        /// <summary>
        /// This diagram-level lookup takes the software component part in addition to the port
        /// part. IReadOnlyAssemblyPortCollection.FindAssemblyPort takes the port part alone.
        /// </summary>
        GraphicalAssemblyPort FindAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart softwareComponentPart);
        bool CheckFindAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        bool ShowsAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart softwareComponentPart);
        bool CheckShowsAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        IReadOnlyBoundaryCollection Boundaries { get; }
        bool CheckGetBoundaries(params EntityMessageContainer[] messages);
        /// <summary>
        /// The notice can be created with or without a caller-chosen position. The Check companion
        /// takes the position, matching the second overload.
        /// </summary>
        GraphicalDiagramNotice AddNewDiagramNotice();
        GraphicalDiagramNotice AddNewDiagramNotice(PointF position);
        bool CheckAddNewDiagramNotice(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// DeleteDiagramNotice needs no argument because the diagram exposes a single notice
        /// through the DiagramNotice property.
        /// </summary>
        void DeleteDiagramNotice();
        bool CheckDeleteDiagramNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// No setter is declared despite CheckSetDiagramNotice below, so through this interface the
        /// notice changes only via AddNewDiagramNotice and DeleteDiagramNotice.
        /// </summary>
        GraphicalDiagramNotice DiagramNotice { get; }
        bool CheckGetDiagramNotice(params EntityMessageContainer[] messages);
        /// <summary>
        /// GridSize, ShowGrid and SnapToGrid each have a read check here and CheckSet, TryGet and
        /// TrySet forms further down.
        /// </summary>
        float GridSize { get; set; }
        bool CheckGetGridSize(params EntityMessageContainer[] messages);
        string Author { get; set; }
        bool CheckGetAuthor(params EntityMessageContainer[] messages);
        bool ShowGrid { get; set; }
        bool CheckGetShowGrid(params EntityMessageContainer[] messages);
        bool SnapToGrid { get; set; }
        bool CheckGetSnapToGrid(params EntityMessageContainer[] messages);
        IReadOnlyTextNoticeCollection TextNotices { get; }
        bool CheckGetTextNotices(params EntityMessageContainer[] messages);
        IReadOnlyTextCollection Texts { get; }
        bool CheckGetTexts(params EntityMessageContainer[] messages);
        /// <summary>
        /// The interface states no range for this float. To validate a value, use
        /// CheckSetZoomFactor before assigning it, or use TrySetZoomFactor and read its bool
        /// result.
        /// </summary>
        float ZoomFactor { get; set; }
        bool CheckGetZoomFactor(params EntityMessageContainer[] messages);
        /// <summary>
        /// IsLocked and IsFaulty have no setters. IsFaulty has no Check or Try companion, so
        /// reading the property is the only way to query it.
        /// </summary>
        bool IsLocked { get; }
        bool CheckGetIsLocked(params EntityMessageContainer[] messages);
        bool IsFaulty { get; }
        bool CheckSetDiagramNotice(GraphicalDiagramNotice value, params EntityMessageContainer[] messages);
        /// <summary>
        /// Each TryGet form hands its value back through an out parameter alongside a bool result,
        /// so read the out value only when the result is true.
        /// </summary>
        bool TryGetDiagramNotice(out GraphicalDiagramNotice value, params EntityMessageContainer[] messages);
        bool CheckSetGridSize(float value, params EntityMessageContainer[] messages);
        bool TryGetGridSize(out float value, params EntityMessageContainer[] messages);
        bool TrySetGridSize(float value, params EntityMessageContainer[] messages);
        bool CheckSetAuthor(string value, params EntityMessageContainer[] messages);
        bool TryGetAuthor(out string value, params EntityMessageContainer[] messages);
        bool TrySetAuthor(string value, params EntityMessageContainer[] messages);
        bool CheckSetShowGrid(bool value, params EntityMessageContainer[] messages);
        bool TryGetShowGrid(out bool value, params EntityMessageContainer[] messages);
        bool TrySetShowGrid(bool value, params EntityMessageContainer[] messages);
        bool CheckSetSnapToGrid(bool value, params EntityMessageContainer[] messages);
        bool TryGetSnapToGrid(out bool value, params EntityMessageContainer[] messages);
        bool TrySetSnapToGrid(bool value, params EntityMessageContainer[] messages);
        bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, params EntityMessageContainer[] messages);
        bool TryGetTexts(out IReadOnlyTextCollection value, params EntityMessageContainer[] messages);
        bool CheckSetZoomFactor(float value, params EntityMessageContainer[] messages);
        bool TryGetZoomFactor(out float value, params EntityMessageContainer[] messages);
        bool TrySetZoomFactor(float value, params EntityMessageContainer[] messages);
        /// <summary>
        /// The selection and a PointF offset go in, and a List&lt;IIdentifiable&gt; comes back, so
        /// callers receive the pasted entities rather than having to look them up.
        /// </summary>
        bool CheckPasteSelectionAsNew(List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        List<IIdentifiable> PasteSelectionAsNew(List<IIdentifiable> selection, PointF offset);
        /// <summary>
        /// Takes a GraphicalAtomicComponent and returns a GraphicalComposition; the Check companion
        /// accepts the same component.
        /// </summary>
        GraphicalComposition ConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent);
        bool CheckConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// Lists the same base interfaces as IGraphicalComponentDiagram in a different order; order in
    /// a base list has no effect.
    /// </summary>
    public interface IGraphicalCompositionDiagram : IGraphicalDiagram, IHierarchicallyEntity, IHierarchicallyEntityOwnerId, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity, IEntityContainer, IContainsIcons
    {
        /// <summary>
        /// None of these three collections has an add member declared here. Delegation ports come
        /// from AddConnectedDelegationPort below, which starts from an existing
        /// GraphicalAssemblyPort.
        /// </summary>
        IReadOnlyDelegationPortCollection DelegationPorts { get; }
        IReadOnlySoftwareComponentCollection SoftwareComponents { get; }
        IReadOnlyConnectionCollection PortConnections { get; }
        /// <summary>
        /// CompositionType is get-only, whereas SoftwareComponentType on the component diagram has
        /// a setter.
        /// </summary>
        SoftwareSystems.SoftwareComponent.CompositionType CompositionType { get; }
        GraphicalDelegationPort AddConnectedDelegationPort(GraphicalAssemblyPort graphicalAssemblyPort);
        bool CheckAddConnectedDelegationPort(GraphicalAssemblyPort graphicalAssemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// Two checks exist for this conversion: one takes ErrorHandlingEnum, and a ForDialog
        /// variant takes only the subset and messages.
        /// </summary>
        GraphicalComposition ConvertSubsetToComposition(List<IIdentifiable> graphicalSubset);
        bool CheckConvertSubsetToComposition(List<IIdentifiable> graphicalSubset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        bool CheckConvertSubsetToCompositionForDialog(List<IIdentifiable> graphicalSubset, params EntityMessageContainer[] messages);
        /// <summary>
        /// The two overloads differ only in the declared type of the second port. The compiler
        /// picks assembly-to-assembly or assembly-to-delegation from the static argument types, not
        /// the runtime types.
        /// </summary>
        GraphicalSelector CreateSelectorToConnect(GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort);
        bool CheckCreateSelectorToConnect(GraphicalAssemblyPort sourcePort, GraphicalAssemblyPort destinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalSelector CreateSelectorToConnect(GraphicalAssemblyPort assemblyPort, GraphicalDelegationPort delegationPort);
        bool CheckCreateSelectorToConnect(GraphicalAssemblyPort assemblyPort, GraphicalDelegationPort delegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        void InitialSynchronizeWithTechnicalEntities();
        /// <summary>
        /// Matches PasteSelectionAsNew from IGraphicalDiagram in parameters and result, but is
        /// declared only on composition diagrams.
        /// </summary>
        List<IIdentifiable> PasteSelectionAsLink(List<IIdentifiable> selection, PointF offset);
        bool CheckPasteSelectionAsLink(List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// This check takes neither an offset nor an ErrorHandlingEnum, only the selection and
        /// messages.
        /// </summary>
        bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// Although named read-only, this collection declares add and delete members. A port can be
    /// placed by default, by PortAlignment plus a float ratio, or by PointF position. Every add
    /// overload except AddAssemblyPortCopy has a matching Check method.
    /// </summary>
    public interface IReadOnlyAssemblyPortCollection : IReadOnlyEntityList<GraphicalAssemblyPort>, IReadOnlyEntityCollection<GraphicalAssemblyPort>, IEnumerable<GraphicalAssemblyPort>, IReadOnlyBaseEntityList, IReadOnlyBaseEntityCollection, ICollection, IEnumerable
    {
        GraphicalAssemblyPort AddNewAssemblyPort();
        bool CheckAddNewAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalAssemblyPort AddNewAssemblyPort(PortAlignment portAlignment, float ratio);
        bool CheckAddNewAssemblyPort(PortAlignment portAlignment, float ratio, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalAssemblyPort AddNewAssemblyPort(PointF position);
        bool CheckAddNewAssemblyPort(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// AddAssemblyPort overloads attach a caller-supplied AssemblyPortPart, while
        /// AddNewAssemblyPort takes none.
        /// </summary>
        GraphicalAssemblyPort AddAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPort);
        bool CheckAddAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalAssemblyPort AddAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPort, PortAlignment portAlignment, float ratio);
        bool CheckAddAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPort, PortAlignment portAlignment, float ratio, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalAssemblyPort AddAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPort, PointF position);
        bool CheckAddAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPort, PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// Copies a graphical port shifted by offset. makePersistent is the only flag of its kind
        /// in these collections, and no Check overload is declared for this method.
        /// </summary>
        GraphicalAssemblyPort AddAssemblyPortCopy(GraphicalAssemblyPort graphicalAssemblyPort, PointF offset, bool makePersistent);
        /// <summary>
        /// Returns bool, unlike DeleteDiagramNotice, which returns nothing.
        /// </summary>
        bool DeleteAssemblyPort(GraphicalAssemblyPort graphicalAssemblyPort);
        bool CheckDeleteAssemblyPort(GraphicalAssemblyPort graphicalAssemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalAssemblyPort FindAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart);
        bool ShowsAssemblyPort(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart);
    }

    /// <summary>
    /// Boundaries can be created with or without a position, copied with an offset, and deleted.
    /// AddBoundaryCopy, like AddAssemblyPortCopy, has no Check companion.
    /// </summary>
    public interface IReadOnlyBoundaryCollection : IReadOnlyEntityList<GraphicalBoundary>, IReadOnlyEntityCollection<GraphicalBoundary>, IEnumerable<GraphicalBoundary>, IReadOnlyBaseEntityList, IReadOnlyBaseEntityCollection, ICollection, IEnumerable
    {
        GraphicalBoundary AddNewBoundary();
        bool CheckAddNewBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalBoundary AddNewBoundary(PointF position);
        bool CheckAddNewBoundary(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        GraphicalBoundary AddBoundaryCopy(GraphicalBoundary graphicalBoundary, PointF offset);
        bool DeleteBoundary(GraphicalBoundary graphicalBoundary);
        bool CheckDeleteBoundary(GraphicalBoundary graphicalBoundary, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }

    /// <summary>
    /// The list yields ObjectReference entries while Add and Remove take IBoundaryElement, so
    /// callers pass elements in and read references back.
    /// </summary>
    public interface IReadOnlyBoundaryElementCollection : IReadOnlyUnionEntityList<ObjectReference>, IReadOnlyEntityList<ObjectReference>, IReadOnlyEntityCollection<ObjectReference>, IEnumerable<ObjectReference>, IReadOnlyBaseEntityList, IReadOnlyBaseEntityCollection, ICollection, IEnumerable
    {
        void Add(IBoundaryElement boundaryElement);
        bool Remove(IBoundaryElement boundaryElement);
    }

    /// <summary>
    /// Boundary gives the link as an ObjectReference, and BoundaryTarget gives a GraphicalBoundary.
    /// Only Boundary has a Check method.
    /// </summary>
    public interface IBoundaryElement : IDiagramElement, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget
    {
        ObjectReference Boundary { get; }
        bool CheckGetBoundary(params EntityMessageContainer[] messages);
        GraphicalBoundary BoundaryTarget { get; }
        GraphicalDiagram Diagram { get; }
    }

    /// <summary>
    /// As an internal interface, it is visible only within its assembly. It redeclares Boundary
    /// with a setter, hiding the get-only Boundary of IBoundaryElement, so code holding an
    /// IBoundaryElement can read the link but not change it.
    /// </summary>
    internal interface IBoundaryElementInternal : IBoundaryElement, IDiagramElement, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget
    {
        ObjectReference Boundary { get; set; }
        /// <summary>
        /// Unlike the public Position setter, this method takes four bool switches alongside the
        /// position, so each caller inside the assembly must choose every switch explicitly.
        /// </summary>
        void SetIndependentPosition(PointF position, bool movesBoundaryElements, bool updatesParentBoundary, bool updatesBoundaryElements, bool placesPorts);
    }

    /// <summary>
    /// Position and Size both have setters. Size has two checks, one without and one with
    /// ErrorHandlingEnum, while Position has only the form with it.
    /// </summary>
    public interface IDiagramElement : IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget
    {
        PointF Position { get; set; }
        bool CheckSetPosition(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        SizeF Size { get; set; }
        bool CheckSetSize(SizeF size, params EntityMessageContainer[] messages);
        bool CheckSetSize(SizeF size, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
    }
}
