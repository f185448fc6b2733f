/*
 * Declares empty marker interfaces for diagram elements; they add no members, so implementing them
 * only makes a type recognizable by checks.
 */
namespace torneTec.SystemDesk.Entities.Diagrams.Interfaces
{
    public partial interface IInterfaceInDiagram
    {
    }

    public interface IAssemblyConnectionInDiagram
    {
    }

    public interface ICalibrationInterfaceInDiagram
    {
    }

    public interface IPortInDiagram
    {
    }

    public partial interface ISoftwareComponentInDiagram
    {
    }
}
