namespace torneTec.SystemDesk.Entities.Diagrams.Interfaces
{
    // A component shown in a diagram names the diagram after itself.
    public partial interface ISoftwareComponentInDiagram
    {
        string Name { get; }
    }
}

namespace torneTec.SystemDesk.Entities.Diagrams
{
    // A composition knows the diagram that opens by default; that diagram's icon is marked.
    public partial interface ICompositionInDiagram
    {
        GraphicalCompositionDiagram DefaultDiagram { get; }
    }
}
