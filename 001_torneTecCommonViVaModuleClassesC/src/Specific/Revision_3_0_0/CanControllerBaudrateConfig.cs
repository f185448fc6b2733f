namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


    /// <summary>
    ///  This container contains bit timing related configuration parameters of the CAN controller(s).
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
    [global::System.ComponentModel.Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
    [UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
    [ShortName("CanControllerBaudrateConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ComplexType)]
    public class CanControllerBaudrateConfig : ContainerBase, ICanControllerBaudrateConfig {
        public CanControllerBaudrateConfig() {
            _init();
        }

        public CanControllerBaudrateConfig(IContainerHome parent, String name) : base(parent, name) {
            _init();
        }

        private Parameter<long> _CanControllerBaudRate;

        private Parameter<long> _CanControllerBaudRateConfigID;

        private Parameter<long> _CanControllerPropSeg;

        private Parameter<long> _CanControllerSeg1;

        private Parameter<long> _CanControllerSeg2;

        private Parameter<long> _CanControllerSyncJumpWidth;

        private Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig;

        /// <summary>
        ///  Specifies the baudrate of the controller in kbps.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [global::System.ComponentModel.Description("Specifies the baudrate of the controller in kbps.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2000")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanControllerBaudRate {
            get {
                return _CanControllerBaudRate.GetValue();
            }

            set {
                _CanControllerBaudRate.SetValue(value);
            }
        }

        /// <summary>
        ///  Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [global::System.ComponentModel.Description("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
        [global::System.ComponentModel.DefaultValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanControllerBaudRateConfigID {
            get {
                return _CanControllerBaudRateConfigID.GetValue();
            }

            set {
                _CanControllerBaudRateConfigID.SetValue(value);
            }
        }

        /// <summary>
        ///  Specifies propagation delay in time quantas.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [global::System.ComponentModel.Description("Specifies propagation delay in time quantas.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanControllerPropSeg {
            get {
                return _CanControllerPropSeg.GetValue();
            }

            set {
                _CanControllerPropSeg.SetValue(value);
            }
        }

        /// <summary>
        ///  Specifies phase segment 1 in time quantas.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [global::System.ComponentModel.Description("Specifies phase segment 1 in time quantas.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanControllerSeg1 {
            get {
                return _CanControllerSeg1.GetValue();
            }

            set {
                _CanControllerSeg1.SetValue(value);
            }
        }

        /// <summary>
        ///  Specifies phase segment 2 in time quantas.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [global::System.ComponentModel.Description("Specifies phase segment 2 in time quantas.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanControllerSeg2 {
            get {
                return _CanControllerSeg2.GetValue();
            }

            set {
                _CanControllerSeg2.SetValue(value);
            }
        }

        /// <summary>
        ///  Specifies the synchronization jump width for the controller in time quantas.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerBaudrateConfig")]
        [global::System.ComponentModel.Description("Specifies the synchronization jump width for the controller in time quantas.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Value)]
        public long CanControllerSyncJumpWidth {
            get {
                return _CanControllerSyncJumpWidth.GetValue();
            }

            set {
                _CanControllerSyncJumpWidth.SetValue(value);
            }
        }

        /// <summary>
        ///  This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
        /// </summary>
        [global::System.ComponentModel.Category("CanControllerFdBaudrateConfig")]
        [global::System.ComponentModel.Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
        [UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
        [ShortName("CanControllerFdBaudrateConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Containers)]
        [global::System.ComponentModel.Browsable(false)]
        public IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig {
            get {
                return _CanControllerFdBaudrateConfig;
            }
        }

        private void _init() {
            _CanControllerBaudRate = new Parameter<long>(this, "CanControllerBaudRate");
            _CanControllerBaudRateConfigID = new Parameter<long>(this, "CanControllerBaudRateConfigID");
            _CanControllerBaudRateConfigID.SetValue(0);
            _CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
            _CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
            _CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
            _CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
            _CanControllerFdBaudrateConfig = new Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanControllerBaudRate", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate" }),
            new ContainerPropertyInformation("CanControllerBaudRateConfigID", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID" }),
            new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg" }),
            new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1" }),
            new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2" }),
            new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth" }),
            new ContainerPropertyInformation("CanControllerFdBaudrateConfig", EnumPropertyType.Containers, new String[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig" })};

        #region Module Container
        void IModuleContainer.SetName(String name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(String name) {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }

        #endregion //Module Container
    }
}
