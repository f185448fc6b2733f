using System.Collections.Generic;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// The modelling tool's coupling to the licence manager: hands out one licence object per licence type and
    /// checks licences with the licence server.
    /// </summary>
    public static class LMCouple
    {
        private static readonly Dictionary<LicenseType, LicenseObject> licenses = new Dictionary<LicenseType, LicenseObject>();

        /// <summary>
        /// Returns the licence object of the type, creating it for <paramref name="count"/> licences on first use.
        /// With <paramref name="throwException"/> a refused licence throws <see cref="LicenseException"/> at once.
        /// </summary>
        public static LicenseObject CreateOrGetLicense(LicenseType licenseType, uint count, bool throwException)
        {
            LicenseObject license;
            lock (licenses)
            {
                if (!licenses.TryGetValue(licenseType, out license))
                {
                    license = new LicenseObject(licenseType, count);
                    licenses.Add(licenseType, license);
                }
            }
            if (throwException)
            {
                license.CheckLicense(true);
            }
            return license;
        }

        /// <summary>Whether one licence of the type is granted.</summary>
        public static bool CheckLicense(LicenseType licenseType, bool throwException)
        {
            return CreateOrGetLicense(licenseType, 1u, false).CheckLicense(throwException);
        }
    }
}
