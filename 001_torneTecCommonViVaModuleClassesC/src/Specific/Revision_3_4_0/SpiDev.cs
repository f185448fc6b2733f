namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDev")]
    [Description("")]
    [UUIDAttribute("")]
    [ShortNameAttribute("SpiDev")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/SpiDev")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class SpiDev : Module, ISpiDev
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiDev" /> class.
        /// </summary>
        /// <param name="moduleManager">The <see cref="T:torneTec.CmnEcuConfigBaseServices.ModuleManager" /> that this instance of
        /// <see cref="T:torneTec.CmnEcuConfigBaseServices.ModuleManager" /> belongs to.</param>
        public SpiDev(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/SpiDev";
            this.parameterDefinitionVersion = "3.4.0";
            this._SpiDevGeneral = new Container<SpiDevGeneral>(this);
            this._SpiDevConfig = new Containers<SpiDevConfig, ISpiDevConfig>(this, false);
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Type" /> of the interface that is
        /// implemented by this class.
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(ISpiDev);
            }
        }

        #region containers

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiDevGeneral", EnumPropertyType.SubContainer, new string[] {
                            "/torneTec_Sim/SpiDev/SpiDevGeneral"}),
                new ContainerPropertyInformation("SpiDevConfig", EnumPropertyType.SubContainer, new string[] {
                            "/torneTec_Sim/SpiDev/SpiDevConfig"})};
        
        private Container<SpiDevGeneral> _SpiDevGeneral;
        
        /// <summary>
        /// Optional device configuration.
        /// </summary>
        private Containers<SpiDevConfig, ISpiDevConfig> _SpiDevConfig;

        [Category("SpiDevGeneral")]
        [Description("")]
        [UUIDAttribute("DSECUC:6f89098f-ed43-4138-b4e0-f706e8c9ab39")]
        [ShortNameAttribute("SpiDevGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [System.ComponentModel.Browsable(false)]
        public ISpiDevGeneral SpiDevGeneral
        {
            get
            {
                return this._SpiDevGeneral.Item;
            }
        }
        
        /// <summary>
        /// Optional device configuration.
        /// </summary>
        [Category("SpiDevConfig")]
        [Description("Optional device configuration.")]
        [UUIDAttribute("DSECUC:668504e4-58e4-4bd9-bd63-aef5f9f3c76d")]
        [ShortNameAttribute("SpiDevConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ISpiDevConfig> SpiDevConfig
        {
            get
            {
                return this._SpiDevConfig;
            }
        }
        
        /// <summary>
        /// Returns information about all properties of this class.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
    }
}
