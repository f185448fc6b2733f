namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
    /// This container contains the private configuration (parameters) of the CAN Interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPrivateConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
    [System.ComponentModel.CategoryAttribute("CanIfPrivateConfiguration")]
    [System.ComponentModel.DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interface.")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultipleParameters)]
    public class CanIfPrivateConfiguration : ContainerBase, ICanIfPrivateConfiguration
    {
        /// <summary>
        /// instance of the backing field of CanIfDlcCheck.
        /// </summary>
        private Parameter<global::System.Boolean> _CanIfDlcCheck;
        /// <summary>
        /// instance of the backing field of CanIfNumberOfTxBuffers.
        /// </summary>
        private Parameter<global::System.Int64> _CanIfNumberOfTxBuffers;
        /// <summary>
        /// instance of the backing field of CanIfSoftwareFilterType.
        /// </summary>
        private Parameter<EnumCanIfSoftwareFilterType> _CanIfSoftwareFilterType;

        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfPrivateConfiguration" /> class.
        /// </summary>
        public CanIfPrivateConfiguration()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfPrivateConfiguration" /> class.
        /// </summary>
        /// <param name="parent">Specifies the parent instance of the container. The parent container must implement the <see cref="IContainerHome" /> interface.</param>
        /// <param name="name">Specifies the name of the container instance.</param>
        public CanIfPrivateConfiguration(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Selects whether the DLC check is supported.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Predefined)]
        [System.ComponentModel.CategoryAttribute("CanIfPrivateConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Selects whether the DLC check is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        public bool CanIfDlcCheck
        {
            get
            {
                return this._CanIfDlcCheck.GetValue();
            }
            set
            {
                this._CanIfDlcCheck.SetValue(value);
            }
        }

        /// <summary>
        /// Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.
        ///                                 Range: 0..max. number of Tx L-PDUs to be used.
        /// 
        ///                                 Default Value: NUMBER_OF_TX_PDUS
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Predefined)]
        [System.ComponentModel.CategoryAttribute("CanIfPrivateConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall" +
            " be used to store an L-PDU once for each different L-PDU handle.\r\n                  " +
            "              Range: 0..max. number of Tx L-PDUs to be used.\r\n\r\n                      " +
            "          Default Value: NUMBER_OF_TX_PDUS")]
        public long CanIfNumberOfTxBuffers
        {
            get
            {
                return this._CanIfNumberOfTxBuffers.GetValue();
            }
            set
            {
                this._CanIfNumberOfTxBuffers.SetValue(value);
            }
        }

        /// <summary>
        /// Selects the desired software filter mechanism for reception only.
        ///                                 Each implemented software filtering method is identified by this enumeration number.
        /// 
        ///                                 Range: Types implemented software filtering methods
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Predefined)]
        [System.ComponentModel.CategoryAttribute("CanIfPrivateConfiguration")]
        [System.ComponentModel.DescriptionAttribute("Selects the desired software filter mechanism for reception only.\r\n                                " +
            "Each implemented software filtering method is identified by this enumeration number" +
            ".\r\n\r\n                                Range: Types implemented software filtering methods" +
            "")]
        public EnumCanIfSoftwareFilterType CanIfSoftwareFilterType
        {
            get
            {
                return this._CanIfSoftwareFilterType.GetValue();
            }
            set
            {
                this._CanIfSoftwareFilterType.SetValue(value);
            }
        }

        private void _init()
        {
            this._CanIfDlcCheck = new Parameter<global::System.Boolean>(this, "CanIfDlcCheck");
            this._CanIfDlcCheck.SetValue(true);
            this._CanIfNumberOfTxBuffers = new Parameter<global::System.Int64>(this, "CanIfNumberOfTxBuffers");
            this._CanIfNumberOfTxBuffers.SetValue(0);
            this._CanIfSoftwareFilterType = new Parameter<EnumCanIfSoftwareFilterType>(this, "CanIfSoftwareFilterType");
        }

        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfPrivateConfiguration.propertyInformation;
        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDlcCheck", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Predefined, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfNumberOfTxBuffers", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Predefined, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfSoftwareFilterType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Predefined, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType"})};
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
    }
}
