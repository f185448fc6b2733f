#pragma warning disable 1591, 0108
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfBufferCfg")]
    [Description("This container contains the Txbuffer configuration. Multiple buffers with different sizes could be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via this CanIfBufferCfg the corresponding CanIfHthCfg.")]
    [UUID("DSECUC:4e970725-b1a3-4d6c-aa99-5a43a927b6a3")]
    [ShortName("CanIfBufferCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ComplexContainer)]
    public class CanIfBufferCfg : ContainerBase, ICanIfBufferCfg, IModuleContainer
    {
        public CanIfBufferCfg()
        {
            this._init();
        }

        public CanIfBufferCfg(IContainerHome parent, string name) 
            : base(parent, name)
        {
            this._init();
        }

        #region Parameter

        [Category("CanIfBufferCfg")]
        [Description("This parameter defines the number of CanIf Tx L-PDUs which can be buffered in one Txbuffer. If this value equals 0, the CanIf does not perform Txbuffering for the CanIf Tx L-PDUs which are assigned to this Txbuffer. If CanIfPublicTxBuffering equals False, this parameter equals 0 for all TxBuffer. If the CanHandleType of the referred HTH equals FULL, this parameter equals 0 for this TxBuffer.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferSize")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Normal)]
        public long CanIfBufferSize
        {
            get
            {
                return this._CanIfBufferSize.GetValue();
            }
            set
            {
                this._CanIfBufferSize.SetValue(value);
            }
        }

        [Category("CanIfBufferCfg")]
        [Description("Reference to HTH, that defines the hardware object or the pool of hardware objects configured for transmission. All the CanIf Tx L-PDUs refer via the CanIfBufferCfg and this parameter to the HTHs if TxBuffering is enabled, or not.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferHthRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfBufferHthRef
        {
            get
            {
                return this._CanIfBufferHthRef.GetValue();
            }
            set
            {
                this._CanIfBufferHthRef.SetValue(value);
            }
        }

        #endregion

        private void _init()
        {
            this._CanIfBufferSize = new Parameter<long>(this, "CanIfBufferSize");
            this._CanIfBufferSize.SetValue(0L);
            this._CanIfBufferHthRef = new Parameter<string>(this, "CanIfBufferHthRef");
        }

        private Parameter<long> _CanIfBufferSize;

        private Parameter<string> _CanIfBufferHthRef;

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        new ContainerPropertyInformation[2]
        {
            new ContainerPropertyInformation("CanIfBufferSize", EnumPropertyType.Normal,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferSize" }),
            new ContainerPropertyInformation("CanIfBufferHthRef", EnumPropertyType.Reference,
                new string[] { "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferHthRef" }),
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
