namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;



    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfInitCfg")]
    [Description("This container contains the init parameters of the CAN Interface.")]
    [UUID("DSECUC:915a018f-6868-45ce-a96c-fa1c5fcc5469")]
    [ShortName("CanIfInitCfg")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECUConfiguration)]
    public class CanIfInitCfg : ContainerBase, ICanIfInitCfg
    {
        private Parameter<string> _CanIfInitCfgSet;
        private Parameter<long?> _CanIfMaxBufferSize;
        private Parameter<long?> _CanIfMaxRxPduCfg;
        private Parameter<long?> _CanIfMaxTxPduCfg;
        private IContainers<ICanIfBufferCfg> _CanIfBufferCfg;
        private IContainers<ICanIfInitHohCfg> _CanIfInitHohCfg;
        private IContainers<ICanIfRxPduCfg> _CanIfRxPduCfg;
        private IContainers<ICanIfTxPduCfg> _CanIfTxPduCfg;

        /// <summary>
        /// This constructor is only needed if the model is created using the web services
        /// </summary>
        public CanIfInitCfg()
        {
            _init();
        }

        /// <summary>
        /// This constructor is only needed if the model is defined in CoCoapp itself (single project use case)
        /// </summary>
        public CanIfInitCfg(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// Selects the CAN Interface specific configuration setup. This type of the external data structure
        /// shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.
        /// 	</summary>
        [Category("CanIfInitCfg")]
        [Description("Selects the CAN Interface specific configuration setup. This type of the external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitCfgSet")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Standard)]
        public string CanIfInitCfgSet
        {
            get {return _CanIfInitCfgSet.GetValue();}
            set {_CanIfInitCfgSet.SetValue(value);}
        }

        /// <summary>
        /// Maximum total size of all Tx buffers. This parameter is needed only in case of post-build loadable
        /// implementation using static memory
        /// 	</summary>
        [Category("CanIfInitCfg")]
        [Description("Maximum total size of all Tx buffers. This parameter is needed only in case of post-build loadable implementation using static memory")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxBufferSize")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long? CanIfMaxBufferSize
        {
            get {return _CanIfMaxBufferSize.GetValue();}
            set {_CanIfMaxBufferSize.SetValue(value);}
        }

        /// <summary>
        /// Maximum number of Pdus. This parameter is needed only in case of post-build loadable implementation
        /// using static memory allocation.	</summary>
        [Category("CanIfInitCfg")]
        [Description("Maximum number of Pdus. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxRxPduCfg")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long? CanIfMaxRxPduCfg
        {
            get {return _CanIfMaxRxPduCfg.GetValue();}
            set {_CanIfMaxRxPduCfg.SetValue(value);}
        }

        /// <summary>
        /// Maximum number of Pdus. This parameter is needed only in case of post-build loadable implementation
        /// using static memory allocation.	</summary>
        [Category("CanIfInitCfg")]
        [Description("Maximum number of Pdus. This parameter is needed only in case of post-build loadable implementation using static memory allocation.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxTxPduCfg")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long? CanIfMaxTxPduCfg
        {
            get {return _CanIfMaxTxPduCfg.GetValue();}
            set {_CanIfMaxTxPduCfg.SetValue(value);}
        }

        /// <summary>
        /// This container contains the Txbuffer configuration. Multiple buffers with different sizes could
        /// be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via
        /// this CanIfBufferCfg the corresponding CanIfHthCfg.	</summary>
        [Category("CanIfBufferCfg")]
        [Description("This container contains the Txbuffer configuration. Multiple buffers with different sizes could be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via this CanIfBufferCfg the corresponding CanIfHthCfg.")]
        [UUID("DSECUC:4e970725-b1a3-4d6c-aa99-5a43a927b6a3")]
        [ShortName("CanIfBufferCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanIfBufferCfg> CanIfBufferCfg
        {
            get {return _CanIfBufferCfg;}
        }

        /// <summary>
        /// This container contains the references to the configuration setup of each underlying CAN Driver.	</summary>
        [Category("CanIfInitHohCfg")]
        [Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
        [UUID("DSECUC:cb4aca43-fa39-45b8-a44b-8042f0e0e4ff")]
        [ShortName("CanIfInitHohCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanIfInitHohCfg> CanIfInitHohCfg
        {
            get {return _CanIfInitHohCfg;}
        }

        /// <summary>
        /// This container contains the configuration (parameters) of each receive CAN L-PDU.	</summary>
        [Category("CanIfRxPduCfg")]
        [Description("This container contains the configuration (parameters) of each receive CAN L-PDU.")]
        [UUID("DSECUC:2ff9494e-4d58-454a-8c5c-8acaa6b3777a")]
        [ShortName("CanIfRxPduCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanIfRxPduCfg> CanIfRxPduCfg
        {
            get {return _CanIfRxPduCfg;}
        }

        /// <summary>
        /// This container contains the configuration (parameters) of a transmit CAN L-PDU. It has to be configured
        /// as often as a transmit CAN L-PDU is needed.	</summary>
        [Category("CanIfTxPduCfg")]
        [Description("This container contains the configuration (parameters) of a transmit CAN L-PDU. It has to be configured as often as a transmit CAN L-PDU is needed.")]
        [UUID("DSECUC:ec02cf23-8731-4057-90c1-2510b4af4ea1")]
        [ShortName("CanIfTxPduCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("*")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanIfTxPduCfg> CanIfTxPduCfg
        {
            get {return _CanIfTxPduCfg;}
        }
        #region INTERNAL METHODS


        /// <summary>
        /// init method that creates all containers and parameters of this container
        /// </summary>
        private void _init()
        {
            _CanIfInitCfgSet = new Parameter<string>(this, "CanIfInitCfgSet");
            _CanIfMaxBufferSize = new Parameter<long?>(this, "CanIfMaxBufferSize");
            _CanIfMaxRxPduCfg = new Parameter<long?>(this, "CanIfMaxRxPduCfg");
            _CanIfMaxTxPduCfg = new Parameter<long?>(this, "CanIfMaxTxPduCfg");

            _CanIfBufferCfg = new Containers<CanIfBufferCfg, ICanIfBufferCfg>(this, false);
            _CanIfInitHohCfg = new Containers<CanIfInitHohCfg, ICanIfInitHohCfg>(this, false);
            _CanIfRxPduCfg = new Containers<CanIfRxPduCfg, ICanIfRxPduCfg>(this, false);
            _CanIfTxPduCfg = new Containers<CanIfTxPduCfg, ICanIfTxPduCfg>(this, false);
        }

        /// <summary>
        /// gets the information of all properties
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanIfInitCfgSet",EnumPropertyType.Standard, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitCfgSet"}),
            new ContainerPropertyInformation("CanIfMaxBufferSize",EnumPropertyType.Standard, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxBufferSize"}),
            new ContainerPropertyInformation("CanIfMaxRxPduCfg",EnumPropertyType.Standard, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxRxPduCfg"}),
            new ContainerPropertyInformation("CanIfMaxTxPduCfg",EnumPropertyType.Standard, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxTxPduCfg"}),
            new ContainerPropertyInformation("CanIfBufferCfg",EnumPropertyType.Container, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg"}),
            new ContainerPropertyInformation("CanIfInitHohCfg",EnumPropertyType.Container, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg"}),
            new ContainerPropertyInformation("CanIfRxPduCfg",EnumPropertyType.Container, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg"}),
            new ContainerPropertyInformation("CanIfTxPduCfg",EnumPropertyType.Container, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg"}),
        };

        #endregion INTERNAL METHODS

        #region Interface implementation

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description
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
