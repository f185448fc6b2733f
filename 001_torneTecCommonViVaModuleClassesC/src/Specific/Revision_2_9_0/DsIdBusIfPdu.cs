using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	#region Imports

#pragma warning disable 1591 // Disable missing XML comment warnings

	#endregion

	/// <summary>
	/// Contains information about a transferred protocol data unit. (ConfigDefVersion=2.9)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("DsIdBusIfPdu")]
	[DescriptionAttribute("Contains information about a transferred protocol data unit.")]
	[UUIDAttribute("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832")]
	[ShortNameAttribute("DsIdBusIfPdu")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu")]
	[BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
	public class DsIdBusIfPdu : torneTec.CmnEcuConfigBaseServices.ContainerBase,
			IDsIdBusIfPdu
	{
		//members
		private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDsIdBusIfPduDirection> _DsIdBusIfPduDirection;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DsIdBusIfPduHandleId;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long?> _DsIdBusIfPduMessageId;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DsIdBusIfTargetPduName;
		private torneTec.CmnEcuConfigBaseServices.Parameters<string> _DsIdBusIfControllerReference;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DsIdBusIfPduReference;

		#region Constructors

		/// <summary>
		/// For internal use only
		/// </summary>
		public DsIdBusIfPdu()
		{
			_init();
		}

		/// <summary>
		/// For internal use only
		/// </summary>
		public DsIdBusIfPdu(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
				base(parent, name)
		{
			_init();
		}
		#endregion

		/// <summary>
		/// The direction of the transferred PDU (optional - Default value: TX)
		/// </summary>
		[CategoryAttribute("DsIdBusIfPdu")]
		[DescriptionAttribute("The direction of the transferred PDU")]
		[System.ComponentModel.DefaultValue("TX")]
		[OriginAttribute("TORNETEC_VEOS")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Assigned)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumDsIdBusIfPduDirection DsIdBusIfPduDirection
		{
			get
			{
				return _DsIdBusIfPduDirection.GetValue();
			}
			set
			{
				_DsIdBusIfPduDirection.SetValue(value);
			}
		} 
		//End of DsIdBusIfPduDirection
		
		/// <summary>
		/// The handle id of the transferred PDU (optional - Default value: 0)
		/// </summary>
		[CategoryAttribute("DsIdBusIfPdu")]
		[DescriptionAttribute("The handle id of the transferred PDU")]
		[System.ComponentModel.DefaultValue("0")]
		[OriginAttribute("TORNETEC_VEOS")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Assigned)]
		public long DsIdBusIfPduHandleId
		{
			get
			{
				return _DsIdBusIfPduHandleId.GetValue();
			}
			set
			{
				_DsIdBusIfPduHandleId.SetValue(value);
			}
		} 
		//End of DsIdBusIfPduHandleId
		
		/// <summary>
		/// The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU. (optional - Default value: 65536)
		/// </summary>
		[CategoryAttribute("DsIdBusIfPdu")]
		[DescriptionAttribute("The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU.")]
		[System.ComponentModel.DefaultValue("65536")]
		[OriginAttribute("TORNETEC_VEOS")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Assigned)]
		public long? DsIdBusIfPduMessageId
		{
			get
			{
				return _DsIdBusIfPduMessageId.GetValue();
			}
			set
			{
				_DsIdBusIfPduMessageId.SetValue(value);
			}
		} 
		//End of DsIdBusIfPduMessageId
		
		/// <summary>
		/// The name of the transferred PDU in the target layer
		/// </summary>
		[CategoryAttribute("DsIdBusIfPdu")]
		[DescriptionAttribute("The name of the transferred PDU in the target layer")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("TORNETEC_VEOS")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.STRING)]
		[PropertyType(EnumPropertyType.Assigned)]
		public string DsIdBusIfTargetPduName
		{
			get
			{
				return _DsIdBusIfTargetPduName.GetValue();
			}
			set
			{
				_DsIdBusIfTargetPduName.SetValue(value);
			}
		} 
		//End of DsIdBusIfTargetPduName
		
		/// <summary>
		/// Reference to the Controller which sends or receives this PDU
		/// </summary>
		[CategoryAttribute("DsIdBusIfPdu")]
		[DescriptionAttribute("Reference to the Controller which sends or receives this PDU")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("TORNETEC_VEOS")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("DsIdBusIfControllerReference [1...inf]")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.MultipleReference)]
		[DestinationRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> DsIdBusIfControllerReference
		{
			get
			{
				return _DsIdBusIfControllerReference;
			}
		} 
		//End of DsIdBusIfControllerReference
		
		/// <summary>
		/// Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.
		/// </summary>
		[CategoryAttribute("DsIdBusIfPdu")]
		[DescriptionAttribute("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("TORNETEC_VEOS")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.MultipleReference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string DsIdBusIfPduReference
		{
			get
			{
				return _DsIdBusIfPduReference.GetValue();
			}
			set
			{
				_DsIdBusIfPduReference.SetValue(value);
			}
		} 
		//End of DsIdBusIfPduReference

		#region Private Stuff

		/// <summary>
		/// Initialization of members
		/// </summary>
		private void _init()
		{
			_DsIdBusIfPduDirection = new Parameter<EnumDsIdBusIfPduDirection>(this, "DsIdBusIfPduDirection");
			_DsIdBusIfPduDirection.SetValue(EnumDsIdBusIfPduDirection.TX);
			_DsIdBusIfPduHandleId = new Parameter<long>(this, "DsIdBusIfPduHandleId");
			_DsIdBusIfPduHandleId.SetValue(0);
			_DsIdBusIfPduMessageId = new Parameter<long?>(this, "DsIdBusIfPduMessageId");
			_DsIdBusIfTargetPduName = new Parameter<string>(this, "DsIdBusIfTargetPduName");
			_DsIdBusIfTargetPduName.SetValue("");
			_DsIdBusIfControllerReference = new Parameters<string>(this, "DsIdBusIfControllerReference", false);
			_DsIdBusIfPduReference = new Parameter<string>(this, "DsIdBusIfPduReference");
		}

		private static ContainerPropertyInformation[] propertyInformation =
				new ContainerPropertyInformation[]
				{
					new ContainerPropertyInformation(
						"DsIdBusIfPduDirection", 
						EnumPropertyType.Assigned,
						new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection" }
					),
					new ContainerPropertyInformation(
						"DsIdBusIfPduHandleId", 
						EnumPropertyType.Assigned,
						new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId" }
					),
					new ContainerPropertyInformation(
						"DsIdBusIfPduMessageId", 
						EnumPropertyType.Assigned,
						new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId" }
					),
					new ContainerPropertyInformation(
						"DsIdBusIfTargetPduName", 
						EnumPropertyType.Assigned,
						new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName" }
					),
					new ContainerPropertyInformation(
						"DsIdBusIfControllerReference", 
						EnumPropertyType.MultipleReference,
						new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference" }
					),
					new ContainerPropertyInformation(
						"DsIdBusIfPduReference", 
						EnumPropertyType.MultipleReference,
						new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference" }
					)
				}; 


		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		} 


		#region Calls to ContainerBase Methods
		void IModuleContainer.SetName(string name)
		{
			// Forwarding the call to base class method.
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			// Forwarding the call to base class method.
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			// Forwarding the call to base class method.
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
			// Forwarding the call to base class method.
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

		#endregion

#pragma warning restore 1591

	}
}
