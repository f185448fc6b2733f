namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSchMFunction
    {
        public string SchMFunctionCode { get; set; }
        public int SchMFunctionId { get; set; }
        public string SchMFunctionLiteral { get; set; }
        public RteSchMFunctionTypeEnum SchMFunctionType { get; set; }
        public object SystemDeskEntity { get; set; }
    }
}
