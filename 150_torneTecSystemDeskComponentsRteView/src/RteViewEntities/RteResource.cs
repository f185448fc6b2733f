namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteResource
    {
        public RteResource LinkedResource { get; set; }
        public string Name { get; set; }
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
