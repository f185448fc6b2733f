using System;
using System.Linq;
using System.Text;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.ConfigurationServices
{
    /// <summary>
    /// Represents a scheme of 4 version numbers, i.e. 1.1.0.234 (1.1.0 for Version 1.1 Maintenance B; 234 for the respective build version, no. 234).
    /// </summary>
    internal class ProductVersion : IProductVersion
    {
        /// <summary>
        /// Gets or sets the major version part of this <see cref="IProductVersion"/> (e.g. 2).
        /// Two versions with differing major versions are considered incompatible, ergo may not be exchanged.
        /// </summary>
        public uint MajorVersionPart { get; private set; }

        /// <summary>
        /// Gets or sets the minor version part of this <see cref="IProductVersion"/> (e.g. 3).
        /// </summary>
        public uint MinorVersionPart
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the maintenance version part of this <see cref="IProductVersion"/> (e.g. 2).
        /// Versions with the same major and minor version number are exchangable.
        /// </summary>
        public uint MaintenanceVersionPart
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the build version part of this <see cref="IProductVersion"/> (e.g. 101233).
        /// This part is always auto-generated at built time.
        /// </summary>
        public uint BuildVersionPart
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the patch level of the most recent product extension.
        /// </summary>
        public uint PatchLevel
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the hotfix level of the most recent product extension.
        /// </summary>
        public uint HotfixLevel
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates a new effective product version representation. For the patch level and hotfix level, only the most 
        /// recent extension is leading to the version.
        /// </summary>
        /// <param name="product">The <see cref="IProduct"/> to create the product version for.</param>
        public ProductVersion(IProduct product)
        {
            if (product == null)
            {
                throw new ArgumentNullException("product");
            }

            MajorVersionPart = product.MajorVersion;
            MinorVersionPart = product.MinorVersion;
            MaintenanceVersionPart = product.MaintenanceVersion;
            // The product's own build number is used unless a selected patch or hotfix replaces it
            // below.
            BuildVersionPart = product.BuildVersion;

            uint patchLevel = 0;
            uint hotfixLevel = 0;

            // Check for patch level
            IProductExtension extension = product.GetHighestProductExtension(false);

            // The highest patch supplies the patch level and replaces the build number.
            if (extension != null)
            {
                patchLevel = extension.PatchLevel;
                BuildVersionPart = extension.BuildVersion;
            }

            // Check hotfix level
            IProductExtension hotFixExtension = product.GetHighestProductExtension(true);

            if (hotFixExtension != null)
            {
                // A hotfix can refer to a patch level above every installed patch; the larger
                // level wins.
                if (hotFixExtension.PatchLevel > patchLevel)
                {
                    patchLevel = hotFixExtension.PatchLevel;
                }

                // The hotfix build replaces the patch build only when the hotfix applies at or
                // above the current patch level. Example: patch p2 with hotfix p2HF1 gives patch
                // level 2, hotfix level 1 and the hotfix build.
                if (hotFixExtension.HotfixLevel > 0 && hotFixExtension.PatchLevel >= patchLevel)
                {
                    hotfixLevel = hotFixExtension.HotfixLevel;
                    BuildVersionPart = hotFixExtension.BuildVersion;
                }
            }            

            // Finally, determine maintenance based on patch level, if available
            if (patchLevel > MaintenanceVersionPart)
            {
                MaintenanceVersionPart = patchLevel;
            }

            this.PatchLevel = patchLevel;
            this.HotfixLevel = hotfixLevel;
        }

        /// <summary>
        /// Converts the version indicator part to a <see cref="System.Version"/> object
        /// </summary>
        /// <returns>Returns a <see cref="System.Version"/> object.</returns>
        public Version ToVersion()
        {
            // Convert.ToInt32 throws OverflowException for parts above Int32.MaxValue.
            int major = Convert.ToInt32(MajorVersionPart);
            int minor = Convert.ToInt32(MinorVersionPart);
            int maintenance = Convert.ToInt32(MaintenanceVersionPart);
            int build = Convert.ToInt32(BuildVersionPart);

            return new Version(major, minor, maintenance, build);
        }

        /// <summary>
        /// Gets the VEOS patch level. This method returns the byte string known from the V-Model XT interface for all VEOS applications.
        /// </summary>
        /// <returns>Returns the patch level string</returns>
        public string GetApplicationMaintenanceVersion()
        {
            StringBuilder patchLevel = new StringBuilder();

            // The pLevel may be applicable or not
            patchLevel.AppendFormat("{0}.{1}", MajorVersionPart, MinorVersionPart);
            
            if (this.PatchLevel > 0)
            {
                patchLevel.AppendFormat("p{0}", this.PatchLevel);
            }

            if (this.HotfixLevel > 0)
            {
                patchLevel.AppendFormat("HF{0}", this.HotfixLevel);
            }

            return patchLevel.ToString();
        }
    }
}
