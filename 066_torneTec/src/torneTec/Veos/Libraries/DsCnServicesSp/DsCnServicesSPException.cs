/*
 * Exception thrown when a client is unknown or when a native service fails to start.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Libraries.DsCnServicesSp
{
    public class DsCnServicesSPException : OffSimBaseException
    {
        public DsCnServicesSPException(string message)
            : base(message)
        { }
    }
}
