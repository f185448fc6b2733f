namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("IcuSignalMeasurement")]
    [DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
    [UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
    [ShortNameAttribute("IcuSignalMeasurement")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Node)]
    public class IcuSignalMeasurement : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IIcuSignalMeasurement
    {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation(
                        "IcuSignalMeasurementProperty", 
                        EnumPropertyType.Value, 
                        new string[] {
                                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty"}),
                new ContainerPropertyInformation(
                        "IcuDutyCycleDapSignalRef", 
                        EnumPropertyType.Reference, 
                        new string[] {
                                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef"}),
                new ContainerPropertyInformation(
                        "IcuPeriodDapSignalRef", 
                        EnumPropertyType.Reference, 
                        new string[] {
                                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef"})};
        
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;
        
        private Parameter<string> _IcuDutyCycleDapSignalRef;
        
        private Parameter<string> _IcuPeriodDapSignalRef;
        
        public IcuSignalMeasurement()
        {
            this._init();
        }
        
        public IcuSignalMeasurement(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("IcuSignalMeasurement")]
        [DescriptionAttribute("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EnumerationParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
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
        
        [CategoryAttribute("IcuSignalMeasurement")]
        [DescriptionAttribute("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef")]
        [ParameterType(EnumParameterType.ReferenceParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        
        [CategoryAttribute("IcuSignalMeasurement")]
        [DescriptionAttribute("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef")]
        [ParameterType(EnumParameterType.ReferenceParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
            this._IcuSignalMeasurementProperty = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumIcuSignalMeasurementProperty>(this, "IcuSignalMeasurementProperty");
            this._IcuDutyCycleDapSignalRef = new Parameter<string>(this, "IcuDutyCycleDapSignalRef");
            this._IcuPeriodDapSignalRef = new Parameter<string>(this, "IcuPeriodDapSignalRef");

        }
        
        #region IContainerBase overrridable functions
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
