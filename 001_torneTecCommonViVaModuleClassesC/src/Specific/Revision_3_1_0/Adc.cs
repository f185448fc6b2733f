using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using common = torneTec.CmnEcuConfigBaseServices;
using viva = torneTec.Common.ViVaModuleInterfaces;
using specific_rev_3_1_0 = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// Configuration of the Adc (Analog Digital Conversion) module.
    /// For details, see the description of base type Module.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"Adc")]
    [Description(@"Configuration of the Adc (Analog Digital Conversion) module.")]
    [common::UUIDAttribute(@"DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
    [common::ShortNameAttribute(@"Adc")]
    [common::LowerMultiplicityAttribute(@"0")]
    [common::UpperMultiplicityAttribute(@"1")]
    [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc")]
    [common::SupportedConfigVariantAttribute(@"VARIANT-POST-BUILD")]
    [common::SupportedConfigVariantAttribute(@"VARIANT-PRE-COMPILE")]
    public class Adc : common::Module
        , viva::Interfaces.Specific.Revision_3_1_0.IAdc
        , viva::Interfaces.Specific.Revision_3_1_0.IAdc_AdcConfigSet
        , viva::Interfaces.Specific.Revision_3_1_0.IAdc_AdcGeneral
        , viva::Interfaces.Specific.Revision_3_1_0.IAdc_AdcPublishedInformation
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="moduleManager">The module manager the module is a part of.</param>
        public Adc(common::ModuleManager moduleManager)
            : base(moduleManager)
        {
            NamespaceURI = @"http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Adc";
            DefinitionReference = @"/torneTec_Sim/Adc";
            parameterDefinitionVersion = @"3.1.0";

            _AdcConfigSet = new common::Container<AdcConfigSet>(this);
            _AdcGeneral = new common::Container<AdcGeneral>(this);
            _AdcPublishedInformation = new common::Container<AdcPublishedInformation>(this);
        }

        /// <summary>
        /// Returns the interface implemented by this ECUConfiguration module.
        /// </summary>
        public override Type ImplementedInterface
        {
            get { return typeof(viva::Interfaces.Specific.Revision_3_1_0.IAdc); }
        }

        #region Properties
        private common::Container<AdcConfigSet> _AdcConfigSet;
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
        /// </summary>
        [Category(@"AdcConfigSet")]
        [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
        [common::UUIDAttribute(@"DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
        [common::ShortNameAttribute(@"AdcConfigSet")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet")]
        [common::PropertyTypeAttribute(common::EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public specific_rev_3_1_0::IAdcConfigSet AdcConfigSet
        {
            get { return _AdcConfigSet.Item; }
        }

        private common::Container<AdcGeneral> _AdcGeneral;
        /// <summary>
        /// General configuration (parameters) of the ADC Driver software module.
        /// </summary>
        [Category(@"AdcGeneral")]
        [Description(@"General configuration (parameters) of the ADC Driver software module.")]
        [common::UUIDAttribute(@"DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
        [common::ShortNameAttribute(@"AdcGeneral")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcGeneral")]
        [common::PropertyTypeAttribute(common::EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public specific_rev_3_1_0::IAdcGeneral AdcGeneral
        {
            get { return _AdcGeneral.Item; }
        }

        private common::Container<AdcPublishedInformation> _AdcPublishedInformation;
        /// <summary>
        /// Additional published parameters not covered by Common Published Information.
        /// Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since
        /// they are published information.
        /// </summary>
        [Category(@"AdcPublishedInformation")]
        [Description(@"Additional published parameters not covered by Common Published Information. Note that these parameters have PUBLISHED-INFORMATION configuration class setting, since they are published information.")]
        [common::UUIDAttribute(@"DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
        [common::ShortNameAttribute(@"AdcPublishedInformation")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcPublishedInformation")]
        [common::PropertyTypeAttribute(common::EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public specific_rev_3_1_0::IAdcPublishedInformation AdcPublishedInformation
        {
            get { return _AdcPublishedInformation.Item; }
        }

        #endregion

        #region Object Data
        private static common::ContainerPropertyInformation[] propertyInformation = new common::ContainerPropertyInformation[] {
                            new common::ContainerPropertyInformation(@"AdcConfigSet", common::EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet",  }),
                            new common::ContainerPropertyInformation(@"AdcGeneral", common::EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Adc/AdcGeneral",  }),
                            new common::ContainerPropertyInformation(@"AdcPublishedInformation", common::EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Adc/AdcPublishedInformation",  }),
        };

        /// <summary>
        /// Returns information about all properties supported/used in this container.
        /// </summary>
        /// <returns>Property name plus a list of supported/used entities.</returns>
        public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

    }

    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.
    /// For details, see the description of base type ContainerBase.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"AdcConfigSet")]
    [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
    [common::UUIDAttribute(@"DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [common::ShortNameAttribute(@"AdcConfigSet")]
    [common::LowerMultiplicityAttribute(@"1")]
    [common::UpperMultiplicityAttribute(@"1")]
    [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet")]
    [Browsable(false)]
    [common::ContainerType(common::EnumContainerType.MODULE_CONFIGURATION_CONTAINER)]
    public class AdcConfigSet : common::ContainerBase
        , viva::Interfaces.Specific.Revision_3_1_0.IAdcConfigSet
        , common::IModuleContainer
    {
        public AdcConfigSet()
        {
            _init();
        }
        public AdcConfigSet(common::IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties
        private common::Containers<AdcHwUnit, specific_rev_3_1_0::IAdcHwUnit> _AdcHwUnit;
        /// <summary>
        /// This container contains the Driver configuration (parameters) depending on
        /// grouping of channels
        /// </summary>
        [Category(@"AdcHwUnit")]
        [Description(@"This container contains the Driver configuration (parameters) depending on grouping of channels")]
        [common::UUIDAttribute(@"DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
        [common::ShortNameAttribute(@"AdcHwUnit")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
        [common::PropertyTypeAttribute(common::EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public common::IContainers<specific_rev_3_1_0::IAdcHwUnit> AdcHwUnit
        {
            get { return _AdcHwUnit; }
        }

        #endregion

        #region Object Data
        private static common::ContainerPropertyInformation[] propertyInformation = new common::ContainerPropertyInformation[] {
                            new common::ContainerPropertyInformation(@"AdcHwUnit", common::EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit",  }),
        };

        /// <summary>
        /// Returns information about all properties supported/used in this container.
        /// </summary>
        /// <returns>Property name plus a list of supported/used entities.</returns>
        public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

        #region constructor methods
        private void _init()
        {
            _AdcHwUnit = new common::Containers<AdcHwUnit, specific_rev_3_1_0::IAdcHwUnit>(this, false);
        }
        #endregion

        #region IModuleContainer implementation
        void common::IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool common::IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string common::IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string common::IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }

    /// <summary>
    /// This container contains the Driver configuration (parameters) depending on
    /// grouping of channels
    /// For details, see the description of base type ContainerBase.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"AdcHwUnit")]
    [Description(@"This container contains the Driver configuration (parameters) depending on grouping of channels")]
    [common::UUIDAttribute(@"DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [common::ShortNameAttribute(@"AdcHwUnit")]
    [common::LowerMultiplicityAttribute(@"1")]
    [common::UpperMultiplicityAttribute(@"")]
    [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [Browsable(false)]
    [common::ContainerType(common::EnumContainerType.MODULE_CONFIGURATION_CONTAINER)]
    public class AdcHwUnit : common::ContainerBase
        , viva::Interfaces.Specific.Revision_3_1_0.IAdcHwUnit
        , common::IModuleContainer
    {
        public AdcHwUnit()
        {
            _init();
        }
        public AdcHwUnit(common::IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #region Properties
        private common::Parameter<long> _AdcClockFrequency;
        /// <summary>
        /// Frequency of the local Adc Hardware Unit clock.
        /// This parameter is compulsory for the implementation on torneTec platforms,
        /// because the platform needs to simulate this frequency and cannot draw this
        /// information from the hardware. (kHz)
        /// </summary>
        [Category(@"AdcHwUnit")]
        [Description("Frequency of the local Adc Hardware Unit clock.\r\n\t\t\tThis parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
        [DefaultValue(@"25")]
        [common::OriginAttribute(@"AUTOSAR_ECUC")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
        [common::MinValueAttribute(@"0")]
        [common::MaxValueAttribute(@"65535")]
        [common::SymbolicNameValueAttribute(false)]
        [common::ParameterType(common::EnumParameterType.INTEGER)]
        [common::PropertyTypeAttribute(common::EnumPropertyType.PARAMETER)]
        public long AdcClockFrequency
        {
            get { return _AdcClockFrequency.GetValue(); }
            set { _AdcClockFrequency.SetValue(value); }
        }

        private common::Parameter<specific_rev_3_1_0.EnumAdcClockSource?> _AdcClockSource;
        /// <summary>
        /// The ADC module specific clock input for the conversion  unit can
        /// </summary>
        [Category(@"AdcHwUnit")]
        [Description(@"The ADC module specific clock input for the conversion  unit can")]
        [DefaultValue(@"")]
        [common::OriginAttribute(@"AUTOSAR_ECUC")]
        [common::LowerMultiplicityAttribute(@"0")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
        [common::SymbolicNameValueAttribute(false)]
        [common::ParameterType(common::EnumParameterType.ENUM)]
        [common::PropertyTypeAttribute(common::EnumPropertyType.PARAMETER)]
        public specific_rev_3_1_0.EnumAdcClockSource? AdcClockSource
        {
            get { return _AdcClockSource.GetValue(); }
            set { _AdcClockSource.SetValue(value); }
        }

        private common::Parameter<viva::Interfaces.Specific.Revision_3_1_0.EnumAdcHwUnitId> _AdcHwUnitId;
        /// <summary>
        /// Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit
        /// data. Enumeration literals are defined vendor specific.
        /// </summary>
        [Category(@"AdcHwUnit")]
        [Description(@"Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit data. Enumeration literals are defined vendor specific.")]
        [DefaultValue(@"")]
        [common::OriginAttribute(@"AUTOSAR_ECUC")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
        [common::SymbolicNameValueAttribute(false)]
        [common::ParameterType(common::EnumParameterType.ENUM)]
        [common::PropertyTypeAttribute(common::EnumPropertyType.PARAMETER)]
        public viva::Interfaces.Specific.Revision_3_1_0.EnumAdcHwUnitId AdcHwUnitId
        {
            get { return _AdcHwUnitId.GetValue(); }
            set { _AdcHwUnitId.SetValue(value); }
        }

        private common::Parameter<long> _AdcPrescale;
        /// <summary>
        /// Optional ADC module specific clock prescale factor, if supported by hardware.
        /// </summary>
        [Category(@"AdcHwUnit")]
        [Description(@"Optional ADC module specific clock prescale factor, if supported by hardware.")]
        [DefaultValue(@"1")]
        [common::OriginAttribute(@"AUTOSAR_ECUC")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"1")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
        [common::MinValueAttribute(@"0")]
        [common::MaxValueAttribute(@"65535")]
        [common::SymbolicNameValueAttribute(false)]
        [common::ParameterType(common::EnumParameterType.INTEGER)]
        [common::PropertyTypeAttribute(common::EnumPropertyType.PARAMETER)]
        public long AdcPrescale
        {
            get { return _AdcPrescale.GetValue(); }
            set { _AdcPrescale.SetValue(value); }
        }

        private common::Containers<AdcChannel, specific_rev_3_1_0::IAdcChannel> _AdcChannel;
        /// <summary>
        /// This container contains the channel configuration (parameters) depending on
        /// the hardware capability.
        /// </summary>
        [Category(@"AdcChannel")]
        [Description(@"This container contains the channel configuration (parameters) depending on the hardware capability.")]
        [common::UUIDAttribute(@"DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
        [common::ShortNameAttribute(@"AdcChannel")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
        [common::PropertyTypeAttribute(common::EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public common::IContainers<viva::Interfaces.Specific.Revision_3_1_0.IAdcChannel> AdcChannel
        {
            get { return _AdcChannel; }
        }

        private common::Containers<AdcGroup, specific_rev_3_1_0::IAdcGroup> _AdcGroup;
        /// <summary>
        /// This container contains the Group configuration (parameters).
        /// </summary>
        [Category(@"AdcGroup")]
        [Description(@"This container contains the Group configuration (parameters).")]
        [common::UUIDAttribute(@"DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
        [common::ShortNameAttribute(@"AdcGroup")]
        [common::LowerMultiplicityAttribute(@"1")]
        [common::UpperMultiplicityAttribute(@"")]
        [common::DefinitionRefAttribute(@"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
        [common::PropertyTypeAttribute(common::EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public common::IContainers<viva::Interfaces.Specific.Revision_3_1_0.IAdcGroup> AdcGroup
        {
            get { return _AdcGroup; }
        }

        #endregion

        #region Object Data
        private static common::ContainerPropertyInformation[] propertyInformation = new common::ContainerPropertyInformation[] {
                            new common::ContainerPropertyInformation(@"AdcClockFrequency", common::EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency",  }),
                            new common::ContainerPropertyInformation(@"AdcClockSource", common::EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource",  }),
                            new common::ContainerPropertyInformation(@"AdcHwUnitId", common::EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId",  }),
                            new common::ContainerPropertyInformation(@"AdcPrescale", common::EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale",  }),
                            new common::ContainerPropertyInformation(@"AdcChannel", common::EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel",  }),
                            new common::ContainerPropertyInformation(@"AdcGroup", common::EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup",  }),
        };

        /// <summary>
        /// Returns information about all properties supported/used in this container.
        /// </summary>
        /// <returns>Property name plus a list of supported/used entities.</returns>
        public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

        #region constructor methods
        private void _init()
        {
            _AdcClockFrequency = new common::Parameter<long>(this, @"AdcClockFrequency");
            _AdcClockFrequency.SetValue((long)25);
            _AdcClockSource = new common::Parameter<specific_rev_3_1_0.EnumAdcClockSource?>(this, @"AdcClockSource");
            _AdcHwUnitId = new common::Parameter<viva::Interfaces.Specific.Revision_3_1_0.EnumAdcHwUnitId>(this, @"AdcHwUnitId");
            _AdcPrescale = new common::Parameter<long>(this, @"AdcPrescale");
            _AdcPrescale.SetValue((long)1);
            _AdcChannel = new common::Containers<AdcChannel, specific_rev_3_1_0::IAdcChannel>(this, false);
            _AdcGroup = new common::Containers<AdcGroup, specific_rev_3_1_0::IAdcGroup>(this, false);
        }
        #endregion

        #region IModuleContainer implementation
        void common::IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool common::IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string common::IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string common::IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
