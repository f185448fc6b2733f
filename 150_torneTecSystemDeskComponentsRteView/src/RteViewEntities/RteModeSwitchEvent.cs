/*
 * A mode switch event that names a mode; EventType starts as ENTRY.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteModeSwitchEvent : RteViewEvent
    {
        public RteModeSwitchEventType EventType { get; set; }
        public string ModeName { get; set; }
    }
}
