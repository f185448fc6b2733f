namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("IcuConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
    [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
    [ShortNameAttribute("IcuConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.SINGLE)]
    public class IcuConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuConfigSet {

        private Parameter<long> _IcuMaxChannel;

        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuChannel> _IcuChannel;
        
        public IcuConfigSet() {
            _init();
        }
        
        public IcuConfigSet(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.
        /// </summary>
        [CategoryAttribute("IcuConfigSet")]
        [DescriptionAttribute("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long IcuMaxChannel {
            get {
                return _IcuMaxChannel.GetValue();
            }
            set {
                _IcuMaxChannel.SetValue(value);
            }
        }
        
        /// <summary>
        /// Configuration of an individual ICU channel.
        /// </summary>
        [CategoryAttribute("IcuChannel")]
        [DescriptionAttribute("Configuration of an individual ICU channel.")]
        [UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
        [ShortNameAttribute("IcuChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuChannel> IcuChannel {
            get {
                return _IcuChannel;
            }
        }
        
        private void _init() {
            _IcuMaxChannel = new Parameter<long>(this, "IcuMaxChannel");
            _IcuChannel = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.IcuChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IIcuChannel>(this, false);
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuMaxChannel", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel"}),
                new ContainerPropertyInformation("IcuChannel", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"})};
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            this.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return this.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return this.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return this.Description;
            }
            set {
                this.Description = value;
            }
        }
    }
}
