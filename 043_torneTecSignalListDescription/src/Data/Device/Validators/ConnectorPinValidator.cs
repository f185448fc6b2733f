using torneTec.SignalListDescription.Properties;
using System.Linq;

namespace torneTec.SignalListDescription.Data.Device.Validators
{
    internal sealed class ConnectorPinValidator : IConnectorPinValidator
    {
        /// <summary>
        /// This constant is not read anywhere here; IsValid uses the literal 2.
        /// </summary>
        private const int MaxNumberOfIdentifiers = 2;

        /// <summary>
        /// Validation code to ensure that these connector/pin strings have valid start/end values
        /// </summary>
        public bool IsValid(string fullyQualifiedIdentifier)
        {
            var token = Resources.ForwardSlash_Seperator.ToCharArray().First();

            // Validate that we have the proper separator splits.
            var split = fullyQualifiedIdentifier.Split(token);
            // "X1/4/5" fails here, while "X1" with no separator passes with an empty pin.
            if (split.Length > 2)
            {
                return false;
            }

            // Validate known invalid characters
            var connector = split[0];
            // The same split as ConnectorPin.From, but returns false where From would throw, and
            // an empty connector is not rejected.
            var pin = split.Length == 2 ? split[1] : string.Empty;
            if (ContainsInvalidCharacters(connector, pin))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if there are any invalid characters within the Connector Pin like slashes or commas.
        /// </summary>
        private static bool ContainsInvalidCharacters(string connector, string pin)
        {
            return ContainsInvalidSlashes(connector, pin) || PinContainsCommas(pin);
        }

        /// <summary>
        /// Checks if there are any invalid slashes within the Connector or Pin.
        /// </summary>
        private static bool ContainsInvalidSlashes(string connector, string pin)
        {
            return connector.Contains(Resources.ForwardSlash_Seperator) || pin.Contains(Resources.BackSlash_Seperator);
        }

        /// <summary>
        /// Checks if there are any invalid commas within the Pin.
        /// </summary>
        private static bool PinContainsCommas(string pin)
        {
            return pin.Contains(",");
        }
    }
}
