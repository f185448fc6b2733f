using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("CanHwFilter")]
	[System.ComponentModel.Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
	[UUID("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
	[ShortName("CanHwFilter")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.MODULECONFIGURATION)]
	public class CanHwFilter : 
		torneTec.CmnEcuConfigBaseServices.ContainerBase,
		Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanHwFilter,
		torneTec.CmnEcuConfigBaseServices.IModuleContainer,
		torneTec.CmnEcuConfigBaseServices.IContainerHome,
		torneTec.CmnEcuConfigBaseServices.IContainerSource,
		torneTec.CmnEcuConfigBaseServices.IModulePart,
		torneTec.CmnEcuConfigBaseServices.IApplyCancel,
		torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		public CanHwFilter() : 
				base()
		{
			_init();
		}
		
		public CanHwFilter(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		private void _init()
		{
			_CanHwFilterCode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanHwFilterCode");
			_CanHwFilterMask = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanHwFilterMask");
		}
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanHwFilterCode;
		
		/// <summary>
		/// Specifies (together with the filter mask) the identifiers range that passes the hardware filter.
		/// </summary>
		[System.ComponentModel.Category("CanHwFilter")]
		[System.ComponentModel.Description("Specifies (together with the filter mask) the identifiers range that passes the hardware filter.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.UNKNOWN)]
		public long CanHwFilterCode
		{
			get
			{
				return _CanHwFilterCode.GetValue();
			}
			set
			{
				_CanHwFilterCode.SetValue(value);
			}
		}
		
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanHwFilterMask;
		
		/// <summary>
		/// Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of incoming messages are masked with the appropriate CanFilterMaskValue. Bits holding a 0 mean don't care, i.e. do not compare the message's identifier in the respective bit position.
		/// </summary>
		[System.ComponentModel.Category("CanHwFilter")]
		[System.ComponentModel.Description("Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of incoming messages are masked with the appropriate CanFilterMaskValue. Bits holding a 0 mean don't care, i.e. do not compare the message's identifier in the respective bit position.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.UNKNOWN)]
		public long CanHwFilterMask
		{
			get
			{
				return _CanHwFilterMask.GetValue();
			}
			set
			{
				_CanHwFilterMask.SetValue(value);
			}
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = {
				new ContainerPropertyInformation("CanHwFilterCode", EnumPropertyType.UNKNOWN, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode"}),
				new ContainerPropertyInformation("CanHwFilterMask", EnumPropertyType.UNKNOWN, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask"})
			};
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return CheckSetName(name);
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
