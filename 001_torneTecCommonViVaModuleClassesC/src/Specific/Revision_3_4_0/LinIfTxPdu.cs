using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("LinIfTxPdu")]
	[Description("represents a transmitted PDU/frame")]
	[UUID("DSECUC:cdf267b1-04be-4b09-ac2f-6eef86792e5b")]
	[ShortName("LinIfTxPdu")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerType_MultipleContainer)]
	
	public class LinIfTxPdu : ContainerBase, ILinIfTxPdu, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider {
		private Parameter<string> _LinIfTxConfirmationUL;
		private Parameter<long> _LinIfTxPduId;
		private Parameter<string> _LinIfTxTargetPduName;
		private Parameter<string> _LinIfTxTriggerTransmitUL;
		private Parameter<EnumLinIfUserTxUL> _LinIfUserTxUL;
		private Parameter<string> _LinIfTxPduRef;
		
		public LinIfTxPdu() {
			_init();
		}

		public LinIfTxPdu(IContainerHome parent, string name) : base(parent, name) { 
			_init();
		}

		[Category("LinIfTxPdu")]
		[Description("This parameter defines the name of the <User_TxConfirmation>. This parameter depends on the parameter LinIfUserTxUL.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxConfirmationUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ParameterType_FunctionNameDef)]
		[PropertyType(EnumPropertyType.PropertyType_Value)]
		public string LinIfTxConfirmationUL {
			get {
				return _LinIfTxConfirmationUL.GetValue();
			}
			set {
				_LinIfTxConfirmationUL.SetValue(value);
			}
		}

		[Category("LinIfTxPdu")]
		[Description("Identifier of the Pdu for the upper layer.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.ParameterType_Integer)]
		[PropertyType(EnumPropertyType.PropertyType_Value)]
		public long LinIfTxPduId {
			get {
				return _LinIfTxPduId.GetValue();
			}
			set {
				_LinIfTxPduId.SetValue(value);
			}
		}

		[Category("LinIfTxPdu")]
		[Description("References the PDU name in the upper layer.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ParameterType_String)]
		[PropertyType(EnumPropertyType.PropertyType_Value)]
		public string LinIfTxTargetPduName {
			get {
				return _LinIfTxTargetPduName.GetValue();
			}
			set {
				_LinIfTxTargetPduName.SetValue(value);
			}
		}

		[Category("LinIfTxPdu")]
		[Description("This parameter defines the name of the <User_TriggerTransmit>. This parameter  depends on the parameter LinIfUserTxUL. If LinIfUserTxUL equals PDUR, the name  of the <User_TriggerTransmit> is fixed.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTriggerTransmitUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ParameterType_FunctionNameDef)]
		[PropertyType(EnumPropertyType.PropertyType_Value)]
		public string LinIfTxTriggerTransmitUL {
			get {
				return _LinIfTxTriggerTransmitUL.GetValue();
			}
			set {
				_LinIfTxTriggerTransmitUL.SetValue(value);
			}
		}

		[Category("LinIfTxPdu")]
		[Description("This parameter defines the upper layer (UL) module to which the trigger of the transmitted LinTxPdu (via the <User_TriggerTransmit>) or the confirmation of the successfully transmitted LinTxPdu has to be routed (via the <User_TxConfirmation>).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfUserTxUL")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ParameterType_EnumerationParam)]
		[PropertyType(EnumPropertyType.PropertyType_Value)]
		public EnumLinIfUserTxUL LinIfUserTxUL {
			get {
				return _LinIfUserTxUL.GetValue();
			}
			set {
				_LinIfUserTxUL.SetValue(value);
			}
		}

		[Category("LinIfTxPdu")]
		[Description("Reference to the PDU that is transmitted in this frame.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef")]
		[ParameterType(EnumParameterType.ParameterType_Reference)]
		[PropertyType(EnumPropertyType.PropertyType_ChoicePredefined)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfTxPduRef {
			get {
				return _LinIfTxPduRef.GetValue();
			}
			set {
				_LinIfTxPduRef.SetValue(value);
			}
		}

		private void _init() {
			_LinIfTxConfirmationUL = new Parameter<string>(this, "LinIfTxConfirmationUL");
			_LinIfTxPduId = new Parameter<long>(this, "LinIfTxPduId");
			_LinIfTxTargetPduName = new Parameter<string>(this, "LinIfTxTargetPduName");
			_LinIfTxTriggerTransmitUL = new Parameter<string>(this, "LinIfTxTriggerTransmitUL");
			_LinIfUserTxUL = new Parameter<EnumLinIfUserTxUL>(this, "LinIfUserTxUL");
			_LinIfTxPduRef = new Parameter<string>(this, "LinIfTxPduRef");
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}
    
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("LinIfTxConfirmationUL", EnumPropertyType.PropertyType_Value, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxConfirmationUL" }),
				new ContainerPropertyInformation("LinIfTxPduId", EnumPropertyType.PropertyType_Value, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId" }),
				new ContainerPropertyInformation("LinIfTxTargetPduName", EnumPropertyType.PropertyType_Value, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName" }),
				new ContainerPropertyInformation("LinIfTxTriggerTransmitUL", EnumPropertyType.PropertyType_Value, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTriggerTransmitUL" }),
				new ContainerPropertyInformation("LinIfUserTxUL", EnumPropertyType.PropertyType_Value, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfUserTxUL" }),
				new ContainerPropertyInformation("LinIfTxPduRef", EnumPropertyType.PropertyType_ChoicePredefined, new string[]{ "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef" })
		};
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		string IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
	}

}
