using System.Collections.Generic;

using System.ComponentModel;
using System.Xml.XPath;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinGlobalConfig")]
    [Description("This container contains the global configuration parameter of the Lin driver.")]
    [UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
    [ShortName("LinGlobalConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class LinGlobalConfig : ContainerBase, ILinGlobalConfig
    {
        private Containers<LinChannel, ILinChannel> _LinChannel;

        public LinGlobalConfig()
        {
            _init();
        }

        public LinGlobalConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("LinChannel")]
        [Description("This container contains the configuration (parameters) of the LIN Controller(s).")]
        [UUID("DSECUC:a146fd4b-6a77-4fb4-a79d-44924157bd33")]
        [ShortName("LinChannel")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig/LinChannel")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<ILinChannel> LinChannel
        {
            get
            {
                return _LinChannel;
            }
        }

        private void _init()
        {
            _LinChannel = new Containers<LinChannel, ILinChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
             new ContainerPropertyInformation("LinChannel", EnumPropertyType.Containers, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig/LinChannel" })
        };
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
