using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception to be thrown in case the export of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationParameterBase"/> had to be aborted,
    /// because the object does not contain a sufficient data type for the exported init value.
    /// </summary>
    public sealed class DataTypeMissingForInitValueException : BaseEntityException
    {
        /// <summary>
        /// The constructor creating a new instance of class <see cref="DataTypeMissingForInitValueException"/>
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message to be handed to the exception.</param>
        public DataTypeMissingForInitValueException(DataTypeMissingForInitValueMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
