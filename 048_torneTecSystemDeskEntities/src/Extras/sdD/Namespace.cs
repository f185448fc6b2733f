using System.Text.RegularExpressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>
        /// A new default name in the owner: the prefix followed by the next free number.
        /// </summary>
        public static string CreateNewDefaultName(Namespace owner, string namePrefix)
        {
            return CreateNewDefaultName(owner, namePrefix, null);
        }

        /// <summary>
        /// A new default name in the owner that is also a valid C identifier.
        /// </summary>
        public static string CreateNewDefaultNameCIdentifier(Namespace owner, string namePrefix)
        {
            return CreateNewDefaultNameCIdentifier(owner, namePrefix, null);
        }
    
        /// <summary>
        /// Checks that a string is a valid C identifier, by the rules of the checking form above
        /// (not empty, at most <see cref="cIdentifierMaximumLength"/> characters, a letter or an
        /// underscore first, then letters, digits and underscores only); the first rule broken is
        /// reported.
        /// </summary>
        public static ElementCheckResult CheckSetCIdentifierString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return new ElementCheckResult(() => new StringEmptyMessage(), () => new StringEmptyException(new StringEmptyMessage()));
            if (value.Length > cIdentifierMaximumLength)
                return new ElementCheckResult(() => new NameCIdentifierExceedMaximumLengthMessage(), () => new NameCIdentifierExceedMaximumLengthException(new NameCIdentifierExceedMaximumLengthMessage()));
            if (!Regex.IsMatch(value.Substring(0, 1), "[_a-zA-Z]"))
                return new ElementCheckResult(() => new NameCIdentifierFirstCharacterInvalidMessage(), () => new NameCIdentifierFirstCharacterInvalidException(new NameCIdentifierFirstCharacterInvalidMessage()));
            if (Regex.IsMatch(value, "[^_a-zA-Z0-9]"))
                return new ElementCheckResult(() => new NameCIdentifierNotAllowedCharactersMessage(), () => new NameCIdentifierNotAllowedCharactersException(new NameCIdentifierNotAllowedCharactersMessage()));
            return ElementCheckResult.Empty;
        }
    }
}
