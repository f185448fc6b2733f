using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	/// <summary>
	/// Configuration of an individual ICU channel.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("IcuChannel"), DescriptionAttribute("Configuration of an individual ICU channel."), UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac"), ShortNameAttribute("IcuChannel"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel"), BrowsableAttribute(false), ContainerTypeAttribute(EnumContainerType.Undefined)] public class IcuChannel : ContainerBase, IIcuChannel
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public IcuChannel()
		{
			this._init();
		}

		/// <summary>
		/// Standard constructor
		/// </summary>
		public IcuChannel(IContainerHome/*!*/ parent, string/*!*/ name) : base(parent, name)
		{
			this._init();
		}

		private Parameter<long> _IcuChannelId;
		/// <summary>
		/// Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.
		/// </summary>
		[CategoryAttribute("IcuChannel"), DescriptionAttribute("Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId"), MinValueAttribute("0"), MaxValueAttribute("65535"), SymbolicNameValueAttribute(true), ParameterTypeAttribute(EnumParameterType.IntegerParameter), PropertyTypeAttribute(EnumPropertyType.Attribute)] public long IcuChannelId
		{
			get { return this._IcuChannelId.GetValue();  }
			set { this._IcuChannelId.SetValue(value); }
		}

		private Parameter<EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;
		/// <summary>
		/// Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().
		/// </summary>
		[CategoryAttribute("IcuChannel"), DescriptionAttribute("Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition()."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.EnumerationParameter), PropertyTypeAttribute(EnumPropertyType.Attribute)] public EnumIcuDefaultStartEdge IcuDefaultStartEdge
		{
			get { return this._IcuDefaultStartEdge.GetValue();  }
			set { this._IcuDefaultStartEdge.SetValue(value); }
		}

		private Parameter<EnumIcuMeasurementMode> _IcuMeasurementMode;
		/// <summary>
		/// Configures the measurement mode of this channel.
		/// </summary>
		[CategoryAttribute("IcuChannel"), DescriptionAttribute("Configures the measurement mode of this channel."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.EnumerationParameter), PropertyTypeAttribute(EnumPropertyType.Attribute)] public EnumIcuMeasurementMode IcuMeasurementMode
		{
			get { return this._IcuMeasurementMode.GetValue();  }
			set { this._IcuMeasurementMode.SetValue(value); }
		}

		private Parameter<bool> _IcuWakeupCapability;
		/// <summary>
		/// Information about the wakeup-capability of this channel.
		/// </summary>
		[CategoryAttribute("IcuChannel"), DescriptionAttribute("Information about the wakeup-capability of this channel."), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability"), SymbolicNameValueAttribute(false), ParameterTypeAttribute(EnumParameterType.BoolParameter), PropertyTypeAttribute(EnumPropertyType.Attribute)] public bool IcuWakeupCapability
		{
			get { return this._IcuWakeupCapability.GetValue();  }
			set { this._IcuWakeupCapability.SetValue(value); }
		}

		private Parameters<string> _IcuChannelEcucPartitionRef;
		/// <summary>
		/// Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft
		/// </summary>
		[CategoryAttribute("IcuChannel"), DescriptionAttribute("Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft"), DefaultValueAttribute(""), OriginAttribute("AUTOSAR_ECUC"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute(""), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef"), TypeConverterAttribute(typeof(ExpandableObjectConverter)), DisplayName("IcuChannelEcucPartitionRef [0...inf]"), ParameterTypeAttribute(EnumParameterType.ForeignRefs), PropertyTypeAttribute(EnumPropertyType.Reference), DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")] public IParameters<string> IcuChannelEcucPartitionRef
		{
			get { return this._IcuChannelEcucPartitionRef; }
		}

		private Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;
		/// <summary>
		/// This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection
		/// </summary>
		[CategoryAttribute("IcuSignalEdgeDetection"), DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection"), UUIDAttribute("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789"), ShortNameAttribute("IcuSignalEdgeDetection"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"), PropertyTypeAttribute(EnumPropertyType.Container), BrowsableAttribute(false)] public IContainers<IIcuSignalEdgeDetection> IcuSignalEdgeDetection
		{
			get { return this._IcuSignalEdgeDetection; }
		}

		private Containers<IcuSignalMeasurement, IIcuSignalMeasurement> _IcuSignalMeasurement;
		/// <summary>
		/// This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement
		/// </summary>
		[CategoryAttribute("IcuSignalMeasurement"), DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement"), UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9"), ShortNameAttribute("IcuSignalMeasurement"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"), PropertyTypeAttribute(EnumPropertyType.Container), BrowsableAttribute(false)] public IContainers<IIcuSignalMeasurement> IcuSignalMeasurement
		{
			get { return this._IcuSignalMeasurement; }
		}

		private Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement> _IcuTimestampMeasurement;
		/// <summary>
		/// This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp
		/// </summary>
		[CategoryAttribute("IcuTimestampMeasurement"), DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp"), UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a"), ShortNameAttribute("IcuTimestampMeasurement"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"), PropertyTypeAttribute(EnumPropertyType.Container), BrowsableAttribute(false)] public IContainers<IIcuTimestampMeasurement> IcuTimestampMeasurement
		{
			get { return this._IcuTimestampMeasurement; }
		}

		private Containers<IcuWakeup, IIcuWakeup> _IcuWakeup;
		/// <summary>
		/// This container contains the configuration (parameters) needed to configure a wakeup capable channel
		/// </summary>
		[CategoryAttribute("IcuWakeup"), DescriptionAttribute("This container contains the configuration (parameters) needed to configure a wakeup capable channel"), UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f"), ShortNameAttribute("IcuWakeup"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"), PropertyTypeAttribute(EnumPropertyType.Container), BrowsableAttribute(false)] public IContainers<IIcuWakeup> IcuWakeup
		{
			get { return this._IcuWakeup; }
		}

		private void _init()
		{
			this._IcuChannelId = new Parameter<long>(this, "IcuChannelId");
			this._IcuDefaultStartEdge = new Parameter<EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
			this._IcuMeasurementMode = new Parameter<EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
			this._IcuWakeupCapability = new Parameter<bool>(this, "IcuWakeupCapability");
			this._IcuChannelEcucPartitionRef = new Parameters<string>(this, "IcuChannelEcucPartitionRef", false);
			this._IcuSignalEdgeDetection = new Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection>(this, false);
			this._IcuSignalMeasurement = new Containers<IcuSignalMeasurement, IIcuSignalMeasurement>(this, false);
			this._IcuTimestampMeasurement = new Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement>(this, false);
			this._IcuWakeup = new Containers<IcuWakeup, IIcuWakeup>(this, false);
		}
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
			{
				new ContainerPropertyInformation("IcuChannelId", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId"}),
				new ContainerPropertyInformation("IcuDefaultStartEdge", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge"}),
				new ContainerPropertyInformation("IcuMeasurementMode", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode"}),
				new ContainerPropertyInformation("IcuWakeupCapability", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability"}),
				new ContainerPropertyInformation("IcuChannelEcucPartitionRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef"}),
				new ContainerPropertyInformation("IcuSignalEdgeDetection", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"}),
				new ContainerPropertyInformation("IcuSignalMeasurement", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"}),
				new ContainerPropertyInformation("IcuTimestampMeasurement", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"}),
				new ContainerPropertyInformation("IcuWakeup", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"})
			};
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
	}
}
