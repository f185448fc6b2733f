using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.ControlLibrary
{
    /// <summary>
    /// The register platform dialog's logic: the platform types that can be registered, the name
    /// and address the user gives, whether they can be registered, and the register info made of them.
    /// </summary>
    public class RegisterPlatformViewModel
    {
        private readonly HashSet<string> knownNames;
        private readonly IDictionary<string, string> typeNames;

        /// <param name="platformTypes">Each name a platform type can be given under, to the name it is offered and registered under.</param>
        public RegisterPlatformViewModel(IDictionary<string, string> platformTypes, IEnumerable<string> knownNames)
        {
            typeNames = platformTypes;
            PlatformTypes = platformTypes.Values.Distinct().OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList();
            this.knownNames = new HashSet<string>(knownNames, StringComparer.OrdinalIgnoreCase);
        }

        public IList<string> PlatformTypes { get; }

        public string SelectedPlatformType { get; set; }

        public string Name { get; set; }

        /// <summary>The platform's IP address; empty for a platform on the bus.</summary>
        public string IPAddress { get; set; }

        /// <summary>Why the platform cannot be registered as given; null when it can.</summary>
        public string Validate()
        {
            if (string.IsNullOrEmpty(SelectedPlatformType) || !typeNames.ContainsKey(SelectedPlatformType))
            {
                return "Select a platform type.";
            }

            if (string.IsNullOrWhiteSpace(Name))
            {
                return "Enter a platform name.";
            }

            if (knownNames.Contains(Name.Trim()))
            {
                return string.Format("A platform named '{0}' is already registered.", Name.Trim());
            }

            if (!string.IsNullOrEmpty(IPAddress) && !System.Net.IPAddress.TryParse(IPAddress, out _))
            {
                return string.Format("'{0}' is not an IP address.", IPAddress);
            }

            return null;
        }

        public bool CanRegister => Validate() == null;

        /// <summary>The register info of the platform as given: active, connected by Ethernet when it has an address.</summary>
        public IPlatformRegisterInfo CreateRegisterInfo()
        {
            string name = Name.Trim();
            return new PlatformRegisterInfo
            {
                Name = name,
                DisplayName = name,
                PlatformType = typeNames[SelectedPlatformType],
                Active = true,
                ConnectionType = string.IsNullOrEmpty(IPAddress) ? PfmInterfaceConnectionType.Hardware : PfmInterfaceConnectionType.Eth,
                IPAddress = IPAddress ?? string.Empty,
            };
        }
    }
}
