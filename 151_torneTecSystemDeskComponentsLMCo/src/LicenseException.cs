using System;

namespace torneTec.SystemDesk.Components
{
    /// <summary>Thrown when a licence the licence server refuses is checked with an exception asked for.</summary>
    public class LicenseException : Exception
    {
        public LicenseException(LicenseType licenseType)
            : base("No license available for " + licenseType + ".")
        {
            this.LicenseType = licenseType;
        }

        /// <summary>The refused licence type.</summary>
        public LicenseType LicenseType { get; private set; }
    }
}
