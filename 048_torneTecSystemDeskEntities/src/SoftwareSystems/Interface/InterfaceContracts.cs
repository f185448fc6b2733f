/*
 * Declares empty marker interfaces for the interface model: the information, part, type and value
 * contracts of the client-server, sender-receiver and mode-switch kinds. It also declares three
 * partial read-only collection interfaces, which other partial declarations of the same name may
 * extend with members.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// Has no members, so implementing it costs nothing and it acts only as a type tag for checks
    /// and casts.
    /// </summary>
    public interface IInterfaceValue
    {
    }

    public interface IClientServerInformation
    {
    }

    public interface IClientServerInterfacePart
    {
    }

    public interface IClientServerInterfaceType
    {
    }

    public interface IClientServerInterfaceValue
    {
    }

    public partial interface IReadOnlyOperationValueCollection
    {
    }

    public interface IModeSwitchInterfaceInformation
    {
    }

    public interface IInterfaceInformation
    {
    }

    public interface IInterfacePart
    {
    }

    public interface IInterfaceType
    {
    }

    public interface IModeSwitchInterfacePart
    {
    }

    public interface IModeSwitchInterfaceType
    {
    }

    public interface IModeSwitchInterfaceValue
    {
    }

    public interface ISenderReceiverInterfaceInformation
    {
    }

    public interface ISenderReceiverInterfacePart
    {
    }

    public interface ISenderReceiverInterfaceType
    {
    }

    public partial interface IReadOnlyEventMessageValueCollection
    {
    }

    public interface ISenderReceiverInterfaceValue
    {
    }

    public partial interface IReadOnlyDataElementValueCollection
    {
    }
}
