/*
 * Declares empty marker interfaces for interface elements: data elements, event messages,
 * operations and mode declaration groups with their parts, types, values, information and
 * in-diagram contracts. It also declares the queued com-spec contracts and a partial IMeasurable.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public interface IInterfaceElement
    {
    }

    public interface ICalibrationElementInDiagram
    {
    }

    public partial interface IMeasurable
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

    /// <summary>
    /// The queued com-spec contracts are independent of each other: IARQueuedSenderComSpec does not
    /// extend IARQueuedComSpec, so implementing one gives no conversion to the other.
    /// </summary>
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

    /// <summary>
    /// This is the only contract here with a base interface: an implementer must also satisfy
    /// IIdentifiable, so any IInterfaceElementPart can be used where an IIdentifiable is expected.
    /// </summary>
    public interface IInterfaceElementPart : torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable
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
