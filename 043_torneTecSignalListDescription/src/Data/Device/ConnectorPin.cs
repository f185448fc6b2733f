using torneTec.SignalListDescription.Properties;
using System;
using System.Linq;

namespace torneTec.SignalListDescription.Data.Device
{
    /// <summary>
    /// A pairing of connector and pin properties.
    /// </summary>
    public struct ConnectorPin
    {
        /// <summary>
        /// Must not be null or blank; Validate rejects it otherwise.
        /// </summary>
        public string Connector { get; set; }

        /// <summary>
        /// May be empty when the source string has no separator.
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// Constructor setting the member variables to the appropriate values
        /// </summary>
        /// <param name="connector">
        /// Fully qualified connector identifier
        /// </param>
        /// <param name="pin">
        /// Fully qualified pin identifier
        /// </param>
        private ConnectorPin(string connector, string pin)
        {
            Connector = connector;
            Pin = pin;
            // Runs in the constructor, so From throws instead of returning a bad value.
            Validate();
        }

        /// <summary>
        /// Validates that the properties of the ConnectorPin are within the Apis rules for format.
        /// It specifically validates that the Connector property is not a null or empty string as well as if any properties
        /// contain any invalid identifier format rules.
        /// Identifier rules included (but not limited too).
        /// - Not allowed symbols in any section
        /// </summary>
        public void Validate()
        {
            // Checked before the character tests, which would otherwise call Contains on a null
            // connector.
            if (string.IsNullOrWhiteSpace(Connector))
                throw new PropertyValidationException(ValidationErrorType.NullOrEmpty);

            if (ContainsInvalidCharacters())
                throw new PropertyValidationException(ValidationErrorType.InvalidFormat);
        }

        /// <summary>
        /// Checks if there are any invalid characters within the Connector Pin like slashes or commas.
        /// </summary>
        public bool ContainsInvalidCharacters()
        {
            return ContainsInvalidSlashes() || PinContainsCommas();
        }

        /// <summary>
        /// Checks if there are any invalid slashes within the Connector or Pin.
        /// </summary>
        public bool ContainsInvalidSlashes()
        {
            // The connector may not hold the forward slash and the pin may not hold the backslash.
            return Connector.Contains(Resources.ForwardSlash_Seperator) || Pin.Contains(Resources.BackSlash_Seperator);
        }

        /// <summary>
        /// Checks if there are any invalid commas within the Pin.
        /// </summary>
        public bool PinContainsCommas()
        {
            return Pin.Contains(",");
        }

        /// <summary>
        /// Factory method that constructs a <see cref="ConnectorPin"/>.
        /// </summary>
        /// <param name="fullyQualifiedConnectorPin">A fully qualified connector pin like "X1/4".</param>
        /// <returns>An instance of <see cref="ConnectorPin"/>.</returns>
        public static ConnectorPin? From(string fullyQualifiedConnectorPin)
        {
            // Only the first character of the separator resource is used to split, while other
            // checks match the whole string.
            char forwardToken = Resources.ForwardSlash_Seperator.ToCharArray().First();
            var split = fullyQualifiedConnectorPin.Split(forwardToken);
            // Split never returns an empty array, so in practice this throws only for two or more
            // separators, e.g. "X1/4/5" splits into three parts.
            if (split.Length == 0 || split.Length > 2)
            {
                throw new ArgumentException($"Unable to construct an instance of {nameof(ConnectorPin)} from: " +
                                            $"'{fullyQualifiedConnectorPin}'.");
            }

            var connector = split[0];
            // "X1" gives connector "X1" and pin "", which ToString writes back as "X1/".
            var pin = split.Length == 2 ? split[1] : string.Empty;
            return new ConnectorPin(connector, pin);
        }

        /// <summary>
        /// To string override of the ConnectorPin that outputs the connector and pin properties split by the appropriate seperator
        /// </summary>
        /// <returns>A string with the format "X1/1"</returns>
        public override string ToString()
        {
            // Pin and connector are joined with the separator even when the pin is empty.
            return Connector + Resources.ForwardSlash_Seperator + Pin;
        }
    }
}
