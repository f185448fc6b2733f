namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// This container contains the private configuration (parameters) of the CAN Interface.
    /// </summary>
    [UUID("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
    [ShortName("CanIfPrivateConfiguration")]
    [Description("This container contains the private configuration (parameters) of the CAN Interface.")]
    [Category("CanIfPrivateConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Static)]
    public class CanIfPrivateConfiguration : ContainerBase, ICanIfPrivateConfiguration, IModuleContainer
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfDlcCheck", EnumPropertyType.ChoiceValue, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck"}),
            new ContainerPropertyInformation("CanIfNumberOfTxBuffers", EnumPropertyType.ChoiceValue, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers"}),
            new ContainerPropertyInformation("CanIfSoftwareFilterType", EnumPropertyType.ChoiceValue, new string[] {"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType"}),
        };

        private Parameter<bool> _CanIfDlcCheck;

        private Parameter<Int64> _CanIfNumberOfTxBuffers;

        private Parameter<EnumCanIfSoftwareFilterType> _CanIfSoftwareFilterType;

        public CanIfPrivateConfiguration()
        {
            this._init();
        }

        public CanIfPrivateConfiguration(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Selects whether the DLC check is supported.
        ///
        ///                                True: Enabled
        ///                                False: Disabled
        /// </summary>
        [Description("Selects whether the DLC check is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [Category("CanIfPrivateConfiguration")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("true")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.ChoiceValue)]
        public Boolean CanIfDlcCheck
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
        ///                                Range: 0..max. number of Tx L-PDUs to be used.
        ///
        ///                                Default Value: NUMBER_OF_TX_PDUS
        /// </summary>
        [Description("Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.\r\n                                Range: 0..max. number of Tx L-PDUs to be used.\r\n\r\n                                Default Value: NUMBER_OF_TX_PDUS")]
        [Category("CanIfPrivateConfiguration")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("0")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.ChoiceValue)]
        public Int64 CanIfNumberOfTxBuffers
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
        ///                                Each implemented software filtering method is identified by this enumeration number.
        ///
        ///                                Range: Types implemented software filtering methods
        /// </summary>
        [Description("Selects the desired software filter mechanism for reception only.\r\n                                Each implemented software filtering method is identified by this enumeration number.\r\n\r\n                                Range: Types implemented software filtering methods")]
        [Category("CanIfPrivateConfiguration")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.ChoiceValue)]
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
            this._CanIfDlcCheck = new Parameter<Boolean>(this, "CanIfDlcCheck");
            this._CanIfDlcCheck.SetValue(true);
            this._CanIfNumberOfTxBuffers = new Parameter<Int64>(this, "CanIfNumberOfTxBuffers");
            this._CanIfNumberOfTxBuffers.SetValue(0);
            this._CanIfSoftwareFilterType = new Parameter<EnumCanIfSoftwareFilterType>(this, "CanIfSoftwareFilterType");
        }
        /// <summary>
        /// Gets an enumerable with PropertyInformation data.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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
