namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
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

    public interface IReadOnlyOperationValueCollection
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

    public interface IReadOnlyEventMessageValueCollection
    {
    }

    public interface ISenderReceiverInterfaceValue
    {
    }

    public interface IReadOnlyDataElementValueCollection
    {
    }
}
