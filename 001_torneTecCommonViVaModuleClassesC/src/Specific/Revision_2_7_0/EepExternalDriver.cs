using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [Category("EepExternalDriver")]
    [Description(@"This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUIDAttribute(@"DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
    [ShortNameAttribute(@"EepExternalDriver")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Module)]
    
    public class EepExternalDriver : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepExternalDriver
    {
        public EepExternalDriver()
        { _init(); }
    
        public EepExternalDriver(IContainerHome parent, string name) : base(parent, name)
        { _init(); }
    

        private Parameters<string> _EepSpiReference;
    	[Category("EepExternalDriver")]
        [Description(@"Reference to SPI sequence (required for external EEPROM drivers).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
    	[LowerMultiplicityAttribute(@"1")]
    	[UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName(@"EepSpiReference [1...inf]")]
    	[ParameterType(EnumParameterType.AGReference)]	
        [PropertyType(EnumPropertyType.parameter)]
    	[DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> EepSpiReference { get { return _EepSpiReference; } }

        private void _init()
        {
            _EepSpiReference = new Parameters<string>(this, @"EepSpiReference", false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
    		new ContainerPropertyInformation(@"EepSpiReference", 
                EnumPropertyType.parameter, 
    			new string[]
                {   
@"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference"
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

        string IModuleContainer.DefinitionReference{ get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
    }
}
