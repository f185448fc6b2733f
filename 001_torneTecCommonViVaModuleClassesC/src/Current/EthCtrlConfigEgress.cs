using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	///  Configuration of one Ethernet controler egress behavior. 
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("EthCtrlConfigEgress")]
	[System.ComponentModel.Description("Configuration of one Ethernet controler egress behavior.")]
	[UUID((string)"DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
	[ShortName((string)"EthCtrlConfigEgress")]
	[LowerMultiplicity((string)"1")]
	[UpperMultiplicity((string)"1")]
	[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Regular)]
	public class EthCtrlConfigEgress : ContainerBase, IEthCtrlConfigEgress
	{
		private Parameter<System.String> _EthCtrlConfigEgressLastSchedulerRef;
		private Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;
		private Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;
		private Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper> _EthCtrlConfigShaper;

		public EthCtrlConfigEgress()
		{
			_init();
		}

		public EthCtrlConfigEgress(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region define attributes

		[System.ComponentModel.Category("EthCtrlConfigEgress")]
		[System.ComponentModel.Description("Reference to the scheduler which is the last in the egress structure.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin((string)"AUTOSAR_ECUC")]
		[LowerMultiplicity((string)"1")]
		[UpperMultiplicity((string)"1")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Mandatory)]
        [DestinationRef((string)"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", (string)"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EthCtrlConfigEgressLastSchedulerRef
		{
			get { return _EthCtrlConfigEgressLastSchedulerRef.GetValue(); }
			set { _EthCtrlConfigEgressLastSchedulerRef.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
		[System.ComponentModel.Description("Represents a Fifo at the egress side.")]
		[UUID((string)"DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
		[ShortName((string)"EthCtrlConfigEgressFifo")]
		[LowerMultiplicity((string)"0")]
		[UpperMultiplicity((string)"")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
		[PropertyType(EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo => _EthCtrlConfigEgressFifo;

        [System.ComponentModel.Category("EthCtrlConfigScheduler")]
		[System.ComponentModel.Description("Represents a Scheduler on the egress side.")]
		[UUID((string)"DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
		[ShortName((string)"EthCtrlConfigScheduler")]
		[LowerMultiplicity((string)"1")]
		[UpperMultiplicity((string)"")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
		[PropertyType(EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler => _EthCtrlConfigScheduler;

        [System.ComponentModel.Category("EthCtrlConfigShaper")]
		[System.ComponentModel.Description("Represents a Shaper an the egress side.")]
		[UUID((string)"DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
		[ShortName((string)"EthCtrlConfigShaper")]
		[LowerMultiplicity((string)"0")]
		[UpperMultiplicity((string)"")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
		[PropertyType(EnumPropertyType.List)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper => _EthCtrlConfigShaper;

        #endregion define attributes

        #region private functions

        private void _init()
		{
			_EthCtrlConfigEgressLastSchedulerRef =
				new Parameter<System.String>(this, "EthCtrlConfigEgressLastSchedulerRef");
			_EthCtrlConfigEgressFifo =
				new Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo>(this, false);
			_EthCtrlConfigScheduler =
				new Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler>(this, false);
			_EthCtrlConfigShaper =
				new Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper>(this, false);
		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.Mandatory, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.List, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo" }),
            new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.List, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler" }),
            new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.List, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper" })
        };

        #endregion private functions

        #region IModuleContainer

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

        #endregion IModuleContainer
    }
}
