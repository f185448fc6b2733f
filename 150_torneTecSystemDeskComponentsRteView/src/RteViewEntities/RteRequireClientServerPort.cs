/*
 * Requiring client-server port with an access type and a task.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteRequireClientServerPort : RteClientServerPort
    {
        /// <summary>
        /// new hides the inherited AccessType; code holding an RteClientServerPort reference reads
        /// the base member instead.
        /// </summary>
        public new RteOperationAccessType AccessType { get; set; }
        public RteTask Task { get; set; }
    }
}
