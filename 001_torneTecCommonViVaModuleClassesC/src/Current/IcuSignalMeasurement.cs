using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement
    /// </summary>
    [Category("IcuSignalMeasurement")]
    [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
    [UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
    [ShortName("IcuSignalMeasurement")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class IcuSignalMeasurement : ContainerBase, IIcuSignalMeasurement
    {
        /// <summary>
        /// Configures the property that could be measured in case the mode is IcuSignalMeasurement.
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
        [DefaultValue("")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.StringNoDef)]
        [PropertyType(EnumPropertyType.Common)]
        public EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty {
            get {
                return this._IcuSignalMeasurementProperty.GetValue();
            }
            set {
                this._IcuSignalMeasurementProperty.SetValue(value);
            }
        }
        Parameter<EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;

        /// <summary>
        /// Reference to the Dap signal for the creation of the VPU ports of the V-ECU  
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.VPort)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuDutyCycleDapSignalRef {
            get {
                return this._IcuDutyCycleDapSignalRef.GetValue();
            }
            set {
                this._IcuDutyCycleDapSignalRef.SetValue(value);
            }
        }
        Parameter<string> _IcuDutyCycleDapSignalRef;

        /// <summary>
        /// Reference to the Dap signal for the creation of the VPU ports of the V-ECU  
        /// </summary>
        [Category("IcuSignalMeasurement")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.VPort)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuPeriodDapSignalRef {
            get {
                return this._IcuPeriodDapSignalRef.GetValue();
            }
            set {
                this._IcuPeriodDapSignalRef.SetValue(value);
            }
        }
        Parameter<string> _IcuPeriodDapSignalRef;
        public IcuSignalMeasurement()
        {
            this._init();
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IcuSignalMeasurement(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        private void _init()
        {
            this._IcuSignalMeasurementProperty = new Parameter<EnumIcuSignalMeasurementProperty>(this, "IcuSignalMeasurementProperty");
            this._IcuDutyCycleDapSignalRef = new Parameter<string>(this, "IcuDutyCycleDapSignalRef");
            this._IcuPeriodDapSignalRef = new Parameter<string>(this, "IcuPeriodDapSignalRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("IcuSignalMeasurementProperty", EnumPropertyType.Common, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty"}),
                new ContainerPropertyInformation("IcuDutyCycleDapSignalRef", EnumPropertyType.VPort, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef"}),
                new ContainerPropertyInformation("IcuPeriodDapSignalRef", EnumPropertyType.VPort, new string[] {
                            "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef"})};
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
