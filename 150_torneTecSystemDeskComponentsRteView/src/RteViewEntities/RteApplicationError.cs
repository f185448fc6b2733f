/*
 * Names an application error and carries the integer code that identifies it.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteApplicationError : RteNamedObject
    {
        public int ErrorCode { get; set; }
    }
}
