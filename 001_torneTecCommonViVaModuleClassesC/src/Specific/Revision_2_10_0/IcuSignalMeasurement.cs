#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuSignalMeasurement")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container))]
    public class IcuSignalMeasurement : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuSignalMeasurement
    {
        public IcuSignalMeasurement()
        {
            _init();
        }

        public IcuSignalMeasurement(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
        [System.ComponentModel.DescriptionAttribute("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local))]
        public EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
        {
            get
            {
                return this._IcuSignalMeasurementProperty.GetValue();
            }

            set
            {
                this._IcuSignalMeasurementProperty.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumParameterType.AbstractStringParamDef))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference))]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuDutyCycleDapSignalRef
        {
            get
            {
                return this._IcuDutyCycleDapSignalRef.GetValue();
            }

            set
            {
                this._IcuDutyCycleDapSignalRef.SetValue(value);
            }
        }

        [System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
        [System.ComponentModel.DescriptionAttribute("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumParameterType.AbstractStringParamDef))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference))]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuPeriodDapSignalRef
        {
            get
            {
                return this._IcuPeriodDapSignalRef.GetValue();
            }

            set
            {
                this._IcuPeriodDapSignalRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._IcuSignalMeasurementProperty = new Parameter<EnumIcuSignalMeasurementProperty>(this, "IcuSignalMeasurementProperty");
            this._IcuDutyCycleDapSignalRef = new Parameter<string>(this, "IcuDutyCycleDapSignalRef");
            this._IcuPeriodDapSignalRef = new Parameter<string>(this, "IcuPeriodDapSignalRef");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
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

        private static ContainerPropertyInformation[] propertyInformation = new[]
            {
                new ContainerPropertyInformation("IcuSignalMeasurementProperty", EnumPropertyType.Local, new[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty" }),
                new ContainerPropertyInformation("IcuDutyCycleDapSignalRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef" }),
                new ContainerPropertyInformation("IcuPeriodDapSignalRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef" }),
            };

        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;

        private Parameter<string> _IcuDutyCycleDapSignalRef;

        private Parameter<string> _IcuPeriodDapSignalRef;
    }
}

#pragma warning restore 1591
