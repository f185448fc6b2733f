namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class EntityBase
    {
        /// <summary>
        /// The error handling of the public Check/Try overloads that take only message containers:
        /// failures are stored as property error output (as the generated overloads do).
        /// </summary>
        internal const ErrorHandlingEnum defaultErrorHandling = ErrorHandlingEnum.StorePropertyErrorOutput;

        /// <summary>
        /// The error message stored for a property (the IDataErrorInfo lookup, open to the entity
        /// classes that copy a referenced entity's message into their own error messages).
        /// </summary>
        public string this[string propertyName]
        {
            get { return this.PropertyErrorMessages[propertyName]; }
        }
    }
}
