namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfTransceiverDrvConfig")]
    [DescriptionAttribute(@"This container contains the configuration (parameters) of all addressed CAN transceivers by each underlying CAN Transceiver Driver.")]
    [UUIDAttribute("DSECUC:b2b9e02a-b98d-43d1-b72b-4bca7d6479b5")]
    [ShortNameAttribute("CanIfTransceiverDrvConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.AUTOSAR)]
    public class CanIfTransceiverDrvConfig : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanIfTransceiverDrvConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider

    {
        
        
        private Parameter<System.Boolean> _CanIfTrcvWakeupSupport;
        
        private Parameters<System.String> _CanIfTrcvIdRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfTransceiverDrvConfig"/> class.
        /// </summary>
        public CanIfTransceiverDrvConfig()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CanIfTransceiverDrvConfig"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public CanIfTransceiverDrvConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// This parameter defines if a respective transceiver of the referenced CAN Transceiver Driver modules is queriable for wake up events.
        /// 
        ///                                 True: Enabled
        ///                                 False: Disabled
        /// </summary>
        [CategoryAttribute("CanIfTransceiverDrvConfig")]
        [DescriptionAttribute("This parameter defines if a respective transceiver of the referenced CAN Transceiver Driver modules is queriable for wake up events.\r" +
            "\n\r" +
            "\n                                True: Enabled\r" +
            "\n                                False: Disabled")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.SystemProperty)]
        public System.Boolean CanIfTrcvWakeupSupport
        {
            get
            {
                return _CanIfTrcvWakeupSupport.GetValue();
            }
            set
            {
                _CanIfTrcvWakeupSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Logical handle of the underlying CAN transceiver to be served by the CAN Interface.
        /// </summary>
        [CategoryAttribute("CanIfTransceiverDrvConfig")]
        [DescriptionAttribute("Logical handle of the underlying CAN transceiver to be served by the CAN Interface.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("CanIfTrcvIdRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceValuesDef)]
        [PropertyTypeAttribute(EnumPropertyType.UserProperty)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanTrcv/CanTrcvConfigSet/CanTrcvChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<System.String> CanIfTrcvIdRef
        {
            get
            {
                return _CanIfTrcvIdRef;
            }
        }

        /// <summary>
        /// init Function
        /// </summary>
        private void _init()
        {
            this._CanIfTrcvWakeupSupport = new Parameter<System.Boolean>(this, "CanIfTrcvWakeupSupport");
            this._CanIfTrcvWakeupSupport.SetValue(false);
            this._CanIfTrcvIdRef = new Parameters<System.String>(this, "CanIfTrcvIdRef", false);
        }

        /// <summary>
        /// Gets the Property Information
        /// </summary>
        /// <returns>A list of <see cref="ContainerPropertyInformation"/></returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// The property information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfTrcvWakeupSupport", EnumPropertyType.SystemProperty, new String[] { "/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvWakeupSupport" }),
            new ContainerPropertyInformation("CanIfTrcvIdRef", EnumPropertyType.UserProperty, new String[] { "/torneTec_Sim/CanIf/CanIfTransceiverDrvConfig/CanIfTrcvIdRef" })
        };
        /// <summary>
        /// Set Name of container
        /// </summary>
        /// <param name="name">short name of the container</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// Check if Name of container can be set
        /// </summary>
        /// <param name="name">short name of the container</param>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Gets the definitions of this container.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets or sets the description of this container.
        /// </summary>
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
