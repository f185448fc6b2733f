namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuSignalMeasurement")]
    [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
    [UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
    [ShortName("IcuSignalMeasurement")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class IcuSignalMeasurement : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IIcuSignalMeasurement, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Constructors

        public IcuSignalMeasurement()
        {
            this._init();
        }

        public IcuSignalMeasurement(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        #endregion

        #region Public properties

        [Category("IcuSignalMeasurement")]
        [Description("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyType(EnumPropertyType.NonReference)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
        {
            get { return _IcuSignalMeasurementProperty.GetValue(); }
            set { this._IcuSignalMeasurementProperty.SetValue(value); }
        }

        [Category("IcuSignalMeasurement")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuDutyCycleDapSignalRef
        {
            get { return _IcuDutyCycleDapSignalRef.GetValue(); }
            set { this._IcuDutyCycleDapSignalRef.SetValue(value); }
        }

        [Category("IcuSignalMeasurement")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuPeriodDapSignalRef
        {
            get { return _IcuPeriodDapSignalRef.GetValue(); }
            set { this._IcuPeriodDapSignalRef.SetValue(value); }
        }

        #endregion

        #region Private variables for properties

        private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;
        private Parameter<string> _IcuDutyCycleDapSignalRef;
        private Parameter<string> _IcuPeriodDapSignalRef;

        #endregion

        #region init method

        private void _init()
        {
            this._IcuSignalMeasurementProperty = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumIcuSignalMeasurementProperty>(this, ((string)("IcuSignalMeasurementProperty")));
            this._IcuDutyCycleDapSignalRef = new Parameter<string>(this, ((string)("IcuDutyCycleDapSignalRef")));
            this._IcuPeriodDapSignalRef = new Parameter<string>(this, ((string)("IcuPeriodDapSignalRef")));
        }

        #endregion

        #region IContainer implementation

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private readonly static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("IcuSignalMeasurementProperty", EnumPropertyType.NonReference, new string[]
            {
                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty"
            }),
            new ContainerPropertyInformation("IcuDutyCycleDapSignalRef", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef"
            }),
            new ContainerPropertyInformation("IcuPeriodDapSignalRef", EnumPropertyType.Reference, new string[]
            {
                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef"
            })
        };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { this.Description = value; }
        }

        #endregion
    }
}
