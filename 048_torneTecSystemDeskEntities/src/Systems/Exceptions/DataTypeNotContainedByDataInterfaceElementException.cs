using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;

namespace torneTec.SystemDesk.Entities.Systems.Exceptions
{
    /// <summary>
    /// Thrown when the data type is not contained by the data interface element.
    /// </summary>
    public sealed class DataTypeNotContainedByDataInterfaceElementException : BaseEntityException
    {
        public DataTypeNotContainedByDataInterfaceElementException(DataTypeNotContainedByDataInterfaceElementMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
