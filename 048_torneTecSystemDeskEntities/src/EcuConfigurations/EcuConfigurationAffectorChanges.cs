namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    /// <summary>
    /// The version counters the system stamps (with the project's global version) when a change
    /// affects the ECU's implementation selection, BSW connections or runnable mapping.
    /// </summary>
    public partial class EcuConfiguration
    {
        private ulong implementationSelectionAffectorChange;
        private ulong bswConnectionAffectorChange;
        private ulong runnableMappingAffectorChange;

        public ulong ImplementationSelectionAffectorChange
        {
            get { return this.implementationSelectionAffectorChange; }
            set { this.implementationSelectionAffectorChange = value; }
        }

        public ulong BswConnectionAffectorChange
        {
            get { return this.bswConnectionAffectorChange; }
            set { this.bswConnectionAffectorChange = value; }
        }

        public ulong RunnableMappingAffectorChange
        {
            get { return this.runnableMappingAffectorChange; }
            set { this.runnableMappingAffectorChange = value; }
        }
    }

    /// <summary>
    /// The version counter the system stamps when a change affects the module's COM signal
    /// mapping.
    /// </summary>
    public partial class ModuleConfiguration
    {
        private ulong comSignalMappingAffectorChange;

        public ulong ComSignalMappingAffectorChange
        {
            get { return this.comSignalMappingAffectorChange; }
            set { this.comSignalMappingAffectorChange = value; }
        }
    }
}
