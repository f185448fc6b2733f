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
    /// This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepExternalDriver")]
    [Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
    [ShortNameAttribute("EepExternalDriver")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
    [Browsable(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.BlueprintContainer)]
    public class EepExternalDriver : ContainerBase, IEepExternalDriver, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameters<string> _EepSpiReference;

        public EepExternalDriver()
        {
            _init();
        }

        public EepExternalDriver(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Reference to SPI sequence (required for external EEPROM drivers).
        /// </summary>
        [Category("EepExternalDriver")]
        [Description("Reference to SPI sequence (required for external EEPROM drivers).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("EepSpiReference [1...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> EepSpiReference
        {
            get
            {
                return _EepSpiReference;
            }
        }

        private void _init()
        { 
            _EepSpiReference = new Parameters<string>(this, "EepSpiReference", false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[1]
        {
            new ContainerPropertyInformation("EepSpiReference", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Object, new string[1]{@"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference"})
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
