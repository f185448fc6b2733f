/*
 * Records which of eight VPU code modules are configured, starting from a list of definition
 * reference paths. The constructor maps each lower-case module name to a setter for its flag, then
 * clears all flags. RegisterDefinitionReferences clears the flags again and takes the last path
 * segment of each reference. It lower-cases that segment and raises the matching flag; names with
 * no match are ignored.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    using System;
    using System.Collections.Generic;

    internal class VpuCodeConfiguration : IVpuCodeConfiguration
    {
        private const string CanInterfaceModuleName = "CanIf";
        private const string DataAccessPointModuleName = "Dap";
        private const string IdealizedBusInterfaceModuleName = "DsIdBusIf";
        private const string OperatingSystemModuleName = "Os";
        private const string SimulationFrameModuleName = "DsSimFrame";
        private const string SimulatorAbstractionModuleName = "Sab";
        private const string SmartFeatureManagersModuleName = "DsSFMC";
        private const string XcpServiceModuleName = "DsXCP";
        /// <summary>
        /// Keys are lower-cased module names. Since GetModuleName lower-cases too, matching ignores
        /// case: "CANIF" and "canif" both raise the CAN interface flag.
        /// </summary>
        private readonly IDictionary<string, Action<bool>> configurationRules;

        public VpuCodeConfiguration()
        {
            Dictionary<string, Action<bool>> dictionary = new Dictionary<string, Action<bool>>();
            dictionary.Add(CanInterfaceModuleName.ToLowerInvariant(), value => this.CanInterfaceConfigurationAvailable = value);
            dictionary.Add(IdealizedBusInterfaceModuleName.ToLowerInvariant(), value => this.IdealizedBusInterfaceConfigurationAvailable = value);
            dictionary.Add(DataAccessPointModuleName.ToLowerInvariant(), value => this.DataAccessPointsConfigurationAvailable = value);
            dictionary.Add(SmartFeatureManagersModuleName.ToLowerInvariant(), value => this.SmartFeatureManagersConfigurationAvailable = value);
            dictionary.Add(SimulationFrameModuleName.ToLowerInvariant(), value => this.SimulationFrameConfigurationAvailable = value);
            dictionary.Add(OperatingSystemModuleName.ToLowerInvariant(), value => this.OperatingSystemConfigurationAvailable = value);
            dictionary.Add(XcpServiceModuleName.ToLowerInvariant(), value => this.XcpServiceConfigurationAvailable = value);
            dictionary.Add(SimulatorAbstractionModuleName.ToLowerInvariant(), value => this.SimulatorAbstractionConfigurationAvailable = value);
            this.configurationRules = dictionary;
            this.ResetValues();
        }

        /// <summary>
        /// Returns the lower-cased text after the last '/', or the whole lower-cased string when
        /// there is no slash. Examples: "/A/B/Os" gives "os", "DsXCP" gives "dsxcp", null gives an
        /// empty string, and "a/" gives an empty string.
        /// </summary>
        private string GetModuleName(string definitionReference)
        {
            definitionReference = definitionReference ?? string.Empty;
            int num = definitionReference.LastIndexOf('/');
            if (num >= 0)
            {
                return definitionReference.Substring(num + 1).ToLowerInvariant();
            }
            return definitionReference.ToLowerInvariant();
        }

        /// <summary>
        /// Flags are not cumulative: each call resets all of them first, so they reflect only the
        /// latest call. The return value only says whether any references were passed. It is false
        /// for null or an empty array, yet the flags are still reset. It is true even when nothing
        /// matched. Example: ("x/Dap", "x/Foo") sets only DataAccessPointsConfigurationAvailable
        /// and returns true.
        /// </summary>
        public bool RegisterDefinitionReferences(params string[] definitionReferences)
        {
            this.ResetValues();
            bool flag = (definitionReferences != null) && (definitionReferences.LongLength > 0L);
            if (flag)
            {
                foreach (string str in definitionReferences)
                {
                    string key = this.GetModuleName(str);
                    if (this.configurationRules.ContainsKey(key))
                    {
                        Action<bool> action = this.configurationRules[key];
                        if (action != null)
                        {
                            action(true);
                        }
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Calls every registered setter with false. The constructor uses it to start from a known
        /// state, and so does each registration.
        /// </summary>
        private void ResetValues()
        {
            foreach (string str in this.configurationRules.Keys)
            {
                Action<bool> action = this.configurationRules[str];
                if (action != null)
                {
                    action(false);
                }
            }
        }

        /// <summary>
        /// Like the other seven flags, this one is changed only through the setter stored in
        /// configurationRules.
        /// </summary>
        public bool CanInterfaceConfigurationAvailable { get; private set; }

        public bool DataAccessPointsConfigurationAvailable { get; private set; }

        public bool IdealizedBusInterfaceConfigurationAvailable { get; private set; }

        public bool OperatingSystemConfigurationAvailable { get; private set; }

        public bool SimulationFrameConfigurationAvailable { get; private set; }

        public bool SimulatorAbstractionConfigurationAvailable { get; private set; }

        public bool SmartFeatureManagersConfigurationAvailable { get; private set; }

        public bool XcpServiceConfigurationAvailable { get; private set; }
    }
}
