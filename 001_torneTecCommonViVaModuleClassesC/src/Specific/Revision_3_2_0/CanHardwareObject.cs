namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHardwareObject")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of CAN Hardware Objects.")]
    public class CanHardwareObject : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanHardwareObject
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _CanFdPaddingValue;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanHandleType> _CanHandleType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanHwObjectCount;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanIdType> _CanIdType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanObjectId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanObjectType> _CanObjectType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>> _CanTriggerTransmitEnable;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanControllerRef;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanMainFunctionRWPeriodRef;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanHwFilter> _CanHwFilter;
        
        public CanHardwareObject()
        {
            _init();
        }
        
        public CanHardwareObject(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [System.ComponentModel.DescriptionAttribute("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 b" +
            "ytes for transmission. This is necessary due to the discrete possible values of" +
            " the DLC if > 8 bytes.")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public System.Nullable<long> CanFdPaddingValue
        {
            get
            {
                return this._CanFdPaddingValue.GetValue();
            }
            set
            {
                this._CanFdPaddingValue.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute(@"Specifies the type (Full-CAN or Basic-CAN) of a hardware object.")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanHandleType CanHandleType
        {
            get
            {
                return this._CanHandleType.GetValue();
            }
            set
            {
                this._CanHandleType.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Number of hardware objects used to implement one HOH. In case of a HRH this param" +
            "eter defines the number of elements in the hardware FIFO or the number of shadow" +
            " buffers, in case of a HTH it defines the number of hardware objects used for mu" +
            "ltiplexed transmission or for a hardware FIFO used by a FullCAN HTH.")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public long CanHwObjectCount
        {
            get
            {
                return this._CanHwObjectCount.GetValue();
            }
            set
            {
                this._CanHwObjectCount.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Specifies whether the IdValue is of type")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanIdType CanIdType
        {
            get
            {
                return this._CanIdType.GetValue();
            }
            set
            {
                this._CanIdType.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a giv" +
            "en CAN Driver, and it should start with 0 and continue without any gaps.")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public long CanObjectId
        {
            get
            {
                return this._CanObjectId.GetValue();
            }
            set
            {
                this._CanObjectId.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Specifies if the HardwareObject is used as Transmit or as Receive object")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanObjectType CanObjectType
        {
            get
            {
                return this._CanObjectType.GetValue();
            }
            set
            {
                this._CanObjectType.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("This parameter defines if or if not Can supports the trigger-transmit API for this" +
            " handle.")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input)]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        public System.Nullable<bool> CanTriggerTransmitEnable
        {
            get
            {
                return this._CanTriggerTransmitEnable.GetValue();
            }
            set
            {
                this._CanTriggerTransmitEnable.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Reference to CAN Controller to which the HOH is associated to.")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CanControllerRef
        {
            get
            {
                return this._CanControllerRef.GetValue();
            }
            set
            {
                this._CanControllerRef.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Reference to CanMainFunctionPeriod")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef")]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [System.ComponentModel.CategoryAttribute("CanHardwareObject")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CanMainFunctionRWPeriodRef
        {
            get
            {
                return this._CanMainFunctionRWPeriodRef.GetValue();
            }
            set
            {
                this._CanMainFunctionRWPeriodRef.SetValue(value);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("This container is only valid for HRHs and contains the configuration (parameters)" +
            " of one hardware filter.")]
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Collection)]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHwFilter")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
        [System.ComponentModel.CategoryAttribute("CanHwFilter")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanHwFilter> CanHwFilter
        {
            get
            {
                return this._CanHwFilter;
            }
        }

        private void _init()
        {
            _CanFdPaddingValue = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "CanFdPaddingValue");
            _CanHandleType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanHandleType>(this, "CanHandleType");
            _CanHwObjectCount = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanHwObjectCount");
            this._CanHwObjectCount.SetValue(1);
            _CanIdType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanIdType>(this, "CanIdType");
            _CanObjectId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanObjectId");
            _CanObjectType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumCanObjectType>(this, "CanObjectType");
            _CanTriggerTransmitEnable = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<bool>>(this, "CanTriggerTransmitEnable");
            _CanControllerRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanControllerRef");
            _CanMainFunctionRWPeriodRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanMainFunctionRWPeriodRef");
            _CanHwFilter = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanHwFilter>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanHardwareObject.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanFdPaddingValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHandleType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHwObjectCount", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIdType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanObjectId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanObjectType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanTriggerTransmitEnable", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Input, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionRWPeriodRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHwFilter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Collection, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"})};

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
