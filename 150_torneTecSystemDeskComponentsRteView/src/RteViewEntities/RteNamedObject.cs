/*
 * The base of named entities: a name plus an untyped object held in SystemDeskEntity.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteNamedObject
    {
        public string Name { get; set; }
        public object SystemDeskEntity { get; set; }
    }
}
