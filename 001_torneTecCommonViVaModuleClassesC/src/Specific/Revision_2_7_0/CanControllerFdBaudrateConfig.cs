namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using smAttribute = torneTec.CmnEcuConfigBaseServices;

    // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), Category("CanControllerFdBaudrateConfig"), Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames."), UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8"), smAttribute.ShortName("CanControllerFdBaudrateConfig"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig"), Browsable(false), smAttribute.ContainerType(EnumContainerType.ParamConfContainer)]
    public class CanControllerFdBaudrateConfig : ContainerBase, ICanControllerFdBaudrateConfig
    {
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies the data segment baud rate of the controller in kbps."), DefaultValue(""), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"), MinValue("0"), MaxValue("16000"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.INTEGER_LABEL), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public long CanControllerFdBaudRate
        {
            get
            {
                return this._CanControllerFdBaudRate.GetValue();
            }
            set
            {
                this._CanControllerFdBaudRate.SetValue(value);
            }
        }
        
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies propagation delay in time quantas."), DefaultValue(""), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"), MinValue("0"), MaxValue("255"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.INTEGER_LABEL), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public long CanControllerPropSeg
        {
            get
            {
                return this._CanControllerPropSeg.GetValue();
            }
            set
            {
                this._CanControllerPropSeg.SetValue(value);
            }
        }
        
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies phase segment 1 in time quantas."), DefaultValue(""), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"), MinValue("0"), MaxValue("255"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.INTEGER_LABEL), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public long CanControllerSeg1
        {
            get
            {
                return this._CanControllerSeg1.GetValue();
            }
            set
            {
                this._CanControllerSeg1.SetValue(value);
            }
        }
        
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies phase segment 2 in time quantas."), DefaultValue(""), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"), MinValue("0"), MaxValue("255"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.INTEGER_LABEL), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public long CanControllerSeg2
        {
            get
            {
                return this._CanControllerSeg2.GetValue();
            }
            set
            {
                this._CanControllerSeg2.SetValue(value);
            }
        }
        
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies the synchronization jump width for the controller in time quantas."), DefaultValue(""), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"), MinValue("0"), MaxValue("255"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.INTEGER_LABEL), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public long CanControllerSyncJumpWidth
        {
            get
            {
                return this._CanControllerSyncJumpWidth.GetValue();
            }
            set
            {
                this._CanControllerSyncJumpWidth.SetValue(value);
            }
        }
        
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled."), DefaultValue(""), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"), MinValue("0"), MaxValue("400"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.INTEGER_LABEL), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public Nullable<long> CanControllerTrcvDelayCompensationOffset
        {
            get
            {
                return this._CanControllerTrcvDelayCompensationOffset.GetValue();
            }
            set
            {
                this._CanControllerTrcvDelayCompensationOffset.SetValue(value);
            }
        }
        
        // Generated from: /torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch
        [Category("CanControllerFdBaudrateConfig"), Description("Specifies if the bit rate switching shall be used for transmissions."), DefaultValue("true"), smAttribute.Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), smAttribute.DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"), smAttribute.SymbolicNameValue(false), smAttribute.ParameterType(EnumParameterType.BOOLEAN), smAttribute.PropertyType(EnumPropertyType.Configuration)]
        public bool CanControllerTxBitRateSwitch
        {
            get
            {
                return this._CanControllerTxBitRateSwitch.GetValue();
            }
            set
            {
                this._CanControllerTxBitRateSwitch.SetValue(value);
            }
        }

        private Parameter<long> _CanControllerFdBaudRate;
        private Parameter<long> _CanControllerPropSeg;
        private Parameter<long> _CanControllerSeg1;
        private Parameter<long> _CanControllerSeg2;
        private Parameter<long> _CanControllerSyncJumpWidth;
        private Parameter<Nullable<long>> _CanControllerTrcvDelayCompensationOffset;
        private Parameter<bool> _CanControllerTxBitRateSwitch;

        #region ContainerBase members
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanControllerFdBaudRate", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"}), 
            new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"}), 
            new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"}), 
            new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"}), 
            new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"}), 
            new ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"}), 
            new ContainerPropertyInformation("CanControllerTxBitRateSwitch", EnumPropertyType.Configuration, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"}), 
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        public CanControllerFdBaudrateConfig()
        {
            _init();
        }
        
        public CanControllerFdBaudrateConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _CanControllerFdBaudRate = new Parameter<long>(this, "CanControllerFdBaudRate");
            _CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
            _CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
            _CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
            _CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
            _CanControllerTrcvDelayCompensationOffset = new Parameter<Nullable<long>>(this, "CanControllerTrcvDelayCompensationOffset");
            _CanControllerTxBitRateSwitch = new Parameter<bool>(this, "CanControllerTxBitRateSwitch");
            this._CanControllerTxBitRateSwitch.SetValue(true);
        }
        #region IModuleContainer members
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
