namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Adc")]
    [System.ComponentModel.DescriptionAttribute("Configuration of the Adc (Analog Digital Conversion) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bb9c64b8-7f88-44ce-9ba7-2d43e578a811")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Adc")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Adc : 
        Module,
        IAdc
    {
        private Container<AdcConfigSet> _AdcConfigSet;
        private Container<AdcGeneral> _AdcGeneral;
        private Container<AdcPublishedInformation> _AdcPublishedInformation;

        public Adc(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Adc";
            base.DefinitionReference = "/torneTec_Sim/Adc";
            this.parameterDefinitionVersion = "3.3.0";
            this._AdcConfigSet = new Container<AdcConfigSet>(this);
            this._AdcGeneral = new Container<AdcGeneral>(this);
            this._AdcPublishedInformation = new Container<AdcPublishedInformation>(this);
        }

        #region ImplementedInterace
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(IAdc);
            }
        }
        #endregion
        #region AdcConfigSet
        [System.ComponentModel.CategoryAttribute("AdcConfigSet")]
        [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IAdcConfigSet AdcConfigSet
        {
            get
            {
                return this._AdcConfigSet.Item;
            }
        }
        #endregion
        #region AdcGeneral
        [System.ComponentModel.CategoryAttribute("AdcGeneral")]
        [System.ComponentModel.DescriptionAttribute("General configuration (parameters) of the ADC Driver software module.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fc05fc26-0a60-4b71-984d-a7cadac16ba0")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IAdcGeneral AdcGeneral
        {
            get
            {
                return this._AdcGeneral.Item;
            }
        }
        #endregion
        #region AdcPublishedInformation
        [System.ComponentModel.CategoryAttribute("AdcPublishedInformation")]
        [System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by Common Published Information. Note th" +
            "at these parameters have PUBLISHED-INFORMATION configuration class setting, since" +
            " they are published information.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IAdcPublishedInformation AdcPublishedInformation
        {
            get
            {
                return this._AdcPublishedInformation.Item;
            }
        }
        #endregion
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("AdcConfigSet", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet"}),
            new ContainerPropertyInformation("AdcGeneral", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Adc/AdcGeneral"}),
            new ContainerPropertyInformation("AdcPublishedInformation", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Adc/AdcPublishedInformation"})};
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("AdcConfigSet")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Adc module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c0c95518-8d9c-4bb5-8be0-067b90cf1157")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class AdcConfigSet : 
        ContainerBase,
        IAdcConfigSet
    {
        private Containers<AdcHwUnit, IAdcHwUnit> _AdcHwUnit;

        public AdcConfigSet()
        {
            this._init();
        }

        public AdcConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #region AdcHwUnit
        [System.ComponentModel.CategoryAttribute("AdcHwUnit")]
        [System.ComponentModel.DescriptionAttribute("This container contains the Driver configuration (parameters) depending on grouping" +
            " of channels")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcHwUnit")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IAdcHwUnit> AdcHwUnit
        {
            get
            {
                return this._AdcHwUnit;
            }
        }
        #endregion
        private void _init()
        {
            this._AdcHwUnit = new Containers<AdcHwUnit, IAdcHwUnit>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("AdcHwUnit", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit"})};

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get => this.DefinitionReference;
        }

        string IModuleContainer.Description
        {
            get => this.Description;
            set => this.Description = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("AdcHwUnit")]
    [System.ComponentModel.DescriptionAttribute("This container contains the Driver configuration (parameters) depending on grouping of " +
        "channels")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9f6ec1a6-75de-400f-aa94-35fd801a3b13")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcHwUnit")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Container)]
    public class AdcHwUnit : 
        ContainerBase,
        IAdcHwUnit
    {
        private Parameter<long> _AdcClockFrequency;
        private Parameter<System.Nullable<EnumAdcClockSource>> _AdcClockSource;
        private Parameter<EnumAdcHwUnitId> _AdcHwUnitId;
        private Parameter<long> _AdcPrescale;
        private Containers<AdcChannel, IAdcChannel> _AdcChannel;
        private Containers<AdcGroup, IAdcGroup> _AdcGroup;

        public AdcHwUnit()
        {
            this._init();
        }

        public AdcHwUnit(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #region AdcClockFrequency
        [System.ComponentModel.CategoryAttribute("AdcHwUnit")]
        [System.ComponentModel.DescriptionAttribute("Frequency of the local Adc Hardware Unit clock.\r\n\t\t\tThis parameter is compulsory for the implementation on torneTec platforms, because the platform needs to simulate this frequency and cannot draw this information from the hardware. (kHz) ")]
        [System.ComponentModel.DefaultValueAttribute("25")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long AdcClockFrequency
        {
            get
            {
                return this._AdcClockFrequency.GetValue();
            }

            set
            {
                this._AdcClockFrequency.SetValue(value);
            }
        }
        #endregion
        #region AdcClockSource
        [System.ComponentModel.CategoryAttribute("AdcHwUnit")]
        [System.ComponentModel.DescriptionAttribute("The ADC module specific clock input for the conversion  unit can")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Nullable<EnumAdcClockSource> AdcClockSource
        {
            get
            {
                return this._AdcClockSource.GetValue();
            }

            set
            {
                this._AdcClockSource.SetValue(value);
            }
        }
        #endregion
        #region AdcHwUnitId
        [System.ComponentModel.CategoryAttribute("AdcHwUnit")]
        [System.ComponentModel.DescriptionAttribute("Description: Numeric ID of the HW Unit. This symbolic name allows accessing Hw Unit" +
            " data. Enumeration literals are defined vendor specific.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumAdcHwUnitId AdcHwUnitId
        {
            get
            {
                return this._AdcHwUnitId.GetValue();
            }

            set
            {
                this._AdcHwUnitId.SetValue(value);
            }
        }
        #endregion
        #region AdcPrescale
        [System.ComponentModel.CategoryAttribute("AdcHwUnit")]
        [System.ComponentModel.DescriptionAttribute("Optional ADC module specific clock prescale factor, if supported by hardware.")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long AdcPrescale
        {
            get
            {
                return this._AdcPrescale.GetValue();
            }

            set
            {
                this._AdcPrescale.SetValue(value);
            }
        }
        #endregion
        #region AdcChannel
        [System.ComponentModel.CategoryAttribute("AdcChannel")]
        [System.ComponentModel.DescriptionAttribute("This container contains the channel configuration (parameters) depending on the hard" +
            "ware capability.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:46a1d868-c1cf-43a7-9f42-cc6208cb445a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IAdcChannel> AdcChannel
        {
            get
            {
                return this._AdcChannel;
            }
        }
        #endregion
        #region AdcGroup
        [System.ComponentModel.CategoryAttribute("AdcGroup")]
        [System.ComponentModel.DescriptionAttribute("This container contains the Group configuration (parameters).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cf736bb8-7119-440d-9ad8-d27f7290211f")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("AdcGroup")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IAdcGroup> AdcGroup
        {
            get
            {
                return this._AdcGroup;
            }
        }
        #endregion
        private void _init()
        {
            this._AdcClockFrequency = new Parameter<long>(this, "AdcClockFrequency");
            this._AdcClockFrequency.SetValue(25);
            this._AdcClockSource = new Parameter<System.Nullable<EnumAdcClockSource>>(this, "AdcClockSource");
            this._AdcHwUnitId = new Parameter<EnumAdcHwUnitId>(this, "AdcHwUnitId");
            this._AdcPrescale = new Parameter<long>(this, "AdcPrescale");
            this._AdcPrescale.SetValue(1);
            this._AdcChannel = new Containers<AdcChannel, IAdcChannel>(this, false);
            this._AdcGroup = new Containers<AdcGroup, IAdcGroup>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("AdcClockFrequency", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockFrequency"}),
            new ContainerPropertyInformation("AdcClockSource", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcClockSource"}),
            new ContainerPropertyInformation("AdcHwUnitId", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcHwUnitId"}),
            new ContainerPropertyInformation("AdcPrescale", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcPrescale"}),
            new ContainerPropertyInformation("AdcChannel", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcChannel"}),
            new ContainerPropertyInformation("AdcGroup", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Adc/AdcConfigSet/AdcHwUnit/AdcGroup"})};

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get => this.DefinitionReference;
        }

        string IModuleContainer.Description
        {
            get => this.Description;
            set => this.Description = value;
        }
    }
}
