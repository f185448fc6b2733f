using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>An interface element of a port's interface value (data element, operation, calibration element ...).</summary>
    public interface IInterfaceElementValue : INamedEntity, IBaseElement
    {
        HierarchicallyEntity Owner { get; }

        bool IsProvided { get; }
    }

    public interface IInterfaceElement
    {
    }

    public interface ICalibrationElementInDiagram
    {
    }

    public interface IMeasurable
    {
    }

    public interface IDataElementInDiagram
    {
    }

    public interface IDataElementPart
    {
    }

    public interface IDataElementType
    {
    }

    public interface IDataElementValue
    {
    }

    public interface IDataInterfaceElement
    {
    }

    public interface IDataInterfaceElementPart
    {
    }

    public interface IDataInterfaceElementType
    {
    }

    public interface IDataInterfaceElementInformation
    {
    }

    public interface IInterfaceElementInformation
    {
    }

    public interface IDataInterfaceElementValue
    {
    }

    public interface IARQueuedComSpec
    {
    }

    public interface IEventMessage
    {
    }

    public interface IEventMessagePart
    {
    }

    public interface IARQueuedSenderComSpec
    {
    }

    public interface IEventMessageType
    {
    }

    public interface IEventMessageValue
    {
    }

    public interface IEventMessageInformation
    {
    }

    public interface IModeDeclarationGroupInformation
    {
    }

    public interface IOperationInformation
    {
    }

    public interface IInterfaceElementPart
    {
    }

    public interface IInterfaceElementType
    {
    }

    public interface IModeDeclarationGroupPart
    {
    }

    public interface IModeDeclarationGroupType
    {
    }

    public interface IModeDeclarationGroupValue
    {
    }

    public interface IOperationInDiagram
    {
    }

    public interface IOperationPart
    {
    }

    public interface IOperationType
    {
    }

    public interface IOperationValue
    {
    }

    public interface IDataElement
    {
    }

    public interface IPortModeDeclarationGroup
    {
    }

    public interface IPortOperation
    {
    }
}
