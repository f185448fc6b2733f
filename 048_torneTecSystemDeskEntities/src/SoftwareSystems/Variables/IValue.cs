/*
 * Exposes a value only as a read-only string, with no setter declared.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public interface IValue
    {
        string ValueAsString { get; }
    }
}
