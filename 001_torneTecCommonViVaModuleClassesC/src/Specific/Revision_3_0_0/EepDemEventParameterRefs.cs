namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
    [ShortNameAttribute("EepDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.BlueprintContainer)]
    public class EepDemEventParameterRefs : ContainerBase, IEepDemEventParameterRefs, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<string> _EEP_E_COMPARE_FAILED;

        private Parameter<string> _EEP_E_ERASE_FAILED;

        private Parameter<string> _EEP_E_READ_FAILED;

        private Parameter<string> _EEP_E_WRITE_FAILED;

        public EepDemEventParameterRefs()
        {
            _init();
        }

        public EepDemEventParameterRefs(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_COMPARE_FAILED
        {
            get
            {
                return _EEP_E_COMPARE_FAILED.GetValue();
            }

            set
            {
                _EEP_E_COMPARE_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_ERASE_FAILED
        {
            get
            {
                return _EEP_E_ERASE_FAILED.GetValue();
            }

            set
            {
                _EEP_E_ERASE_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_READ_FAILED
        {
            get
            {
                return _EEP_E_READ_FAILED.GetValue();
            }

            set
            {
                _EEP_E_READ_FAILED.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.
        /// </summary>
        [Category("EepDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EEP_E_WRITE_FAILED
        {
            get
            {
                return _EEP_E_WRITE_FAILED.GetValue();
            }

            set
            {
                _EEP_E_WRITE_FAILED.SetValue(value);
            }
        }

        private void _init()
        { 
            _EEP_E_COMPARE_FAILED = new Parameter<string>(this, "EEP_E_COMPARE_FAILED");
            _EEP_E_ERASE_FAILED = new Parameter<string>(this, "EEP_E_ERASE_FAILED");
            _EEP_E_READ_FAILED = new Parameter<string>(this, "EEP_E_READ_FAILED");
            _EEP_E_WRITE_FAILED = new Parameter<string>(this, "EEP_E_WRITE_FAILED");
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[4]
        {
            new ContainerPropertyInformation("EEP_E_COMPARE_FAILED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object, new string[1]{@"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED"}),
            new ContainerPropertyInformation("EEP_E_ERASE_FAILED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object, new string[1]{@"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED"}),
            new ContainerPropertyInformation("EEP_E_READ_FAILED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object, new string[1]{@"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED"}),
            new ContainerPropertyInformation("EEP_E_WRITE_FAILED", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object, new string[1]{@"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED"})
        };

        /// <inheritdoc />
        /// <filterpriority>2</filterpriority>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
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

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        { 
            get => base.Description;
            set => base.Description = value;
        }
    }
}
