/*
 * Observer contract with one callback carrying a boolean started flag for synchronization status.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Systems
{
    [GenerateBase()]
    public interface IStartStopSynchronizationObserver
    {
        void SynchronizationStatusNotification(bool started);
    }
}
