using System;
using System.Runtime.Serialization;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    internal static class ExtensionMethods
    {
        // name of serialization info entry storing the object's version
        public static readonly string Version = "version";

        /// <summary>
        /// Returns -1 when no version entry exists, so older data without a version is accepted.
        /// </summary>
        public static int CheckVersion(this SerializationInfo callee, int expectedVersion, bool throwException = true)
        {
            // check whether info contains a version entry
            int version = -1;
            var iterator = callee.GetEnumerator();
            // The entries are scanned first because GetInt32 throws when the name is absent.
            while (iterator.MoveNext())
            {
                if (iterator.Current.Name == ExtensionMethods.Version)
                {
                    version = callee.GetInt32(ExtensionMethods.Version);
                    break;
                }
            }

            // if info contains a version that differs from the expected version
            // an exception is thrown when requested.
            // if info contains no version, -1 is returned.
            if ((-1 != version && expectedVersion != version) && throwException)
            {
                throw new NotSupportedException(string.Format(Properties.Resources.CheckVersionError,
                    callee.ObjectType.Name, expectedVersion, version));
            }

            return version;
        }
    }
}
