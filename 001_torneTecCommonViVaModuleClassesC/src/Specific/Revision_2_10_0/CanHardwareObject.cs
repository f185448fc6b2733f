namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("CanHardwareObject")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHardwareObject")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Automatic)]
    public class CanHardwareObject : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanHardwareObject, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _CanFdPaddingValue;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanHandleType> _CanHandleType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanHwObjectCount;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIdType> _CanIdType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanObjectId;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanObjectType> _CanObjectType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _CanTriggerTransmitEnable;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanControllerRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanMainFunctionRWPeriodRef;
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanHwFilter> _CanHwFilter;

        public CanHardwareObject()
        {
            this._init();
        }

        public CanHardwareObject(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes.")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public long? CanFdPaddingValue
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Specifies the type (Full-CAN or Basic-CAN) of a hardware object.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanHandleType CanHandleType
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH.")]
        [System.ComponentModel.DefaultValue("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Specifies whether the IdValue is of type")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIdType CanIdType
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Specifies if the HardwareObject is used as Transmit or as Receive object")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanObjectType CanObjectType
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("This parameter defines if or if not Can supports the trigger-transmit API for this handle.")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value)]
        public bool? CanTriggerTransmitEnable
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Reference to CAN Controller to which the HOH is associated to.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        [System.ComponentModel.Category("CanHardwareObject")]
        [System.ComponentModel.Description("Reference to CanMainFunctionPeriod")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        [System.ComponentModel.Category("CanHwFilter")]
        [System.ComponentModel.Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHwFilter")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.subContainer)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanHwFilter> CanHwFilter
        {
            get
            {
                return this._CanHwFilter;
            }
        }

        private void _init()
        {
            this._CanFdPaddingValue = new torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "CanFdPaddingValue");
            this._CanHandleType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanHandleType>(this, "CanHandleType");
            this._CanHwObjectCount = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanHwObjectCount");
            this._CanHwObjectCount.SetValue(1);
            this._CanIdType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIdType>(this, "CanIdType");
            this._CanObjectId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanObjectId");
            this._CanObjectType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanObjectType>(this, "CanObjectType");
            this._CanTriggerTransmitEnable = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "CanTriggerTransmitEnable");
            this._CanControllerRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanControllerRef");
            this._CanMainFunctionRWPeriodRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanMainFunctionRWPeriodRef");
            this._CanHwFilter = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0.CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanHwFilter>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanFdPaddingValue", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHandleType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHwObjectCount", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIdType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanObjectId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanObjectType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanTriggerTransmitEnable", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.value, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanControllerRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionRWPeriodRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef" }), new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHwFilter", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.subContainer, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter" }) };
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
