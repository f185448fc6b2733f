/*
 * Extends RteBasicCodeBuilder with a connector and a receiver identifier for sender-receiver code
 * generation. The port ID, component and element go to the base class.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal class RteSenderReceiverCodeBuilder : RteBasicCodeBuilder
    {
        protected Connector connector;
        protected string receiverId;

        public Connector GetConnector()
        {
            return connector;
        }
 
        /// <summary>
        /// The connector and receiver identifier are stored as given, with no null checks.
        /// </summary>
        public RteSenderReceiverCodeBuilder(Connector connector, string swcPortId, string receiverId, string swc, string element)
            : base (swcPortId, swc, element)
        {
            this.connector = connector;
            this.receiverId = receiverId;
        }
    }
}
