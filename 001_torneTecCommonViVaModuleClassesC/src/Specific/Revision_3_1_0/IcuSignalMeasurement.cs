namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// 
    /// <para>Category: IcuSignalMeasurement</para>
    /// <para>Description: This container contains the configuration (parameters) in-case the measurement mode is IcuSignalMeasurement</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuSignalMeasurement"), Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement"), UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9"), ShortName("IcuSignalMeasurement"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"), Browsable(false), ContainerType(EnumContainerType.Single)]
    public class IcuSignalMeasurement : ContainerBase, IIcuSignalMeasurement, IModuleContainer
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation("IcuSignalMeasurementProperty", EnumPropertyType.Symbol, new string[] {
                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty"}),
                        new ContainerPropertyInformation("IcuDutyCycleDapSignalRef", EnumPropertyType.Reference, new string[] {
                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef"}),
                        new ContainerPropertyInformation("IcuPeriodDapSignalRef", EnumPropertyType.Reference, new string[] {
                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef"})};
        private Parameter<EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;
        private Parameter<string> _IcuDutyCycleDapSignalRef;
        private Parameter<string> _IcuPeriodDapSignalRef;


        /// <summary>
        /// 
        /// <para>Related symbol: IcuSignalMeasurementProperty (AUTOSAR_ECUC, 9: Symbolic Name value)</para>
        /// <para>Lower multiplicity: 1; Upper multiplicity: 1</para>
        /// </summary>
        /// <value>
        /// 
        /// Configures the property that could be measured in-case the mode is IcuSignalMeasurement.
        /// </value> 
        [Category("IcuSignalMeasurement"), Description("Configures the property that could be measured in case the mode is IcuSignalMeasurement."), DefaultValue(""), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1"), LowerMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty"), SymbolicNameValue(false), ParameterType(EnumParameterType.Symbol), PropertyType(EnumPropertyType.Symbol)]
        public EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
        {
            get
            {
                return _IcuSignalMeasurementProperty.GetValue();
            }
            set
            {
                _IcuSignalMeasurementProperty.SetValue(value);
            }
        }

        /// <summary>
        /// 
        /// <para>Related symbol: IcuDutyCycleDapSignalRef (DSPACESIM_ECUC, 7: Reference value)</para>
        /// <para>Lower multiplicity: 1; Upper multiplicity: 1; Destination reference target type: ECUC-PARAM-CONF-CONTAINER-DEF</para>
        /// </summary>
        /// <value>
        /// 
        /// Reference to the Dap signal for the creation of the VPU-ports of the V-ECU  
        /// </value> 
        [Category("IcuSignalMeasurement"), Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  "), DefaultValue(""), Origin("DSPACESIM_ECUC"), UpperMultiplicity("1"), LowerMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), 
        DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuDutyCycleDapSignalRef
        {
            get
            {
                return _IcuDutyCycleDapSignalRef.GetValue();
            }
            set
            {
                _IcuDutyCycleDapSignalRef.SetValue(value);
            }
        }

        /// <summary>
        /// 
        /// <para>Related symbol: IcuPeriodDapSignalRef (DSPACESIM_ECUC, 7: Reference value)</para>
        /// <para>Lower multiplicity: 1; Upper multiplicity: 1; Destination reference target type: ECUC-PARAM-CONF-CONTAINER-DEF</para>
        /// </summary>
        /// <value>
        /// 
        /// Reference to the Dap signal for the creation of the VPU-ports of the V-ECU  
        /// </value> 
        [Category("IcuSignalMeasurement"), Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  "), DefaultValue(""), Origin("DSPACESIM_ECUC"), UpperMultiplicity("1"), LowerMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), 
        DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuPeriodDapSignalRef
        {
            get
            {
                return _IcuPeriodDapSignalRef.GetValue();
            }
            set
            {
                _IcuPeriodDapSignalRef.SetValue(value);
            }
        }

        public IcuSignalMeasurement()
        {
            _init();
        }

        public IcuSignalMeasurement(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _IcuSignalMeasurementProperty = new Parameter<EnumIcuSignalMeasurementProperty>(this, "IcuSignalMeasurementProperty");
            _IcuDutyCycleDapSignalRef = new Parameter<string>(this, "IcuDutyCycleDapSignalRef");
            _IcuPeriodDapSignalRef = new Parameter<string>(this, "IcuPeriodDapSignalRef");
        }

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
