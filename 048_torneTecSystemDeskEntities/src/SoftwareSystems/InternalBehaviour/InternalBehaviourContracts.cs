/*
 * Declares three empty marker interfaces for internal behaviour entities.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public interface IProtectableEntity
    {
    }

    public interface IWaitPointTriggerEvent
    {
    }

    public interface IExclusiveArea
    {
    }
}
