namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSchMFunction : RteNamedObject
    {
        public string SchMFunctionCode { get; set; }
        public int SchMFunctionId { get; set; }
        public string SchMFunctionLiteral { get; set; }
        public RteSchMFunctionTypeEnum SchMFunctionType { get; set; }
    }
}
