namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinGlobalConfig")]
    [System.ComponentModel.Description("This container contains the global configuration parameter of the Lin driver.")]
    [UUIDAttribute("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
    [ShortNameAttribute("LinGlobalConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ElementXml)]
    public class LinGlobalConfig : ContainerBase, ILinGlobalConfig
    {
        
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.LinChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ILinChannel> _LinChannel;
        
        public LinGlobalConfig()
        {
            this._init();
        }
        
        public LinGlobalConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.Category("LinChannel")]
        [System.ComponentModel.Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
        [UUIDAttribute("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
        [ShortNameAttribute("LinChannel")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ILinChannel> LinChannel
        {
            get
            {
                return this._LinChannel;
            }
        }
        
        private void _init()
        {
            this._LinChannel = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.LinChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ILinChannel>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinChannel", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation>
            GetPropertyInformation()
        {
            return propertyInformation;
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
            get
            {
                return base.DefinitionReference;
            }
        }
        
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
