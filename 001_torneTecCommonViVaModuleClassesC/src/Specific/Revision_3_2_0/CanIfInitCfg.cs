#pragma warning disable 1591, 0108
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfInitCfg")]
    [Description("This container contains the init parameters of the CAN Interface.")]
    [UUID("DSECUC:915a018f-6868-45ce-a96c-fa1c5fcc5469")]
    [ShortName("CanIfInitCfg")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ComplexContainer)]
    public class CanIfInitCfg : ContainerBase, ICanIfInitCfg, IModuleContainer
    {
        public CanIfInitCfg()
        {
            this._init();
        }

        public CanIfInitCfg(IContainerHome parent, string name) 
            : base(parent, name)
        {
            this._init();
        }

        #region Parameter

        [Category("CanIfInitCfg")]
        [Description("Selects the CAN Interface specific configuration setup. This type of the external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitCfgSet")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Normal)]
        public string CanIfInitCfgSet
        {
            get
            {
                return this._CanIfInitCfgSet.GetValue();
            }
            set
            {
                this._CanIfInitCfgSet.SetValue(value);
            }
        }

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
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Normal)]
        public long? CanIfMaxBufferSize
        {
            get
            {
                return this._CanIfMaxBufferSize.GetValue();
            }
            set
            {
                this._CanIfMaxBufferSize.SetValue(value);
            }
        }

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
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Normal)]
        public long? CanIfMaxRxPduCfg
        {
            get
            {
                return this._CanIfMaxRxPduCfg.GetValue();
            }
            set
            {
                this._CanIfMaxRxPduCfg.SetValue(value);
            }
        }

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
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Normal)]
        public long? CanIfMaxTxPduCfg
        {
            get
            {
                return this._CanIfMaxTxPduCfg.GetValue();
            }
            set
            {
                this._CanIfMaxTxPduCfg.SetValue(value);
            }
        }

        #endregion

        #region Container

        [Category("CanIfBufferCfg")]
        [Description("This container contains the Txbuffer configuration. Multiple buffers with different sizes could be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via this CanIfBufferCfg the corresponding CanIfHthCfg.")]
        [UUID("DSECUC:4e970725-b1a3-4d6c-aa99-5a43a927b6a3")]
        [ShortName("CanIfBufferCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg")]
        [PropertyType(EnumPropertyType.ContainerThatCanBeAdded)]
        [Browsable(false)]
        public IContainers<ICanIfBufferCfg> CanIfBufferCfg { get { return this._CanIfBufferCfg; } }

        [Category("CanIfInitHohCfg")]
        [Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
        [UUID("DSECUC:cb4aca43-fa39-45b8-a44b-8042f0e0e4ff")]
        [ShortName("CanIfInitHohCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg")]
        [PropertyType(EnumPropertyType.ContainerThatCanBeAdded)]
        [Browsable(false)]
        public IContainers<ICanIfInitHohCfg> CanIfInitHohCfg { get { return this._CanIfInitHohCfg; } }

        [Category("CanIfRxPduCfg")]
        [Description("This container contains the configuration (parameters) of each receive CAN L-PDU.")]
        [UUID("DSECUC:2ff9494e-4d58-454a-8c5c-8acaa6b3777a")]
        [ShortName("CanIfRxPduCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg")]
        [PropertyType(EnumPropertyType.ContainerThatCanBeAdded)]
        [Browsable(false)]
        public IContainers<ICanIfRxPduCfg> CanIfRxPduCfg { get { return this._CanIfRxPduCfg; } }

        [Category("CanIfTxPduCfg")]
        [Description("This container contains the configuration (parameters) of a transmit CAN L-PDU. It has to be configured as often as a transmit CAN L-PDU is needed.")]
        [UUID("DSECUC:ec02cf23-8731-4057-90c1-2510b4af4ea1")]
        [ShortName("CanIfTxPduCfg")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg")]
        [PropertyType(EnumPropertyType.ContainerThatCanBeAdded)]
        [Browsable(false)]
        public IContainers<ICanIfTxPduCfg> CanIfTxPduCfg { get { return this._CanIfTxPduCfg; } }

        #endregion

        private void _init()
        {
            this._CanIfInitCfgSet = new Parameter<string>(this, "CanIfInitCfgSet");
            this._CanIfMaxBufferSize = new Parameter<long?>(this, "CanIfMaxBufferSize");
            this._CanIfMaxRxPduCfg = new Parameter<long?>(this, "CanIfMaxRxPduCfg");
            this._CanIfMaxTxPduCfg = new Parameter<long?>(this, "CanIfMaxTxPduCfg");
            this._CanIfBufferCfg = new Containers<CanIfBufferCfg, ICanIfBufferCfg>(this, false);
            this._CanIfInitHohCfg = new Containers<CanIfInitHohCfg, ICanIfInitHohCfg>(this, false);
            this._CanIfRxPduCfg = new Containers<CanIfRxPduCfg, ICanIfRxPduCfg>(this, false);
            this._CanIfTxPduCfg = new Containers<CanIfTxPduCfg, ICanIfTxPduCfg>(this, false);
        }

        private Parameter<string> _CanIfInitCfgSet;

        private Parameter<long?> _CanIfMaxBufferSize;

        private Parameter<long?> _CanIfMaxRxPduCfg;

        private Parameter<long?> _CanIfMaxTxPduCfg;

        private Containers<CanIfBufferCfg, ICanIfBufferCfg> _CanIfBufferCfg;

        private Containers<CanIfInitHohCfg, ICanIfInitHohCfg> _CanIfInitHohCfg;

        private Containers<CanIfRxPduCfg, ICanIfRxPduCfg> _CanIfRxPduCfg;

        private Containers<CanIfTxPduCfg, ICanIfTxPduCfg> _CanIfTxPduCfg;

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        new ContainerPropertyInformation[8]
        {
            new ContainerPropertyInformation("CanIfInitCfgSet", EnumPropertyType.Normal,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitCfgSet" }),
            new ContainerPropertyInformation("CanIfMaxBufferSize", EnumPropertyType.Normal,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxBufferSize" }),
            new ContainerPropertyInformation("CanIfMaxRxPduCfg", EnumPropertyType.Normal,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxRxPduCfg" }),
            new ContainerPropertyInformation("CanIfMaxTxPduCfg", EnumPropertyType.Normal,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfMaxTxPduCfg" }),
            new ContainerPropertyInformation("CanIfBufferCfg", EnumPropertyType.ContainerThatCanBeAdded,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg" }),
            new ContainerPropertyInformation("CanIfInitHohCfg", EnumPropertyType.ContainerThatCanBeAdded,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg" }),
            new ContainerPropertyInformation("CanIfRxPduCfg", EnumPropertyType.ContainerThatCanBeAdded,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg" }),
            new ContainerPropertyInformation("CanIfTxPduCfg", EnumPropertyType.ContainerThatCanBeAdded,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg" }),
        };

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

    }
}
#pragma warning restore 1591
