using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Schema;
using System.Collections;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Configuration of one Ethernet controler egress behavior.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigEgress")]
	[Description("Configuration of one Ethernet controler egress behavior.")]
	[UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
	[ShortNameAttribute("EthCtrlConfigEgress")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Standard)]
	public class EthCtrlConfigEgress: 
		ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigEgress, IModuleContainer
	{
		private Parameter<String> _EthCtrlConfigEgressLastSchedulerRef;
		private Containers<EthCtrlConfigEgressFifo,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;
		private Containers<EthCtrlConfigScheduler,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;
		private Containers<EthCtrlConfigShaper,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigShaper> _EthCtrlConfigShaper;

		public EthCtrlConfigEgress()
		{
			_init();
		}

		public EthCtrlConfigEgress(IContainerHome parent, String name) :
			base(parent, name)
		{
			_init();
		}


		#region Parameters


		/// <summary>
		/// Reference to the scheduler which is the last in the egress structure.
		/// </summary>
		[DefaultValue("")]
		[Category("EthCtrlConfigEgress"),
		Description("Reference to the scheduler which is the last in the egress structure.")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
		[ParameterTypeAttribute(EnumParameterType.CONTAINER_REF)]
		[PropertyTypeAttribute(EnumPropertyType.Required)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public String EthCtrlConfigEgressLastSchedulerRef
		{
			get
			{
				return _EthCtrlConfigEgressLastSchedulerRef.GetValue();
			}
			set
			{
				_EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
			}
		}



		#endregion Parameters


		#region Containers


		/// <summary>
		/// Represents a Fifo at the egress side.
		/// </summary>
		[Category("EthCtrlConfigEgressFifo"),
		Description("Represents a Fifo at the egress side.")]
		[UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
		[ShortNameAttribute("EthCtrlConfigEgressFifo")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
		[PropertyTypeAttribute(EnumPropertyType.Recommended)]
		[Browsable(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo
		{
			get
			{
				return _EthCtrlConfigEgressFifo;
			}
		}

		/// <summary>
		/// Represents a Scheduler on the egress side.
		/// </summary>
		[Category("EthCtrlConfigScheduler"),
		Description("Represents a Scheduler on the egress side.")]
		[UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
		[ShortNameAttribute("EthCtrlConfigScheduler")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
		[PropertyTypeAttribute(EnumPropertyType.Recommended)]
		[Browsable(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigScheduler> EthCtrlConfigScheduler
		{
			get
			{
				return _EthCtrlConfigScheduler;
			}
		}

		/// <summary>
		/// Represents a Shaper an the egress side.
		/// </summary>
		[Category("EthCtrlConfigShaper"),
		Description("Represents a Shaper an the egress side.")]
		[UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
		[ShortNameAttribute("EthCtrlConfigShaper")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
		[PropertyTypeAttribute(EnumPropertyType.Recommended)]
		[Browsable(false)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigShaper> EthCtrlConfigShaper
		{
			get
			{
				return _EthCtrlConfigShaper;
			}
		}

		#endregion Containers


		#region Init
		private void _init()
		{
			_EthCtrlConfigEgressLastSchedulerRef = new Parameter<String>(this, "EthCtrlConfigEgressLastSchedulerRef");
			_EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigEgressFifo>(this, false);
			_EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigScheduler>(this, false);
			_EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigShaper>(this, false);
		}
		#endregion Init


		#region PropertyInformation

		/// <summary>
		/// Returns the Information of Properties like usually _Recommended _Required _Multiplicities etc.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef",	EnumPropertyType.Required, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifo",	EnumPropertyType.Recommended, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}),
			new ContainerPropertyInformation("EthCtrlConfigScheduler",	EnumPropertyType.Recommended, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}),
			new ContainerPropertyInformation("EthCtrlConfigShaper",	EnumPropertyType.Recommended, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"}),
			};
		#endregion PropertyInformation


		#region IModuleContainer

		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		String IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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

		#endregion IModuleContainer
	}
}
