namespace torneTec.Veos.Common.Libraries.VeosCore.Exceptions
{
    /// <summary>
    /// The exception that is thrown when an attempt is made to store more than the allowed number of objects in a priority queue.  
    /// </summary>
    
    public class PriorityQueueOverflowException : SimulatorBaseException
    {
        /// <summary>
        /// Initializes a new instance of the PriorityQueueOverflowException class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public PriorityQueueOverflowException(string message) : base(message)
        {
        }
    }
}
