namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;


    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinGlobalConfig")]
    [Description(@"This container contains the global configuration parameter of the Lin driver.")]
    [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
    [ShortName("LinGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
    [Browsable(false)]    
    [ContainerType(EnumContainerType.Plain)]
    public class LinGlobalConfig : ContainerBase, ILinGlobalConfig
    {
        public LinGlobalConfig()
        {
            _init();
        }

        public LinGlobalConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        Containers<LinChannel, ILinChannel> _LinChannel;

        [Category("LinChannel")]
        [Description(@"This container contains the configuration (parameters) of the LIN Controller(s).")]
        [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
        [ShortName("LinChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]        
        public IContainers<ILinChannel> LinChannel => _LinChannel;

        private void _init()
        {
            _LinChannel = new Containers<LinChannel, ILinChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("LinChannel", EnumPropertyType.Container, new string[]
                    { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel" })
            };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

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
