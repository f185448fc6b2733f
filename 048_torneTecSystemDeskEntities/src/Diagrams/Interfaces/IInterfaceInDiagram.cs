using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.Diagrams.Interfaces
{
    public partial interface IInterfaceInDiagram
    {
        /// <summary>Whether the interface shown is provided or required; a diagram twists it.</summary>
        InterfaceClass InterfaceMode { get; set; }
    }
}
