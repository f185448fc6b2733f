namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.SimulationEnvironment
{
    using torneTec.Licensing;
    using torneTec.Veos.Libraries.EnvironmentManager.Properties;

    /// <summary>
    /// One simulation environment a simulation runs in: entering it checks out the licence of its
    /// feature from the licence server, leaving it returns the licence. States that were entered
    /// are registered with <see cref="SimulationEnvironmentConfiguration"/>.
    /// </summary>
    internal sealed class SimulationEnvironmentState : ISimulationEnvironment
    {
        /// <summary>Identifier of a state that holds a licence and is left on request.</summary>
        internal const int EnteredIdentifier = 3;

        /// <summary>Identifier of a state that holds a licence until all environments are left.</summary>
        internal const int LingeringIdentifier = 2;

        private readonly uint repeat;
        private readonly bool linger;

        public SimulationEnvironmentState(SimulationEnvironmentType environmentType, uint repeat, bool linger)
        {
            // The idealized bus runs under the CAN bus licence.
            SelectedSimulationTarget = environmentType == SimulationEnvironmentType.IdealizedBusSimulation
                ? SimulationEnvironmentType.CanBusSimulation
                : environmentType;
            this.repeat = repeat;
            this.linger = linger;
            AdditionalEnvironmentInfo = Resources.AdditionalEnvironmentInfoUndefined;
        }

        public SimulationEnvironmentType SelectedSimulationTarget { get; private set; }

        /// <summary>The licence feature of the environment.</summary>
        public string Name
        {
            get
            {
                switch (SelectedSimulationTarget)
                {
                    case SimulationEnvironmentType.SystemTemplateEcuVpu:
                        return "VEOS_ECU_VPU";
                    case SimulationEnvironmentType.CanBusSimulation:
                        return "VEOS_BUS";
                    default:
                        return "VEOS_VPU";
                }
            }
        }

        public string AdditionalEnvironmentInfo { get; private set; }

        /// <summary>0 while no licence is held, else <see cref="EnteredIdentifier"/> or <see cref="LingeringIdentifier"/>.</summary>
        public int EnvironmentIdentifier { get; private set; }

        public bool Enter()
        {
            if (EnvironmentIdentifier != 0)
            {
                return true;
            }
            if (!LicenseClient.CheckOut(Name, repeat))
            {
                AdditionalEnvironmentInfo = Resources.AdditionalEnvironmentInfoInvalid;
                return false;
            }
            EnvironmentIdentifier = linger ? LingeringIdentifier : EnteredIdentifier;
            UpdateAdditionalEnvironmentInfos();
            SimulationEnvironmentConfiguration.NotifySimulationEnvironmentEntered(this);
            return true;
        }

        public bool Refresh()
        {
            UpdateAdditionalEnvironmentInfos();
            return EnvironmentIdentifier != 0;
        }

        public bool IsAvailable()
        {
            return EnvironmentIdentifier != 0 || LicenseClient.IsAvailable(Name);
        }

        public bool Leave()
        {
            if (EnvironmentIdentifier == 0)
            {
                return false;
            }
            LicenseClient.CheckIn(Name);
            EnvironmentIdentifier = 0;
            AdditionalEnvironmentInfo = Resources.AdditionalEnvironmentInfoUndefined;
            SimulationEnvironmentConfiguration.NotifySimulationEnvironmentLeft(this);
            return true;
        }

        /// <summary>
        /// Sets the info shown after the name: how many licences of the feature this process holds
        /// of those the site owns.
        /// </summary>
        public void UpdateAdditionalEnvironmentInfos()
        {
            if (EnvironmentIdentifier != 0)
            {
                AdditionalEnvironmentInfo = string.Format(" ({0} of {1} licences)", LicenseClient.GetCheckedOutCount(Name), LicenseClient.GetLicenseCount(Name));
            }
        }
    }
}
