using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[UUID("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
	[ShortName("IcuChannel")]
	[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[Category("IcuChannel")]
	[Description("Configuration of an individual ICU channel.")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.BSW)]
	public class IcuChannel : ContainerBase, IIcuChannel
	{
		private Parameter<Int64> _IcuChannelId;
		private Parameter<EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;
		private Parameter<EnumIcuMeasurementMode> _IcuMeasurementMode;
		private Parameter<Boolean> _IcuWakeupCapability;
		private Parameters<String> _IcuChannelEcucPartitionRef;
		private Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;
		private Containers<IcuSignalMeasurement, IIcuSignalMeasurement> _IcuSignalMeasurement;
		private Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement> _IcuTimestampMeasurement;
		private Containers<IcuWakeup, IIcuWakeup> _IcuWakeup;
		public IcuChannel() {
			_init();
		}
		public IcuChannel(IContainerHome parent, String name) : base (parent, name)
		{
			_init();
		}
		[Category("IcuChannel")]
		[Description("Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Int64 IcuChannelId {
			get { return _IcuChannelId.GetValue(); }
			set { _IcuChannelId.SetValue(value); }
		}
		
		[Category("IcuChannel")]
		[Description("Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumIcuDefaultStartEdge IcuDefaultStartEdge {
			get { return _IcuDefaultStartEdge.GetValue(); }
			set { _IcuDefaultStartEdge.SetValue(value); }
		}
		
		[Category("IcuChannel")]
		[Description("Configures the measurement mode of this channel.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUM)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumIcuMeasurementMode IcuMeasurementMode {
			get { return _IcuMeasurementMode.GetValue(); }
			set { _IcuMeasurementMode.SetValue(value); }
		}
		
		[Category("IcuChannel")]
		[Description("Information about the wakeup-capability of this channel.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Parameter)]
		public Boolean IcuWakeupCapability {
			get { return _IcuWakeupCapability.GetValue(); }
			set { _IcuWakeupCapability.SetValue(value); }
		}
		
		[Category("IcuChannel")]
		[Description("Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("IcuChannelEcucPartitionRef [0...inf]")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.ParameterList)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<String> IcuChannelEcucPartitionRef {
			get { return _IcuChannelEcucPartitionRef; }
		}
		
		[Category("IcuSignalEdgeDetection")]
		[Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
		[UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
		[ShortName("IcuSignalEdgeDetection")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IIcuSignalEdgeDetection> IcuSignalEdgeDetection {
			get { return _IcuSignalEdgeDetection; }
		}
		
		[Category("IcuSignalMeasurement")]
		[Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
		[UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
		[ShortName("IcuSignalMeasurement")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IIcuSignalMeasurement> IcuSignalMeasurement {
			get { return _IcuSignalMeasurement; }
		}
		
		[Category("IcuTimestampMeasurement")]
		[Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
		[UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
		[ShortName("IcuTimestampMeasurement")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IIcuTimestampMeasurement> IcuTimestampMeasurement {
			get { return _IcuTimestampMeasurement; }
		}
		
		[Category("IcuWakeup")]
		[Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
		[UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
		[ShortName("IcuWakeup")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IIcuWakeup> IcuWakeup {
			get { return _IcuWakeup; }
		}
		
		private void _init()
		{
			_IcuChannelId = new Parameter<Int64>(this, "IcuChannelId");
			_IcuDefaultStartEdge = new Parameter<EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
			_IcuMeasurementMode = new Parameter<EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
			_IcuWakeupCapability = new Parameter<Boolean>(this, "IcuWakeupCapability");
			_IcuChannelEcucPartitionRef = new Parameters<String>(this, "IcuChannelEcucPartitionRef", false);
			_IcuSignalEdgeDetection = new Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection>(this, false);
			_IcuSignalMeasurement = new Containers<IcuSignalMeasurement, IIcuSignalMeasurement>(this, false);
			_IcuTimestampMeasurement = new Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement>(this, false);
			_IcuWakeup = new Containers<IcuWakeup, IIcuWakeup>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("IcuChannelId", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId"}),
			new ContainerPropertyInformation("IcuDefaultStartEdge", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge"}),
			new ContainerPropertyInformation("IcuMeasurementMode", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode"}),
			new ContainerPropertyInformation("IcuWakeupCapability", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability"}),
			new ContainerPropertyInformation("IcuChannelEcucPartitionRef", EnumPropertyType.ParameterList, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef"}),
			new ContainerPropertyInformation("IcuSignalEdgeDetection", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"}),
			new ContainerPropertyInformation("IcuSignalMeasurement", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"}),
			new ContainerPropertyInformation("IcuTimestampMeasurement", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"}),
			new ContainerPropertyInformation("IcuWakeup", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"})
		};
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name) {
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

	}
}
