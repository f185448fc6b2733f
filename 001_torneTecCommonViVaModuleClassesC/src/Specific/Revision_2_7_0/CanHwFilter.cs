using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanHwFilter"), Description("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.")]
	[UUID("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
	[ShortName("CanHwFilter")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MULTIPLE)]
	public class CanHwFilter : ContainerBase, ICanHwFilter, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
	{
		public CanHwFilter()
		{
			_init();
		}
		
		public CanHwFilter(IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}

		private Parameter<long> _CanHwFilterCode;
		[Category("CanHwFilter"), Description("Specifies (together with the filter mask) the identifiers range that passes the hardware filter."), DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURABLE)]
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

		private Parameter<long> _CanHwFilterMask;
		[Category("CanHwFilter"), Description("Describes a mask for hardware-based filtering of CAN identifiers. The CAN identifiers of incoming messages are masked with the appropriate CanFilterMaskValue. Bits holding a 0 mean don't care, i.e. do not compare the message's identifier in the respective bit position."), DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.CONFIGURABLE)]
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

		private void _init()
		{
			_CanHwFilterCode = new Parameter<long>(this, "CanHwFilterCode");
			_CanHwFilterMask = new Parameter<long>(this, "CanHwFilterMask");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("CanHwFilterCode", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode"}), new ContainerPropertyInformation("CanHwFilterMask", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask"})};

		#region ICanHwFilter IModuleContainer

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

		#endregion
	}
}
