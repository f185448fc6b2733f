namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 1591

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// represents a transmitted PDU/frame
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")] // CodeFactoryVersion
    [Category("LinIfTxPdu")]
	[Description("represents a transmitted PDU/frame")]
    [UUIDAttribute("DSECUC:cdf267b1-04be-4b09-ac2f-6eef86792e5b")]
	[ShortNameAttribute("LinIfTxPdu")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
	[Browsable(false)]
    [ContainerType(EnumContainerType.Variant)]
	public class LinIfTxPdu : ContainerBase, ILinIfTxPdu
	{
#region ----- Member Variables -----
        private Parameter<string> _LinIfTxConfirmationUL;
        private Parameter<long> _LinIfTxPduId;
        private Parameter<string> _LinIfTxTargetPduName;
        private Parameter<string> _LinIfTxTriggerTransmitUL;
        private Parameter<EnumLinIfUserTxUL> _LinIfUserTxUL;
        private Parameter<string> _LinIfTxPduRef;
#endregion

#region ---- Constructor(s) ----

        /// <summary>
        /// Initializes necessary default values of instances.
        /// </summary>
        public LinIfTxPdu() 
        {
            _init();
        }

        /// <summary>
        /// Initializes instance of LinIfTxPdu and registers at the parent.
        /// </summary>
        /// <param name="parent">Parent object (e.g. module or container).</param>
        /// <param name="name">Name of the container.</param>
        public LinIfTxPdu(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

#endregion
#region ---- ECU Parameters ----

        [Category("LinIfTxPdu")]
        [Description("This parameter defines the name of the <User_TxConfirmation>. This parameter depends on the parameter LinIfUserTxUL.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxConfirmationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucStringParamDef)]
		[PropertyType(EnumPropertyType.Element)]
        public string LinIfTxConfirmationUL
        {
            get { return _LinIfTxConfirmationUL.GetValue(); }
            set { _LinIfTxConfirmationUL.SetValue(value); }
        }

        [Category("LinIfTxPdu")]
        [Description("Identifier of the Pdu for the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
		[PropertyType(EnumPropertyType.Element)]
        public long LinIfTxPduId
        {
            get { return _LinIfTxPduId.GetValue(); }
            set { _LinIfTxPduId.SetValue(value); }
        }

        [Category("LinIfTxPdu")]
        [Description("References the PDU name in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.EcucAbstractStringParamDef)]
		[PropertyType(EnumPropertyType.Element)]
        public string LinIfTxTargetPduName
        {
            get { return _LinIfTxTargetPduName.GetValue(); }
            set { _LinIfTxTargetPduName.SetValue(value); }
        }

        [Category("LinIfTxPdu")]
        [Description("This parameter defines the name of the <User_TriggerTransmit>. This parameter  depends on the parameter LinIfUserTxUL. If LinIfUserTxUL equals PDUR, the name  of the <User_TriggerTransmit> is fixed.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTriggerTransmitUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucStringParamDef)]
		[PropertyType(EnumPropertyType.Element)]
        public string LinIfTxTriggerTransmitUL
        {
            get { return _LinIfTxTriggerTransmitUL.GetValue(); }
            set { _LinIfTxTriggerTransmitUL.SetValue(value); }
        }

        [Category("LinIfTxPdu")]
        [Description("This parameter defines the upper layer (UL) module to which the trigger of the transmitted LinTxPdu (via the <User_TriggerTransmit>) or the confirmation of the successfully transmitted LinTxPdu has to be routed (via the <User_TxConfirmation>).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfUserTxUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
		[PropertyType(EnumPropertyType.Element)]
        public EnumLinIfUserTxUL LinIfUserTxUL
        {
            get { return _LinIfUserTxUL.GetValue(); }
            set { _LinIfUserTxUL.SetValue(value); }
        }

        [Category("LinIfTxPdu")]
        [Description("Reference to the PDU that is transmitted in this frame.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.EcucReferenceParamDef)]
		[PropertyType(EnumPropertyType.Reference)]
        public string LinIfTxPduRef
        {
            get { return _LinIfTxPduRef.GetValue(); }
            set { _LinIfTxPduRef.SetValue(value); }
        }
#endregion

        #region ---- private methods ----

        /// <summary>
        /// Initializes children.
        /// </summary>
        private void _init()
        {
            _LinIfTxConfirmationUL = new Parameter<string>(this, "LinIfTxConfirmationUL");
            _LinIfTxPduId = new Parameter<long>(this, "LinIfTxPduId");
            _LinIfTxTargetPduName = new Parameter<string>(this, "LinIfTxTargetPduName");
            _LinIfTxTriggerTransmitUL = new Parameter<string>(this, "LinIfTxTriggerTransmitUL");
            _LinIfUserTxUL = new Parameter<EnumLinIfUserTxUL>(this, "LinIfUserTxUL");
            _LinIfTxPduRef = new Parameter<string>(this, "LinIfTxPduRef");
		}

        #endregion

        #region ---- property information for children ----

        /// <summary>
        /// Gets a collection of ContainerPropertyInformation.
        /// </summary>
        /// <returns>Collection of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Collection of ContainerPropertyInformation of all childnodes of the container 
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfTxConfirmationUL", EnumPropertyType.Element,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxConfirmationUL"}),
            new ContainerPropertyInformation("LinIfTxPduId", EnumPropertyType.Element,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId"}),
            new ContainerPropertyInformation("LinIfTxTargetPduName", EnumPropertyType.Element,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName"}),
            new ContainerPropertyInformation("LinIfTxTriggerTransmitUL", EnumPropertyType.Element,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTriggerTransmitUL"}),
            new ContainerPropertyInformation("LinIfUserTxUL", EnumPropertyType.Element,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfUserTxUL"}),
            new ContainerPropertyInformation("LinIfTxPduRef", EnumPropertyType.Reference,
                new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef"})
        };

        #endregion

        #region ---- IModuleContainer Member ----
		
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
            get { return base.Description; }
            set { base.Description = value; }
        }

		#endregion
    }
}
#pragma warning restore 1591
#pragma warning restore 414
#pragma warning restore 169
