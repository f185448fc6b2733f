/*
 * Abstract serializable base exception for ECU configuration entities. It derives from the core
 * BaseException and passes each of its four constructors straight to the base, including the
 * protected one used during deserialization.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    [System.SerializableAttribute()]
    public abstract class EcuConfigurationsBaseException : torneTec.SystemDesk.Core.Exceptions.BaseException
    {
        public EcuConfigurationsBaseException() : 
                base()
        {
        }
        
        public EcuConfigurationsBaseException(string message) : 
                base(message)
        {
        }
        
        protected EcuConfigurationsBaseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        public EcuConfigurationsBaseException(string message, System.Exception innerException) : 
                base(message, innerException)
        {
        }
    }
}
