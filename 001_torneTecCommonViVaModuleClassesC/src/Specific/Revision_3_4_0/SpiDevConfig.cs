namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


    /// <summary>
    /// Optional device configuration.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDevConfig")]
    [Description("Optional device configuration.")]
    [UUIDAttribute("DSECUC:668504e4-58e4-4bd9-bd63-aef5f9f3c76d")]
    [ShortNameAttribute("SpiDevConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleContainer)]
    public class SpiDevConfig : ContainerBase, ISpiDevConfig
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiDevConfig" /> class. This constructor is 
        /// used only for deserialization. If you want to create a new element of type
        /// <see cref="SpiDevConfig" />, use the CreateContainer method of the <see cref="Module" />
        /// interface in order to obtain a properly instantiated object.
        /// </summary>
        public SpiDevConfig()
        {
            this._init();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiDevConfig" /> class. This constructor is 
        /// used only for deserialization. If you want to create a new element of type
        /// <see cref="SpiDevConfig" />, use the CreateContainer method of the <see cref="Module" />
        /// interface in order to obtain a properly instantiated object.
        /// </summary>
        public SpiDevConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #region properties        

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiDevConfigId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId"})};
        
        /// <summary>
        /// SPI device configuration ID.
        /// </summary>
        private Parameter<long> _SpiDevConfigId;

        /// <summary>
        /// SPI device configuration ID.
        /// </summary>
        [Category("SpiDevConfig")]
        [Description("SPI device configuration ID.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig/SpiDevConfigId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long SpiDevConfigId
        {
            get
            {
                return this._SpiDevConfigId.GetValue();
            }
            set
            {
                this._SpiDevConfigId.SetValue(value);
            }
        }
        #endregion
        private void _init()
        {
            this._SpiDevConfigId = new Parameter<long>(this, "SpiDevConfigId");
        }
        /// <summary>
        /// Returns information about all properties of this class.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Sets the name of the instance to the provided value. This method performs a name check before the
        /// name is set. If name space rules are violated, a 
        /// <see cref="T:torneTec.CmnEcuConfigBaseServices.ShortNameInNameSpaceException" /> will be thrown.
        /// </summary>
        /// <param name="name">The short name value to be set.</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Checks if the name can be set.
        /// Name duplicates in the name space are not allowed.
        /// </summary>
        /// <param name="name">Proposed name.</param>
        /// <returns>True if provided name is the same as the existing one or is unique in the name space.</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Gets the definition reference of this instance.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Gets the description of this instance.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
