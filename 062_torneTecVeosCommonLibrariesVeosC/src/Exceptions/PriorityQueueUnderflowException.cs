namespace torneTec.Veos.Common.Libraries.VeosCore.Exceptions
{
    /// <summary>
    /// The exception that is thrown when an attempt is made to read data from an empty priority queue.    
    /// </summary>
    
    public class PriorityQueueUnderflowException : SimulatorBaseException
    {
        /// <summary>
        /// Initializes a new instance of the PriorityQueueUnderflowException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PriorityQueueUnderflowException(string message)  : base(message)
        {

        }
    }
}
