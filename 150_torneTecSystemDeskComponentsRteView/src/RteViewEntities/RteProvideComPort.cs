/*
 * Providing communication port holding the names of its callbacks and flags for whether the
 * regular, error and invalidation callbacks are required.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteProvideComPort : RteComPort
    {
        public string ComCallbackName { get; set; }
        public bool IsCallbackRequired { get; set; }
        public bool IsErrorCallbackRequired { get; set; }
        public bool IsInvalidationCallbackRequired { get; set; }
        public string ComCallbackInvalidationName { get; set; }
        public string ComCallbackRxTimeoutName { get; set; }
    }
}
