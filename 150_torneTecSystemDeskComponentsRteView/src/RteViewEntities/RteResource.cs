/*
 * Named resource with a type and an optional link to another resource; the name can be given
 * through the constructor.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteResource : RteNamedObject
    {
        public RteResource LinkedResource { get; set; }
        public RteResourceType ResourceType { get; set; }

        public RteResource()
        {
        }

        public RteResource(string name)
        {
            Name = name;
        }
    }
}
