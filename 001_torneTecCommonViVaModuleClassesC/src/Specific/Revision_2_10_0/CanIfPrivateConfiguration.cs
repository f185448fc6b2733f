using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This container contains the private configuration (parameters) of the CAN Interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("CanIfPrivateConfiguration")]
    [System.ComponentModel.Description("This container contains the private configuration (parameters) of the CAN Interface.")]
    [UUID("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
    [ShortName("CanIfPrivateConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.SourceIsIdentifiable)]
    public class CanIfPrivateConfiguration : ContainerBase, ICanIfPrivateConfiguration, IModuleContainer
    {
        private Parameter<bool> _CanIfDlcCheck;
        private Parameter<long> _CanIfNumberOfTxBuffers;
        private Parameter<EnumCanIfSoftwareFilterType> _CanIfSoftwareFilterType;

        /// <summary>
        /// Creates a new instance of CanIfPrivateConfiguration.
        /// </summary>
        public CanIfPrivateConfiguration()
        {
            _init();
        }

        /// <summary>
        /// Creates an instance of CanIfPrivateConfiguration as part of the module model with all 
        /// necessary initializations. Do not use this constructor yourself, it will be called from the parent container when needed.
        /// </summary>
        public CanIfPrivateConfiguration(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Selects whether the DLC check is supported.&#xa;&#xa;                                True: Enabled&#xa;                                False: Disabled
        /// </summary>
        [System.ComponentModel.Category("CanIfPrivateConfiguration")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck")]
        [System.ComponentModel.Description("Selects whether the DLC check is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
        [System.ComponentModel.DefaultValue("true")]
        public bool CanIfDlcCheck
        {
            get { return _CanIfDlcCheck.GetValue(); }
            set { _CanIfDlcCheck.SetValue(value); }
        }

        /// <summary>
        /// Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.&#xa;                                Range: 0..max. number of Tx L-PDUs to be used.&#xa;&#xa;                                Default Value: NUMBER_OF_TX_PDUS
        /// </summary>
        [System.ComponentModel.Category("CanIfPrivateConfiguration")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers")]
        [System.ComponentModel.Description("Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.\r\n                                Range: 0..max. number of Tx L-PDUs to be used.\r\n\r\n                                Default Value: NUMBER_OF_TX_PDUS")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
        [System.ComponentModel.DefaultValue("0")]
        public long CanIfNumberOfTxBuffers
        {
            get { return _CanIfNumberOfTxBuffers.GetValue(); }
            set { _CanIfNumberOfTxBuffers.SetValue(value); }
        }

        /// <summary>
        /// Selects the desired software filter mechanism for reception only.&#xa;                                Each implemented software filtering method is identified by this enumeration number.&#xa;&#xa;                                Range: Types implemented software filtering methods
        /// </summary>
        [System.ComponentModel.Category("CanIfPrivateConfiguration")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType")]
        [System.ComponentModel.Description("Selects the desired software filter mechanism for reception only.\r\n                                Each implemented software filtering method is identified by this enumeration number.\r\n\r\n                                Range: Types implemented software filtering methods")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Standard)]
        [System.ComponentModel.DefaultValue("")]
        public EnumCanIfSoftwareFilterType CanIfSoftwareFilterType
        {
            get { return _CanIfSoftwareFilterType.GetValue(); }
            set { _CanIfSoftwareFilterType.SetValue(value); }
        }

        private void _init()
        {
            _CanIfDlcCheck = new Parameter<bool>(this, "CanIfDlcCheck");
            _CanIfDlcCheck.SetValue(true);
            _CanIfNumberOfTxBuffers = new Parameter<long>(this, "CanIfNumberOfTxBuffers");
            _CanIfNumberOfTxBuffers.SetValue(0);
            _CanIfSoftwareFilterType = new Parameter<EnumCanIfSoftwareFilterType>(this, "CanIfSoftwareFilterType");
        }

        /// <summary>
        /// Returns the constant infos for the parameters, references and containers. 
        /// </summary>
        /// <returns>Returns the infos.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanIfDlcCheck", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck"}),
			new ContainerPropertyInformation("CanIfNumberOfTxBuffers", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers"}),
			new ContainerPropertyInformation("CanIfSoftwareFilterType", EnumPropertyType.Standard, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType"})
        };

        void IModuleContainer.SetName(String name) { SetName(name); }
        bool IModuleContainer.CheckSetName(String name) { return CheckSetName(name); }

        String IModuleContainer.DefinitionReference { get { return DefinitionReference; } }
        String IModuleContainer.Description { get { return this.Description; } set { this.Description = value; } }
    }
}
