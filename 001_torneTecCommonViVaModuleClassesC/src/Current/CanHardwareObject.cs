using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [Category("CanHardwareObject")]
    [Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
    [UUID("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
    [ShortName("CanHardwareObject")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.CONFIGURATIONPARAMETERCONTAINER)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanHardwareObject
        : ContainerBase
        , torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanHardwareObject
        , IModuleContainer
        , IContainerHome
        , IContainerSource
        , IModulePart
        , IApplyCancel
        , IUserAttributeProvider
    {
        public CanHardwareObject() { this._init(); }

        public CanHardwareObject(IContainerHome parent, String name) : base(parent, name) { this._init(); }

        [Description("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue")]
        [DefaultValue("0")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public long? CanFdPaddingValue
        {
            get { return this._CanFdPaddingValue.GetValue(); }
            set { this._CanFdPaddingValue.SetValue(value); }
        }

        [Description("Specifies the type (Full-CAN or Basic-CAN) of a hardware object.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public EnumCanHandleType CanHandleType
        {
            get { return this._CanHandleType.GetValue(); }
            set { this._CanHandleType.SetValue(value); }
        }

        [Description("Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount")]
        [DefaultValue("1")]
        [MinValue("1")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public long CanHwObjectCount
        {
            get { return this._CanHwObjectCount.GetValue(); }
            set { this._CanHwObjectCount.SetValue(value); }
        }

        [Description("Specifies whether the IdValue is of type")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public EnumCanIdType CanIdType
        {
            get { return this._CanIdType.GetValue(); }
            set { this._CanIdType.SetValue(value); }
        }

        [Description("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId")]
        [DefaultValue("")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public long CanObjectId
        {
            get { return this._CanObjectId.GetValue(); }
            set { this._CanObjectId.SetValue(value); }
        }

        [Description("Specifies if the HardwareObject is used as Transmit or as Receive object")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public EnumCanObjectType CanObjectType
        {
            get { return this._CanObjectType.GetValue(); }
            set { this._CanObjectType.SetValue(value); }
        }

        [Description("This parameter defines if or if not Can supports the trigger-transmit API for this handle.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable")]
        [DefaultValue("false")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("CanHardwareObject")]
        public bool? CanTriggerTransmitEnable
        {
            get { return this._CanTriggerTransmitEnable.GetValue(); }
            set { this._CanTriggerTransmitEnable.SetValue(value); }
        }

        [Description("Reference to CAN Controller to which the HOH is associated to.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef")]
        [DefaultValue("")]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [Category("CanHardwareObject")]
        public string CanControllerRef
        {
            get { return this._CanControllerRef.GetValue(); }
            set { this._CanControllerRef.SetValue(value); }
        }

        [Description("Reference to CanMainFunctionPeriod")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef")]
        [DefaultValue("")]
        [DestinationRef("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [Category("CanHardwareObject")]
        public string CanMainFunctionRWPeriodRef
        {
            get { return this._CanMainFunctionRWPeriodRef.GetValue(); }
            set { this._CanMainFunctionRWPeriodRef.SetValue(value); }
        }

        [Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
        [ShortName("CanHwFilter")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
        [UUID("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        [Category("CanHwFilter")]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanHwFilter> CanHwFilter
        {
            get { return this._CanHwFilter; }
        }

        #region Private

        private void _init()
        {
            this._CanFdPaddingValue = new Parameter<long?>(this, "CanFdPaddingValue");
            this._CanHandleType = new Parameter<EnumCanHandleType>(this, "CanHandleType");
            this._CanHwObjectCount = new Parameter<long>(this, "CanHwObjectCount");
            this._CanHwObjectCount.SetValue(1);
            this._CanIdType = new Parameter<EnumCanIdType>(this, "CanIdType");
            this._CanObjectId = new Parameter<long>(this, "CanObjectId");
            this._CanObjectType = new Parameter<EnumCanObjectType>(this, "CanObjectType");
            this._CanTriggerTransmitEnable = new Parameter<bool?>(this, "CanTriggerTransmitEnable");
            this._CanControllerRef = new Parameter<string>(this, "CanControllerRef");
            this._CanMainFunctionRWPeriodRef = new Parameter<string>(this, "CanMainFunctionRWPeriodRef");
            this._CanHwFilter = new Containers<CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanHwFilter>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanFdPaddingValue", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue" }),
            new ContainerPropertyInformation("CanHandleType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType" }),
            new ContainerPropertyInformation("CanHwObjectCount", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount" }),
            new ContainerPropertyInformation("CanIdType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType" }),
            new ContainerPropertyInformation("CanObjectId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId" }),
            new ContainerPropertyInformation("CanObjectType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType" }),
            new ContainerPropertyInformation("CanTriggerTransmitEnable", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable" }),
            new ContainerPropertyInformation("CanControllerRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef" }),
            new ContainerPropertyInformation("CanMainFunctionRWPeriodRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef" }),
            new ContainerPropertyInformation("CanHwFilter", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter" }),
        };

        #endregion

        #region IModuleContainer Members

        void IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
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



        #region Fields

        private Parameter<long?> _CanFdPaddingValue;
        private Parameter<EnumCanHandleType> _CanHandleType;
        private Parameter<long> _CanHwObjectCount;
        private Parameter<EnumCanIdType> _CanIdType;
        private Parameter<long> _CanObjectId;
        private Parameter<EnumCanObjectType> _CanObjectType;
        private Parameter<bool?> _CanTriggerTransmitEnable;
        private Parameter<string> _CanControllerRef;
        private Parameter<string> _CanMainFunctionRWPeriodRef;
        private Containers<torneTec.Common.ViVaModuleClasses.Classes.Current.CanHwFilter, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanHwFilter> _CanHwFilter;

        #endregion // Fields
    }
}
