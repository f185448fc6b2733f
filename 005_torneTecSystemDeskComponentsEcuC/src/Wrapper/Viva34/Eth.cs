namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.Viva34
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Serialization;
	using torneTec.CmnEcuConfigBaseServices;
	using EcuConfigurationManager = torneTec.SystemDesk.Components.EcuConfigurationManager;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
	public enum EnumEthIfARVersion
	{
		
		AR4_1 = 0,
		
		AR4_2 = 1,
		
		AR4_3 = 2,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth")]
	[RefinedDefinitionRefAttribute("/AUTOSAR/EcucDefs/Eth")]
	public interface IEth_EthConfigSet : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{
		
		Wrapper.Viva34.IEthConfigSet EthConfigSet
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth")]
	[RefinedDefinitionRefAttribute("/AUTOSAR/EcucDefs/Eth")]
	public interface IEth_EthGeneral : torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{
		
		Wrapper.Viva34.IEthGeneral EthGeneral
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthConfigSet : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Configuration of the individual controller")]
		IContainers<Wrapper.Viva34.IEthCtrlConfig> EthCtrlConfig
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfig : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Enables / Disables Media Independent Interface (MII) for transceiver access")]
		bool EthCtrlEnableMii
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables / Disables receive interrupt")]
		bool EthCtrlEnableRxInterrupt
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables / Disables transmit interrupt")]
		bool EthCtrlEnableTxInterrupt
		{
			get;
			set;
		}

		[DescriptionAttribute("Specifies the instance ID of the configured controller.")]
		long EthCtrlIdx
		{
			get;
			set;
		}

		[DescriptionAttribute("Defines the baud rate of the MAC layer.")]
		Nullable<Wrapper.Viva34.EnumEthCtrlMacLayerSpeed> EthCtrlMacLayerSpeed
		{
			get;
			set;
		}

		[DescriptionAttribute("Defines the MAC layer type of the ethernet controller.")]
		Wrapper.Viva34.EnumEthCtrlMacLayerType EthCtrlMacLayerType
		{
			get;
			set;
		}

		[DescriptionAttribute("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		string EthCtrlPhyAddress
		{
			get;
			set;
		}

		[DescriptionAttribute("Configuration of one Ethernet controler egress behavior.")]
		Wrapper.Viva34.IEthCtrlConfigEgress EthCtrlConfigEgress
		{
			get;
		}

		[DescriptionAttribute("Configuration of one Ethernet controler ingress behavior.")]
		Wrapper.Viva34.IEthCtrlConfigIngress EthCtrlConfigIngress
		{
			get;
		}

		[DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		IContainers<Wrapper.Viva34.IEthDemEventParameterRefs> EthDemEventParameterRefs
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("Defines the baud rate of the MAC layer.")]
	public enum EnumEthCtrlMacLayerSpeed
	{
		
		// Speed 100 MBit/s used by the controller.
		ETH_MAC_LAYER_SPEED_100M = 0,
		
		// Speed 10 GBit/s used by the controller.
		ETH_MAC_LAYER_SPEED_10G = 1,
		
		// Speed 10 MBit/s used by the controller.
		ETH_MAC_LAYER_SPEED_10M = 2,
		
		// Speed 1 GBit/s used by the controller.
		ETH_MAC_LAYER_SPEED_1G = 3,
		
		// Speed 2.5 GBit/s used by the controller.
		ETH_MAC_LAYER_SPEED_2500M = 4,
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	[DescriptionAttribute("Defines the MAC layer type of the ethernet controller.")]
	public enum EnumEthCtrlMacLayerType
	{
		
		ETH_MAC_LAYER_TYPE_XGMII = 0,
		
		ETH_MAC_LAYER_TYPE_XMII = 1,
		
		ETH_MAC_LAYER_TYPE_XXGMII = 2,
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigEgress : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Reference to the scheduler which is the last in the egress structure.")]
		string EthCtrlConfigEgressLastSchedulerRef
		{
			get;
			set;
		}

		[DescriptionAttribute("Represents a Fifo at the egress side.")]
		IContainers<Wrapper.Viva34.IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo
		{
			get;
		}

		[DescriptionAttribute("Represents a Scheduler on the egress side.")]
		IContainers<Wrapper.Viva34.IEthCtrlConfigScheduler> EthCtrlConfigScheduler
		{
			get;
		}

		[DescriptionAttribute("Represents a Shaper an the egress side.")]
		IContainers<Wrapper.Viva34.IEthCtrlConfigShaper> EthCtrlConfigShaper
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigIngress : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Represents a Fifo at the ingress side.")]
		IContainers<Wrapper.Viva34.IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlOffloading : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Enables  /  Disables  hardware offloading for ICMP checksums.")]
		bool EthCtrlEnableOffloadChecksumICMP
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables  /  Disables  hardware offloading for IPv4 checksums.")]
		bool EthCtrlEnableOffloadChecksumIPv4
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables  /  Disables  hardware offloading for TCP checksums.")]
		bool EthCtrlEnableOffloadChecksumTCP
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables  /  Disables  hardware offloading for UDP checksums.")]
		bool EthCtrlEnableOffloadChecksumUDP
		{
			get;
			set;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigEgressFifo : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Fifo buffer length in bytes.")]
		long EthCtrlConfigEgressFifoBufLenByte
		{
			get;
			set;
		}

		[DescriptionAttribute("Fifo buffer count.")]
		long EthCtrlConfigEgressFifoBufTotal
		{
			get;
			set;
		}

		[DescriptionAttribute("Egress Fifo index.")]
		long EthCtrlConfigEgressFifoIdx
		{
			get;
			set;
		}

		[DescriptionAttribute("Message egress prority assignment.")]
		IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment
		{
			get;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigIngressFifo : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Fifo buffer length in bytes.")]
		long EthCtrlConfigIngressFifoBufLenByte
		{
			get;
			set;
		}

		[DescriptionAttribute("Fifo buffer count.")]
		long EthCtrlConfigIngressFifoBufTotal
		{
			get;
			set;
		}

		[DescriptionAttribute("Ingress Fifo index.")]
		long EthCtrlConfigIngressFifoIdx
		{
			get;
			set;
		}

		[DescriptionAttribute("Message ingress prority assignment.")]
		IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment
		{
			get;
		}
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigScheduler : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
		IContainers<Wrapper.Viva34.IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor
		{
			get;
		}
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigSchedulerPredecessor : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Defines the order of the scheduler predecessors.")]
		long EthCtrlConfigSchedulerPredecessorOrder
		{
			get;
			set;
		}

		[DescriptionAttribute("Choice reference to the scheduler predecessor.")]
		string EthCtrlConfigSchedulerPredecessorRef
		{
			get;
			set;
		}
	}
	
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthCtrlConfigShaper : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Defines the increase of credit in bits per second for the AVB shaper.")]
		Nullable<long> EthCtrlConfigShaperIdleSlope
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the fifo which is the predecessor for this shaper.")]
		string EthCtrlConfigShaperPredecessorFifoRef
		{
			get;
			set;
		}
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthDemEventParameterRefs : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
		string ETH_E_ACCESS
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
		string ETH_E_ALIGNMENT
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
		string ETH_E_CRC
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
		string ETH_E_LATECOLLISION
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
		string ETH_E_MULTIPLECOLLISION
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
		string ETH_E_OVERSIZEFRAME
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
		string ETH_E_RX_FRAMES_LOST
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
		string ETH_E_SINGLECOLLISION
		{
			get;
			set;
		}

		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
		string ETH_E_UNDERSIZEFRAME
		{
			get;
			set;
		}
	}

	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "23.2.0.489")]
	public interface IEthGeneral : torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IApplyCancel
	{

		[DescriptionAttribute("Switches the development error detection and notification on or off.")]
		bool EthDevErrorDetect
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables / Disables Eth_GetCounterValues API.")]
		bool EthGetDropCountApi
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables / Disables Eth_GetEtherStats API.")]
		bool EthGetEtherStatsApi
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables/Disables Eth_GetTxErrorCounterValues API.")]
		bool EthGetTxErrorCounterValuesApi
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables/Disables Eth_GetTxStats API.")]
		bool EthGetTxStatsApi
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
		bool EthGlobalTimeSupport
		{
			get;
			set;
		}

		[DescriptionAttribute("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
		Wrapper.Viva34.EnumEthIfARVersion EthIfARVersion
		{
			get;
			set;
		}

		[DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		long EthIndex
		{
			get;
			set;
		}

		[DescriptionAttribute("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
		double EthMainFunctionPeriod
		{
			get;
			set;
		}

		[DescriptionAttribute("Limits the total number of supported controllers.")]
		long EthMaxCtrlsSupported
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
		bool EthUpdatePhysAddrFilter
		{
			get;
			set;
		}

		[DescriptionAttribute("Enables / Disables version info API")]
		bool EthVersionInfoApi
		{
			get;
			set;
		}

		[DescriptionAttribute("Configuration of hardware offloading features.")]
		Wrapper.Viva34.IEthCtrlOffloading EthCtrlOffloading
		{
			get;
		}
	}
}
