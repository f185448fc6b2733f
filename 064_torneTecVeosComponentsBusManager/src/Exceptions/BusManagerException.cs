using System;
using System.Runtime.Serialization;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Components.BusManager.Exceptions
{
    /// <summary>
    /// Raised by the bus manager when it cannot initialise, finds no licence or a bus queue overflows.
    /// </summary>
    [Serializable]
    public class BusManagerException : SimulatorBaseException
    {
        public BusManagerException(string message) : base(message)
        {
        }

        public BusManagerException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected BusManagerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
