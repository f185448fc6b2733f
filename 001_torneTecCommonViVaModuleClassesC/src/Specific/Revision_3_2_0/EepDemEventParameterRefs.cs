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
    [Category("EepDemEventParameterRefs")]
    [Description(
@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
    [ShortName("EepDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Undefined)]
    public class EepDemEventParameterRefs : ContainerBase, IEepDemEventParameterRefs
    {
        public EepDemEventParameterRefs()
        {
            _init();
        }
        
        public EepDemEventParameterRefs(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        private Parameter<string> _EEP_E_COMPARE_FAILED;

        [Category("EepDemEventParameterRefs")]
        [Description(
@"Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED")]
        [ParameterType(EnumParameterType.ENUMERATION_REFERENCE)]
        [PropertyType(EnumPropertyType.VARIATION_POINT)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_COMPARE_FAILED
        {
            get
            {
                return this._EEP_E_COMPARE_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_COMPARE_FAILED.SetValue(value);
            }
        }

        private Parameter<string> _EEP_E_ERASE_FAILED;

        [Category("EepDemEventParameterRefs")]
        [Description(
@"Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED")]
        [ParameterType(EnumParameterType.ENUMERATION_REFERENCE)]
        [PropertyType(EnumPropertyType.VARIATION_POINT)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_ERASE_FAILED
        {
            get
            {
                return this._EEP_E_ERASE_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_ERASE_FAILED.SetValue(value);
            }
        }

        private Parameter<string> _EEP_E_READ_FAILED;

        [Category("EepDemEventParameterRefs")]
        [Description(
@"Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED")]
        [ParameterType(EnumParameterType.ENUMERATION_REFERENCE)]
        [PropertyType(EnumPropertyType.VARIATION_POINT)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_READ_FAILED
        {
            get
            {
                return this._EEP_E_READ_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_READ_FAILED.SetValue(value);
            }
        }

        private Parameter<string> _EEP_E_WRITE_FAILED;

        [Category("EepDemEventParameterRefs")]
        [Description(
@"Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED")]
        [ParameterType(EnumParameterType.ENUMERATION_REFERENCE)]
        [PropertyType(EnumPropertyType.VARIATION_POINT)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_WRITE_FAILED
        {
            get
            {
                return this._EEP_E_WRITE_FAILED.GetValue();
            }
            set
            {
                this._EEP_E_WRITE_FAILED.SetValue(value);
            }
        }

        private void _init()
        {
            this._EEP_E_COMPARE_FAILED = new Parameter<string>(this, "EEP_E_COMPARE_FAILED");
            this._EEP_E_ERASE_FAILED = new Parameter<string>(this, "EEP_E_ERASE_FAILED");
            this._EEP_E_READ_FAILED = new Parameter<string>(this, "EEP_E_READ_FAILED");
            this._EEP_E_WRITE_FAILED = new Parameter<string>(this, "EEP_E_WRITE_FAILED");
            
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepDemEventParameterRefs.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EEP_E_COMPARE_FAILED", EnumPropertyType.VARIATION_POINT, new[] {
                    "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED", }),
            new ContainerPropertyInformation("EEP_E_ERASE_FAILED", EnumPropertyType.VARIATION_POINT, new[] {
                    "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED", }),
            new ContainerPropertyInformation("EEP_E_READ_FAILED", EnumPropertyType.VARIATION_POINT, new[] {
                    "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED", }),
            new ContainerPropertyInformation("EEP_E_WRITE_FAILED", EnumPropertyType.VARIATION_POINT, new[] {
                    "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED", })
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
