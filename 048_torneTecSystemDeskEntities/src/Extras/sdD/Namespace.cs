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
        /// Checks that a string is a valid C identifier (the check of
        /// <see cref="ElementCheckResultHelper.IsStringCIdentifier"/>).
        /// </summary>
        public static ElementCheckResult CheckSetCIdentifierString(string value)
        {
            return ElementCheckResultHelper.IsStringCIdentifier(value);
        }
    }
}
