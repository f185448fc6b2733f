namespace torneTec.SignalListDescription.Data.Device.Validators
{
    /// <summary>
    /// validator for validating the connector pins
    /// </summary>
    public interface IConnectorPinValidator
    {
        /// <summary>
        /// Validates the given connector pin
        /// </summary>
        /// <param name="fullyQualifiedIdentifier">connector pin</param>
        /// <exception cref="ValidationException">Throws when not valid</exception>
        bool IsValid(string fullyQualifiedIdentifier);
    }
}
