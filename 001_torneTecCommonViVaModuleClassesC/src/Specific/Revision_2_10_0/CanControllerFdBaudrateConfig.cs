using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanControllerFdBaudrateConfig")]
    [Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
    [UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [ShortName("CanControllerFdBaudrateConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
    [Browsable(false)]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.PARAMCONTAINER)]
    public class CanControllerFdBaudrateConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanControllerFdBaudrateConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {   
        // constructors
        public CanControllerFdBaudrateConfig()
        {
            _init();
        }
        
        public CanControllerFdBaudrateConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        // attributes
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerFdBaudRate;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerPropSeg;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg1;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg2;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSyncJumpWidth;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _CanControllerTrcvDelayCompensationOffset;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanControllerTxBitRateSwitch;
        
        // accessors
        /// <summary>
        /// Specifies the data segment baud rate of the controller in kbps.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the data segment baud rate of the controller in kbps.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate")]
        [MinValue("0")]
        [MaxValue("16000")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Int64 CanControllerFdBaudRate
        { 
            get 
            {
                return _CanControllerFdBaudRate.GetValue();
            } 
            set 
            {
                _CanControllerFdBaudRate.SetValue(value);
            } 
        }

        /// <summary>
        /// Specifies propagation delay in time quantas.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies propagation delay in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Int64 CanControllerPropSeg
        { 
            get 
            {
                return _CanControllerPropSeg.GetValue();
            } 
            set 
            {
                _CanControllerPropSeg.SetValue(value);
            } 
        }

        /// <summary>
        /// Specifies phase segment 1 in time quantas.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies phase segment 1 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Int64 CanControllerSeg1
        { 
            get 
            {
                return _CanControllerSeg1.GetValue();
            } 
            set 
            {
                _CanControllerSeg1.SetValue(value);
            } 
        }

        /// <summary>
        /// Specifies phase segment 2 in time quantas.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies phase segment 2 in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Int64 CanControllerSeg2
        { 
            get 
            {
                return _CanControllerSeg2.GetValue();
            } 
            set 
            {
                _CanControllerSeg2.SetValue(value);
            } 
        }

        /// <summary>
        /// Specifies the synchronization jump width for the controller in time quantas.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the synchronization jump width for the controller in time quantas.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Int64 CanControllerSyncJumpWidth
        { 
            get 
            {
                return _CanControllerSyncJumpWidth.GetValue();
            } 
            set 
            {
                _CanControllerSyncJumpWidth.SetValue(value);
            } 
        }

        /// <summary>
        /// Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
        [MinValue("0")]
        [MaxValue("400")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Int64? CanControllerTrcvDelayCompensationOffset
        { 
            get 
            {
                return _CanControllerTrcvDelayCompensationOffset.GetValue();
            } 
            set 
            {
                _CanControllerTrcvDelayCompensationOffset.SetValue(value);
            } 
        }

        /// <summary>
        /// Specifies if the bit rate switching shall be used for transmissions.
        /// </summary>
        [Category("CanControllerFdBaudrateConfig")]
        [Description("Specifies if the bit rate switching shall be used for transmissions.")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ENABLED)]
        public global::System.Boolean CanControllerTxBitRateSwitch
        { 
            get 
            {
                return _CanControllerTxBitRateSwitch.GetValue();
            } 
            set 
            {
                _CanControllerTxBitRateSwitch.SetValue(value);
            } 
        }

        private void _init()
        {
            _CanControllerFdBaudRate = new Parameter<long>(this, "CanControllerFdBaudRate");
            _CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
            _CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
            _CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
            _CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
            _CanControllerTrcvDelayCompensationOffset = new Parameter<long?>(this, "CanControllerTrcvDelayCompensationOffset");
            _CanControllerTxBitRateSwitch = new Parameter<bool>(this, "CanControllerTxBitRateSwitch");
            _CanControllerTxBitRateSwitch.SetValue(true);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanControllerFdBaudRate", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"}),
            new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"}),
            new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"}),
            new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"}),
            new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"}),
            new ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"}),
            new ContainerPropertyInformation("CanControllerTxBitRateSwitch", EnumPropertyType.ENABLED, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"})
        };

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
