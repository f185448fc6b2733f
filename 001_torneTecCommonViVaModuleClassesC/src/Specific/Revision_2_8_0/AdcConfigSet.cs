using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"AdcConfigSet")]
    [Browsable(false)]
    [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
    [UUID("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [ShortName(@"AdcConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet")]
    [ContainerType(EnumContainerType.Restricted)]
    public class AdcConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcConfigSet
    {
        private Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcHwUnit> _AdcHwUnit;

        /// <summary>
        /// Constructor for AdcConfigSet
        /// </summary>
        public AdcConfigSet()
        {
            _init();
        }

        /// <summary>
        /// Construct AdcConfigSet that references its parent
        /// </summary>
        public AdcConfigSet(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This container contains the Driver configuration (parameters) depending on grouping of channels
        /// </summary>
        [Category(@"AdcHwUnit")]
        [Browsable(false)]
        [Description(@"This container contains the Driver configuration (parameters) depending on grouping of channels")]
        [UUID("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
        [ShortName(@"AdcHwUnit")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
        [PropertyType(EnumPropertyType.Optional)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcHwUnit> AdcHwUnit
        {
            get
            {
                return _AdcHwUnit;
            }
        }

        private void _init()
        {
            _AdcHwUnit = new Containers<AdcHwUnit, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IAdcHwUnit>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation(@"AdcHwUnit", EnumPropertyType.Optional, new string[]
                        {
                            @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"
                        })
        };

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
