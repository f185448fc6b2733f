using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
//////////////////////////////////////////////////////////////////////////////
// This file was automatically generated. Therefore all changes you made    //
// in this file will be lost after the next code generation.                //
//////////////////////////////////////////////////////////////////////////////
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepExternalDriver")]
    [Description(
@"This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
    [ShortName("EepExternalDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class EepExternalDriver : ContainerBase, IEepExternalDriver
    {
        public EepExternalDriver()
        {
            _init();
        }
        
        public EepExternalDriver(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        private Parameters<string> _EepSpiReference;

        [Category("EepExternalDriver")]
        [Description(
@"Reference to SPI sequence (required for external EEPROM drivers).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("EepSpiReference [1...inf]")]
        [ParameterType(EnumParameterType.ENUMERATION_REFERENCE)]
        [PropertyType(EnumPropertyType.VARIATION_POINT)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> EepSpiReference
        {
            get
            {
                return this._EepSpiReference;
            }
        }

        private void _init()
        {
            this._EepSpiReference = new Parameters<string>(this, "EepSpiReference", false);
            
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepExternalDriver.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EepSpiReference", EnumPropertyType.VARIATION_POINT, new[] {
                    "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference", })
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
