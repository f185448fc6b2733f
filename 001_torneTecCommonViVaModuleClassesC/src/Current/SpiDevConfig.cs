namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDevConfig")]
    [Description("Optional device configuration.")]
    [UUID("DSECUC:668504e4-58e4-4bd9-bd63-aef5f9f3c76d")]
    [ShortName("SpiDevConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Structure)]
    public class SpiDevConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDevConfig
    {

        /// <summary>
        /// Default constructor of the SpiDevConfig.
        /// </summary>
        public SpiDevConfig()
        {
            _init();
        }

        /// <summary>
        /// Constructor of the SpiDevConfig.
        /// </summary>
        public SpiDevConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiDevConfigId;

        /// <summary>
        /// SPI device configuration ID.
        /// </summary>
        [Category("SpiDevConfig")]
        [Description("SPI device configuration ID.")]
        [DefaultValue("")]
        [Origin("TORNETEC_SIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long SpiDevConfigId
        {
            get
            {
                return _SpiDevConfigId.GetValue();
            }
            set
            {
                _SpiDevConfigId.SetValue(value);
            }
        }

        private void _init()
        {
            _SpiDevConfigId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiDevConfigId");
        }

        /// <summary>
        /// Returns an enumeration of the module's properties (<see cref="ContainerPropertyInformation"/>).
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiDevConfigId", EnumPropertyType.Value, new string[] { "/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId" })};
    }
}
