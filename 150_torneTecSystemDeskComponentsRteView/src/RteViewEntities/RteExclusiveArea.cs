namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteExclusiveArea
    {
        public RteExclusiveArea ExclusiveArea { get; set; }
        public string Name { get; set; }
        public bool ProtectCompleteRunnable { get; set; }
        public RteProtection Protection { get; set; }
        public object SystemDeskEntity { get; set; }
    }
}
