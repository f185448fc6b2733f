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
    [Category("CanIfBufferCfg")]
    [Description("This container contains the Txbuffer configuration. Multiple buffers with different sizes could"  +
        " be configured. If CanIfBufferSize (ECUC_CanIf_00834) equals 0, the CanIf Tx L-PDU only refers via" +
        " this CanIfBufferCfg the corresponding CanIfHthCfg.")]
    [UUID("DSECUC:4e970725-b1a3-4d6c-aa99-5a43a927b6a3")]
    [ShortName("CanIfBufferCfg")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("*")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ECUConfiguration)]
    public class CanIfBufferCfg : ContainerBase, ICanIfBufferCfg
    {
        private Parameter<long> _CanIfBufferSize;
        private Parameter<string> _CanIfBufferHthRef;

        /// <summary>
        /// This constructor is only needed if the model is created using the web services
        /// </summary>
        public CanIfBufferCfg()
        {
            _init();
        }

        /// <summary>
        /// This constructor is only needed if the model is defined in CoCoapp itself (single project use case)
        /// </summary>
        public CanIfBufferCfg(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }


        /// <summary>
        /// This parameter defines the number of CanIf Tx L-PDUs which can be buffered in one Txbuffer. If this value
        /// equals 0, the CanIf does not perform Txbuffering for the CanIf Tx L-PDUs which are assigned to
        /// this Txbuffer. If CanIfPublicTxBuffering equals False, this parameter equals 0 for all TxBuffer.
        /// If the CanHandleType of the referred HTH equals FULL, this parameter equals 0 for this TxBuffer.	</summary>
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
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        public long CanIfBufferSize
        {
            get {return _CanIfBufferSize.GetValue();}
            set {_CanIfBufferSize.SetValue(value);}
        }

        /// <summary>
        /// Reference to HTH, that defines the hardware object or the pool of hardware objects configured for
        /// transmission. All the CanIf Tx L-PDUs refer via the CanIfBufferCfg and this parameter to the HTHs
        /// if TxBuffering is enabled, or not.	</summary>
        [Category("CanIfBufferCfg")]
        [Description("Reference to HTH, that defines the hardware object or the pool of hardware objects configured for transmission. All the CanIf Tx L-PDUs refer via the CanIfBufferCfg and this parameter to the HTHs if TxBuffering is enabled, or not.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferHthRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg",
                "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfBufferHthRef
        {
            get {return _CanIfBufferHthRef.GetValue();}
            set {_CanIfBufferHthRef.SetValue(value);}
        }
        #region INTERNAL METHODS


        /// <summary>
        /// init method that creates all containers and parameters of this container
        /// </summary>
        private void _init()
        {
            _CanIfBufferSize = new Parameter<long>(this, "CanIfBufferSize");
            _CanIfBufferSize.SetValue(0);
            _CanIfBufferHthRef = new Parameter<string>(this, "CanIfBufferHthRef");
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
            new ContainerPropertyInformation("CanIfBufferSize",EnumPropertyType.Standard, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferSize"}),
            new ContainerPropertyInformation("CanIfBufferHthRef",EnumPropertyType.Reference, new[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfBufferCfg/CanIfBufferHthRef"}),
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
