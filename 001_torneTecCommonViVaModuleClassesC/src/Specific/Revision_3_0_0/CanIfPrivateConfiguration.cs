#pragma warning disable 1591
#region File usings
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
#endregion File usings

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// This container contains the private configuration (parameters) of the CAN Interface.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfPrivateConfiguration"),DescriptionAttribute("This container contains the private configuration (parameters) of the CAN Interface.")]
    [UUIDAttribute("DSECUC:43b21991-bd0c-4809-9a9d-dfcea25dbf6f")]
    [ShortNameAttribute("CanIfPrivateConfiguration")]
    [LowerMultiplicityAttribute("1"),UpperMultiplicityAttribute("1"),DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class CanIfPrivateConfiguration : ContainerBase, ICanIfPrivateConfiguration, IModuleContainer
    {
        #region Constructors

        public CanIfPrivateConfiguration()
            : base()
        {
            _init();
        }

        public CanIfPrivateConfiguration(IContainerHome parent,string name)
             : base(parent,name)
        {
            _init();
        }

         #endregion Constructors

        #region Public interface

        private Parameter<bool> _CanIfDlcCheck;
        /// <summary>
        /// Selects whether the DLC check is supported.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [CategoryAttribute("CanIfPrivateConfiguration"),DescriptionAttribute("Selects whether the DLC check is supported.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [System.ComponentModel.DefaultValueAttribute(@"true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1"),UpperMultiplicityAttribute("1"),DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public bool CanIfDlcCheck
        {
            get { return _CanIfDlcCheck.GetValue(); }
            set { _CanIfDlcCheck.SetValue(value); }
        }

        private Parameter<Int64> _CanIfNumberOfTxBuffers;
        /// <summary>
        /// Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.
        /// 
        ///                                 Range: 0..max. number of Tx L-PDUs to be used.
        /// 
        ///                                 Default Value: NUMBER_OF_TX_PDUS
        /// </summary>
        [CategoryAttribute("CanIfPrivateConfiguration"),DescriptionAttribute("Defined the number of L-PDU elements for the transmit buffering. The Tx L-PDU buffers shall be used to store an L-PDU once for each different L-PDU handle.\r\n                                Range: 0..max. number of Tx L-PDUs to be used.\r\n\r\n                                Default Value: NUMBER_OF_TX_PDUS")]
        [System.ComponentModel.DefaultValueAttribute(@"0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1"),UpperMultiplicityAttribute("1"),DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public Int64 CanIfNumberOfTxBuffers
        {
            get { return _CanIfNumberOfTxBuffers.GetValue(); }
            set { _CanIfNumberOfTxBuffers.SetValue(value); }
        }

        private Parameter<EnumCanIfSoftwareFilterType> _CanIfSoftwareFilterType;
        /// <summary>
        /// Selects the desired software filter mechanism for reception only.
        /// 
        ///                                 Each implemented software filtering method is identified by this enumeration number.
        /// 
        ///                                 Range: Types implemented software filtering methods
        /// </summary>
        [CategoryAttribute("CanIfPrivateConfiguration"),DescriptionAttribute("Selects the desired software filter mechanism for reception only.\r\n                                Each implemented software filtering method is identified by this enumeration number.\r\n\r\n                                Range: Types implemented software filtering methods")]
        [System.ComponentModel.DefaultValueAttribute(@"")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1"),UpperMultiplicityAttribute("1"),DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public EnumCanIfSoftwareFilterType CanIfSoftwareFilterType
        {
            get { return _CanIfSoftwareFilterType.GetValue(); }
            set { _CanIfSoftwareFilterType.SetValue(value); }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        #endregion Public interface

        #region Internal methods

        // private methods
        private void _init()
        {
            _CanIfDlcCheck = new Parameter<bool>(this,"CanIfDlcCheck");
            _CanIfDlcCheck.SetValue(true);
            _CanIfNumberOfTxBuffers = new Parameter<Int64>(this,"CanIfNumberOfTxBuffers");
            _CanIfNumberOfTxBuffers.SetValue(0);
            _CanIfSoftwareFilterType = new Parameter<EnumCanIfSoftwareFilterType>(this,"CanIfSoftwareFilterType");
        }
        #endregion Internal methods
        private static ContainerPropertyInformation[] propertyInformation = new []{
            new ContainerPropertyInformation("CanIfDlcCheck", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfDlcCheck"} ), 
            new ContainerPropertyInformation("CanIfNumberOfTxBuffers", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfNumberOfTxBuffers"} ), 
            new ContainerPropertyInformation("CanIfSoftwareFilterType", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/CanIf/CanIfPrivateConfiguration/CanIfSoftwareFilterType"} )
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
#pragma warning restore 1591
