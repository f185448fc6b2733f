/*
 * Declares two empty marker interfaces in the core entity namespace.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public interface IVersionControleable
    {
    }

    public interface IARElement
    {
    }
}
