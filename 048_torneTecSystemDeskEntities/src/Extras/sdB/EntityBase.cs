namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class EntityBase
    {
        /// <summary>
        /// The error handling of the public Check/Try overloads that take only message containers:
        /// failures are stored as property error output (as the generated overloads do).
        /// </summary>
        internal const ErrorHandlingEnum defaultErrorHandling = ErrorHandlingEnum.StorePropertyErrorOutput;
    }
}
