/*
 * Serializable exception in the ECU configuration exception family, built from a RunnableMapping
 * list item and an optional message. Both constructors chain to the parameterless base
 * constructor.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    [System.SerializableAttribute()]
    public class InvalidRunnableMappingListItemException : EcuConfigurationsBaseException
    {
        public InvalidRunnableMappingListItemException(torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations.RunnableMapping item)
        {
        }
        
        public InvalidRunnableMappingListItemException(torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations.RunnableMapping item, string message)
        {
        }
    }
}
