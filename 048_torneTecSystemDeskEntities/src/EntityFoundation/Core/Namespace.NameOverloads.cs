namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>A default name from the prefix alone (no proposal).</summary>
        public static string CreateNewDefaultName(Namespace owner, string namePrefix)
        {
            return CreateNewDefaultName(owner, namePrefix, null);
        }

        /// <summary>A default C identifier name from the prefix alone (no proposal).</summary>
        public static string CreateNewDefaultNameCIdentifier(Namespace owner, string namePrefix)
        {
            return CreateNewDefaultNameCIdentifier(owner, namePrefix, null);
        }
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public abstract partial class Namespace
    {
        /// <summary>Checks that the value is a C identifier (the check-result form).</summary>
        public static ElementCheckResult CheckSetCIdentifierString(string value)
        {
            return ElementCheckResultHelper.IsStringCIdentifier(value);
        }
    }
}
