namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;



[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("CanHardwareObject")]
[Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
[UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
[ShortNameAttribute("CanHardwareObject")]
[LowerMultiplicityAttribute("1")]
[UpperMultiplicityAttribute("")]
[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
[Browsable(false)]
[ContainerTypeAttribute(EnumContainerType.Normal)]
public class CanHardwareObject : ContainerBase, ICanHardwareObject
{
        #region backend variables
        private Parameter<Nullable<long>> @_CanFdPaddingValue;
        private Parameter<EnumCanHandleType> @_CanHandleType;
        private Parameter<long> @_CanHwObjectCount;
        private Parameter<EnumCanIdType> @_CanIdType;
        private Parameter<long> @_CanObjectId;
        private Parameter<EnumCanObjectType> @_CanObjectType;
        private Parameter<Nullable<bool>> @_CanTriggerTransmitEnable;
        private Parameter<string> @_CanControllerRef;
        private Parameter<string> @_CanMainFunctionRWPeriodRef;
        #endregion
        #region backend containers
        private Containers<CanHwFilter, ICanHwFilter> @_CanHwFilter;
        #endregion
        
        #region Ctor

        public CanHardwareObject()
        {
            _init();
        }

        public CanHardwareObject(IContainerHome parent, string name)
                :
            base(parent, name){ _init(); }
        #endregion

        #region AUTOSAR code
        [Category("CanHardwareObject")]
        [Description("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public Nullable<long> CanFdPaddingValue
        {
            get
            {
                return _CanFdPaddingValue.GetValue();
            }
            set
            {
                _CanFdPaddingValue.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Specifies the type (Full-CAN or Basic-CAN) of a hardware object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public EnumCanHandleType CanHandleType
        {
            get
            {
                return _CanHandleType.GetValue();
            }
            set
            {
                _CanHandleType.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH.")]
        [DefaultValue("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanHwObjectCount
        {
            get
            {
                return _CanHwObjectCount.GetValue();
            }
            set
            {
                _CanHwObjectCount.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Specifies whether the IdValue is of type")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public EnumCanIdType CanIdType
        {
            get
            {
                return _CanIdType.GetValue();
            }
            set
            {
                _CanIdType.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanObjectId
        {
            get
            {
                return _CanObjectId.GetValue();
            }
            set
            {
                _CanObjectId.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Specifies if the HardwareObject is used as Transmit or as Receive object")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public EnumCanObjectType CanObjectType
        {
            get
            {
                return _CanObjectType.GetValue();
            }
            set
            {
                _CanObjectType.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("This parameter defines if or if not Can supports the trigger-transmit API for this handle.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        public Nullable<bool> CanTriggerTransmitEnable
        {
            get
            {
                return _CanTriggerTransmitEnable.GetValue();
            }
            set
            {
                _CanTriggerTransmitEnable.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Reference to CAN Controller to which the HOH is associated to.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanControllerRef
        {
            get
            {
                return _CanControllerRef.GetValue();
            }
            set
            {
                _CanControllerRef.SetValue(value);
            
            }
        }

        [Category("CanHardwareObject")]
        [Description("Reference to CanMainFunctionPeriod")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanMainFunctionRWPeriodRef
        {
            get
            {
                return _CanMainFunctionRWPeriodRef.GetValue();
            }
            set
            {
                _CanMainFunctionRWPeriodRef.SetValue(value);
            
            }
        }
        #endregion
        #region torneTec specific

        [Category("CanHwFilter")]
        [Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
        [UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
        [ShortNameAttribute("CanHwFilter")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanHwFilter> CanHwFilter 
        {
               get { return _CanHwFilter; } 
        }

        #endregion
        #region base implementation
        private void _init()
        {
            //AUTOSAR
            _CanFdPaddingValue = new Parameter<Nullable<long>>(this, "CanFdPaddingValue");
            _CanHandleType = new Parameter<EnumCanHandleType>(this, "CanHandleType");


            _CanHwObjectCount = new Parameter<long>(this, "CanHwObjectCount");
            // Provide default value as specified in ECD
            _CanHwObjectCount.SetValue(1);

            _CanIdType = new Parameter<EnumCanIdType>(this, "CanIdType");


            _CanObjectId = new Parameter<long>(this, "CanObjectId");


            _CanObjectType = new Parameter<EnumCanObjectType>(this, "CanObjectType");


            _CanTriggerTransmitEnable = new Parameter<Nullable<bool>>(this, "CanTriggerTransmitEnable");


            _CanControllerRef = new Parameter<string>(this, "CanControllerRef");


            _CanMainFunctionRWPeriodRef = new Parameter<string>(this, "CanMainFunctionRWPeriodRef");


            //torneTec specific            
            this._CanHwFilter = new torneTec.CmnEcuConfigBaseServices.Containers<CanHwFilter, ICanHwFilter>(this, false);

        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("CanFdPaddingValue", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"}),
                    new ContainerPropertyInformation("CanHandleType", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"}),
                    new ContainerPropertyInformation("CanHwObjectCount", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"}),
                    new ContainerPropertyInformation("CanIdType", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"}),
                    new ContainerPropertyInformation("CanObjectId", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"}),
                    new ContainerPropertyInformation("CanObjectType", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"}),
                    new ContainerPropertyInformation("CanTriggerTransmitEnable", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"}),
                    new ContainerPropertyInformation("CanControllerRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"}),
                    new ContainerPropertyInformation("CanMainFunctionRWPeriodRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"}),
                    new ContainerPropertyInformation("CanHwFilter", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"}),
                };
    #endregion
    #region Explicit interface implementations
       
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

    #endregion
}
}
