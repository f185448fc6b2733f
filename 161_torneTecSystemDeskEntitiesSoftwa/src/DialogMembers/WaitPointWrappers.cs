using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The event field of the wait point dialog (older model generation).</summary>
    public partial class WaitPointEntityWrapper
    {
        /// <summary>The name of the event the wait point waits for; null when it waits for none.</summary>
        public string TriggerEventName
        {
            get
            {
                foreach (ObjectReference reference in EditableEntity.TriggerEvents)
                {
                    RteEvent rteEvent = reference.IsAlive ? reference.Target as RteEvent : null;
                    if (rteEvent != null)
                    {
                        return rteEvent.Name;
                    }
                }

                return null;
            }
        }

        public void ClearRteEvent()
        {
            EditableEntity.TriggerEvents.Clear();
            OnPropertyChanged("TriggerEventName");
        }

        /// <summary>Makes the selected events the ones the wait point waits for.</summary>
        public void SetTriggerEvents(List<RteEvent> triggerEvents)
        {
            EditableEntity.TriggerEvents.Clear();
            EditableEntity.TriggerEvents.AliveTargets.AddRange(triggerEvents);
            OnPropertyChanged("TriggerEventName");
        }
    }

    /// <summary>The event field of the wait point value dialog.</summary>
    public partial class WaitPointValueEntityWrapper
    {
        /// <summary>The name of the event the wait point waits for; null when it waits for none.</summary>
        public string TriggerEventName
        {
            get
            {
                foreach (ObjectReference reference in EditableEntity.TriggerEvents)
                {
                    RteEventValue rteEvent = reference.IsAlive ? reference.Target as RteEventValue : null;
                    if (rteEvent != null)
                    {
                        return rteEvent.Name;
                    }
                }

                return null;
            }
        }

        public void ClearRteEvent()
        {
            EditableEntity.ClearTriggerEventORefs();
            OnPropertyChanged("TriggerEventName");
        }

        /// <summary>Makes the selected events the ones the wait point waits for.</summary>
        public void SetTriggerEvents(List<RteEventValue> triggerEvents)
        {
            EditableEntity.ClearTriggerEventORefs();
            foreach (RteEventValue rteEvent in triggerEvents)
            {
                EditableEntity.AddTriggerEvent(rteEvent);
            }

            OnPropertyChanged("TriggerEventName");
        }
    }
}
