using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	/// <summary>
	/// represents a transmitted PDU/frame
	/// </summary>
	[DescriptionAttribute(@"represents a transmitted PDU/frame")]
	[UUIDAttribute(@"DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
	[ShortNameAttribute(@"LinIfTxPdu")]
	[LowerMultiplicityAttribute(@"0")]
	[UpperMultiplicityAttribute(@"1")]
	[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
	[Category(@"LinIfTxPdu")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Container)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class LinIfTxPdu : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinIfTxPdu
	{
		/// <summary>
		/// C'tor.
		/// </summary>
		public LinIfTxPdu() : base()
		{
			_init();
		}
				
		/// <summary>
		/// C'tor.
		/// </summary>
		/// <param name="parent">Reference to the parent object</param>
		/// <param name="name">Name of this object</param>
		public LinIfTxPdu(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfTxPduId;
		/// <summary>
		/// Identifier of the frame for the upper layer.
		///
		///                                                                This id is only relevant for sporadic frames.
		/// </summary>
		[DescriptionAttribute("Identifier of the frame for the upper layer.\r\n\r\n                                                                This id is only relevant for sporadic frames.")]
		[DefaultValueAttribute(@"0")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId")]
		[Category(@"LinIfTxPdu")]
		[MinValueAttribute(@"-9223372036854775808")]
		[MaxValueAttribute(@"9223372036854775807")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public long LinIfTxPduId
		{
			get
			{
				return _LinIfTxPduId.GetValue();
			}
		
			set
			{
				_LinIfTxPduId.SetValue(value);
			}
		}
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfTxTargetPduName;
		/// <summary>
		/// References the PDU name in the upper layer.
		/// </summary>
		[DescriptionAttribute(@"References the PDU name in the upper layer.")]
		[DefaultValueAttribute(@"")]
		[OriginAttribute(@"DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute(@"0")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName")]
		[Category(@"LinIfTxPdu")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.String)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public string LinIfTxTargetPduName
		{
			get
			{
				return _LinIfTxTargetPduName.GetValue();
			}
		
			set
			{
				_LinIfTxTargetPduName.SetValue(value);
			}
		}
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfTxPduRef;
		/// <summary>
		/// Reference to the PDU that is transmitted in this frame.
		/// </summary>
		[DescriptionAttribute(@"Reference to the PDU that is transmitted in this frame.")]
		[DefaultValueAttribute(@"")]
		[OriginAttribute(@"AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute(@"1")]
		[UpperMultiplicityAttribute(@"1")]
		[DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef")]
		[Category(@"LinIfTxPdu")]
		[ParameterTypeAttribute(EnumParameterType.InstanceRef)]
		[DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		public string LinIfTxPduRef
		{
			get
			{
				return _LinIfTxPduRef.GetValue();
			}
		
			set
			{
				_LinIfTxPduRef.SetValue(value);
			}
		}
		
		private void _init()
		{
			_LinIfTxPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, @"LinIfTxPduId");
			_LinIfTxPduId.SetValue((long)0);
			_LinIfTxTargetPduName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"LinIfTxTargetPduName");
			_LinIfTxPduRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"LinIfTxPduRef");
		}
		
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfTxPduId", EnumPropertyType.Default,
				new string []
				{
					@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduId",
					
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfTxTargetPduName", EnumPropertyType.Default,
				new string []
				{
					@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxTargetPduName",
					
				}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfTxPduRef", EnumPropertyType.Reference,
				new string []
				{
					@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu/LinIfTxPduRef",
					
				}),
		};
		
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
		}

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
	} // of class
} // of namespace
