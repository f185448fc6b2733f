using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlOffloading")]
	[Description("Configuration of hardware offloading features.")]
	[UUID("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
	[ShortName("EthCtrlOffloading")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
	public class EthCtrlOffloading : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEthCtrlOffloading, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		private Parameter<bool> _EthCtrlEnableOffloadChecksumICMP;
		private Parameter<bool> _EthCtrlEnableOffloadChecksumIPv4;
		private Parameter<bool> _EthCtrlEnableOffloadChecksumTCP;
		private Parameter<bool> _EthCtrlEnableOffloadChecksumUDP;
		public EthCtrlOffloading()
		{
			_init();
		}
		public EthCtrlOffloading(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		[Category("EthCtrlOffloading")]
		[DefaultValue("")]
		[Description("Enables  /  Disables  hardware offloading for ICMP checksums.")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD)]
		public bool EthCtrlEnableOffloadChecksumICMP
		{
			get
			{
				return _EthCtrlEnableOffloadChecksumICMP.GetValue();
			}
			set
			{
				_EthCtrlEnableOffloadChecksumICMP.SetValue(value);
			}
		}
		[Category("EthCtrlOffloading")]
		[DefaultValue("")]
		[Description("Enables  /  Disables  hardware offloading for IPv4 checksums.")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD)]
		public bool EthCtrlEnableOffloadChecksumIPv4
		{
			get
			{
				return _EthCtrlEnableOffloadChecksumIPv4.GetValue();
			}
			set
			{
				_EthCtrlEnableOffloadChecksumIPv4.SetValue(value);
			}
		}
		[Category("EthCtrlOffloading")]
		[DefaultValue("")]
		[Description("Enables  /  Disables  hardware offloading for TCP checksums.")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD)]
		public bool EthCtrlEnableOffloadChecksumTCP
		{
			get
			{
				return _EthCtrlEnableOffloadChecksumTCP.GetValue();
			}
			set
			{
				_EthCtrlEnableOffloadChecksumTCP.SetValue(value);
			}
		}
		[Category("EthCtrlOffloading")]
		[DefaultValue("")]
		[Description("Enables  /  Disables  hardware offloading for UDP checksums.")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
		[PropertyType(EnumPropertyType.VARIANT_POST_BUILD)]
		public bool EthCtrlEnableOffloadChecksumUDP
		{
			get
			{
				return _EthCtrlEnableOffloadChecksumUDP.GetValue();
			}
			set
			{
				_EthCtrlEnableOffloadChecksumUDP.SetValue(value);
			}
		}
		private void _init()
		{
			_EthCtrlEnableOffloadChecksumICMP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumICMP");
			_EthCtrlEnableOffloadChecksumIPv4 = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumIPv4");
			_EthCtrlEnableOffloadChecksumTCP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumTCP");
			_EthCtrlEnableOffloadChecksumUDP = new Parameter<bool>(this, "EthCtrlEnableOffloadChecksumUDP");
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[4]
		{
			new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumICMP", EnumPropertyType.VARIANT_POST_BUILD, new string[1] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumICMP" }),
			new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumIPv4", EnumPropertyType.VARIANT_POST_BUILD, new string[1] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumIPv4" }),
			new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumTCP", EnumPropertyType.VARIANT_POST_BUILD, new string[1] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumTCP" }),
			new ContainerPropertyInformation("EthCtrlEnableOffloadChecksumUDP", EnumPropertyType.VARIANT_POST_BUILD, new string[1] { "/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading/EthCtrlEnableOffloadChecksumUDP" })
		};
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
	}
}
