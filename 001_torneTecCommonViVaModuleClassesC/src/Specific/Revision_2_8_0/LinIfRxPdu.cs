#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	using torneTec.CmnEcuConfigBaseServices;
	
	
	/// <summary>
	/// represents a received PDU/frame.
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
	[ShortName("LinIfRxPdu")]
	[Category("LinIfRxPdu")]
	[Browsable(false)]
	[Description("represents a received PDU/frame")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
	[ContainerType(EnumContainerType.Undefined)]
	public class LinIfRxPdu: ContainerBase, ILinIfRxPdu
	{
		/// <summary>
		/// Initializes a new instance of the LinIfRxPdu class
		/// </summary>
		public LinIfRxPdu()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the LinIfRxPdu class with the specified parent and name
		/// </summary>
		public LinIfRxPdu(IContainerHome parent, string name): base(parent, name)
		{
			_init();
		}
		
		[Category("LinIfRxPdu")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Attribute)]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[Description("dentifier of the frame for the LIN Interface")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId")]
		[SymbolicNameValue(true)]
		public long LinIfRxPduId
		{
			get { return _LinIfRxPduId.GetValue(); }
			set { _LinIfRxPduId.SetValue(value); }
		}
		
		[Category("LinIfRxPdu")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[ParameterType(EnumParameterType.String)]
		[PropertyType(EnumPropertyType.Attribute)]
		[Description("Name of the Pdu in the upper layer.")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName")]
		[SymbolicNameValue(true)]
		public string LinIfRxTargetPduName
		{
			get { return _LinIfRxTargetPduName.GetValue(); }
			set { _LinIfRxTargetPduName.SetValue(value); }
		}
		
		[Category("LinIfRxPdu")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[Description("Reference to the PDU that is received in this frame.")]
		[DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef")]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfRxPduRef
		{
			get { return _LinIfRxPduRef.GetValue(); }
			set { _LinIfRxPduRef.SetValue(value); }
		}

		private void _init()
		{
			_LinIfRxPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfRxPduId");
			_LinIfRxPduId.SetValue(0);
			_LinIfRxTargetPduName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfRxTargetPduName");
			_LinIfRxPduRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfRxPduRef");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("LinIfRxPduId", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId"}),
			new ContainerPropertyInformation("LinIfRxTargetPduName", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName"}),
			new ContainerPropertyInformation("LinIfRxPduRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef"}),
		};
		
		Parameter<long> _LinIfRxPduId;
		Parameter<string> _LinIfRxTargetPduName;
		Parameter<string> _LinIfRxPduRef;
		void IModuleContainer.SetName(string name)
		{
			SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
		}
		
		string IModuleContainer.DefinitionReference
		{
			get { return DefinitionReference; }
		}
		
		string IModuleContainer.Description
		{
			get { return this.Description; }
			set { this.Description = value; }
		}
	}
}
#pragma warning restore 1591
