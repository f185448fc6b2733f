using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[UUID("DSECUC:26aa2f8b-36b1-4832-9837-a7a62f6c4a03")]
	[ShortName("CanIfCtrlCfg")]
	[Category("CanIfCtrlCfg"),
	Description("This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver module. This container is configurable per CAN controller.")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.NORMAL)]
	public class CanIfCtrlCfg : ContainerBase, ICanIfCtrlCfg
	{
		private Parameter<long> _CanIfCtrlId;
		private Parameter<bool> _CanIfCtrlWakeupSupport;
		private Parameter<string> _CanIfCtrlCanCtrlRef;

		#region Construction
		
		public CanIfCtrlCfg()
		{
			_init();
		}

		public CanIfCtrlCfg(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}		
		#endregion
		#region IModuleContainer and basic members		
		#region IModuleContainer

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion // IModuleContainer
		#endregion // IModuleContainer and basic members
		#region Certain members

		[Category("CanIfCtrlCfg")]
		[Description("This parameter abstracts from the CAN Driver specific parameter Controller. Each controller of all connected CAN Driver modules shall be assigned to one specific ControllerId of the CanIf.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlId")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.PUBLIC)]
		public long CanIfCtrlId
		{
			get { return _CanIfCtrlId.GetValue(); }
			set { _CanIfCtrlId.SetValue(value); }
		}

		[Category("CanIfCtrlCfg")]
		[Description("This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlWakeupSupport")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.PUBLIC)]
		public bool CanIfCtrlWakeupSupport
		{
			get { return _CanIfCtrlWakeupSupport.GetValue(); }
			set { _CanIfCtrlWakeupSupport.SetValue(value); }
		}

		[Category("CanIfCtrlCfg")]
		[Description("This parameter references to the logical handle of the underlying CAN controller from the CAN Driver module to be served by the CAN Interface module. The following parameters of CanController config container shall be referenced by this link: CanControllerId, CanWakeupSourceRef")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlCanCtrlRef")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.DESTINATION_REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfCtrlCanCtrlRef
		{
			get { return _CanIfCtrlCanCtrlRef.GetValue(); }
			set { _CanIfCtrlCanCtrlRef.SetValue(value); }
		}

		#endregion // Certain members
		private void _init()
		{
			_CanIfCtrlId = new Parameter<long>(this, "CanIfCtrlId");
			_CanIfCtrlWakeupSupport = new Parameter<bool>(this, "CanIfCtrlWakeupSupport");
			_CanIfCtrlWakeupSupport.SetValue((bool)(false));
			_CanIfCtrlCanCtrlRef = new Parameter<string>(this, "CanIfCtrlCanCtrlRef");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("CanIfCtrlId",
			EnumPropertyType.PUBLIC, 
			new string[] {"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlId",}),
			new ContainerPropertyInformation("CanIfCtrlWakeupSupport",
			EnumPropertyType.PUBLIC, 
			new string[] {"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlWakeupSupport",}),
			new ContainerPropertyInformation("CanIfCtrlCanCtrlRef",
			EnumPropertyType.DESTINATION_REFERENCE, 
			new string[] {"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg/CanIfCtrlCanCtrlRef",}),
		};
	}
}
