using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Reflection;
using System.ComponentModel.Design.Serialization;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	///  This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("GptChannelConfigSet")]
	[DescriptionAttribute("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
	[UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
	[ShortNameAttribute("GptChannelConfigSet")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.Module)]
	public class GptChannelConfigSet : ContainerBase, IGptChannelConfigSet
	{
		#region Constructors
		public GptChannelConfigSet()
		{
			_init();
		}
		
		public GptChannelConfigSet(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

		#region Fields
		private Containers<GptChannelConfiguration, IGptChannelConfiguration> _GptChannelConfiguration;
		#endregion

		#region Properties
		/// <summary>
		///  Configuration of an individual GPT channel.
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Configuration of an individual GPT channel.")]
		[UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
		[ShortNameAttribute("GptChannelConfiguration")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<IGptChannelConfiguration> GptChannelConfiguration
		{
			get { return _GptChannelConfiguration;}
		}
		#endregion

		#region Private operations
		private void _init()
		{
			_GptChannelConfiguration = new Containers<GptChannelConfiguration, IGptChannelConfiguration>(this, false);
		}
		#endregion

		#region Internal
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("GptChannelConfiguration", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration"})};
		#endregion

		#region Explicit interface implementations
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
			get { return base.DefinitionReference;}
		}

		string IModuleContainer.Description
		{
			get { return base.Description;}
			set { base.Description = value;}
		}
		#endregion
	}

	/// <summary>
	///  Configuration of an individual GPT channel.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("GptChannelConfiguration")]
	[DescriptionAttribute("Configuration of an individual GPT channel.")]
	[UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
	[ShortNameAttribute("GptChannelConfiguration")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
	[BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.Module)]
	public class GptChannelConfiguration : ContainerBase, IGptChannelConfiguration
	{
		#region Constructors
		public GptChannelConfiguration()
		{
			_init();
		}
		
		public GptChannelConfiguration(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

		#region Fields
		private Parameter<long> _GptChannelId;
		private Parameter<EnumGptChannelMode> _GptChannelMode;
		private Parameter<double> _GptChannelTickFrequency;
		private Parameter<long> _GptChannelTickValueMax;
		private Parameter<bool> _GptEnableWakeup;
		private Parameter<string> _GptNotification;
		private Parameter<string> _GptChannelClkSrcRef;
		private Parameters<string> _GptChannelEcucPartitionRef;
		private Containers<GptWakeupConfiguration, IGptWakeupConfiguration> _GptWakeupConfiguration;
		#endregion

		#region Properties
		/// <summary>
		///  Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Value)]
		public long GptChannelId
		{
		    get { return _GptChannelId.GetValue();}
		    set { _GptChannelId.SetValue(value);}
		}

		/// <summary>
		///  Specifies the behavior of the timer channel after the target time is reached.
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Specifies the behavior of the timer channel after the target time is reached.")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Value)]
		public EnumGptChannelMode GptChannelMode
		{
		    get { return _GptChannelMode.GetValue();}
		    set { _GptChannelMode.SetValue(value);}
		}

		/// <summary>
		///  Specifies the tick frequency of the timer channel in Hz.
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Specifies the tick frequency of the timer channel in Hz.")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Value)]
		public double GptChannelTickFrequency
		{
		    get { return _GptChannelTickFrequency.GetValue();}
		    set { _GptChannelTickFrequency.SetValue(value);}
		}

		/// <summary>
		///  Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("18446744073709551615")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Value)]
		public long GptChannelTickValueMax
		{
		    get { return _GptChannelTickValueMax.GetValue();}
		    set { _GptChannelTickValueMax.SetValue(value);}
		}

		/// <summary>
		///  Enables wakeup capability of MCU for a channel.
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Enables wakeup capability of MCU for a channel.")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Value)]
		public bool GptEnableWakeup
		{
		    get { return _GptEnableWakeup.GetValue();}
		    set { _GptEnableWakeup.SetValue(value);}
		}

		/// <summary>
		///  Function pointer to callback function (for non-wakeup notification)
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Function pointer to callback function (for non-wakeup notification)")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.FunctionName)]
		[PropertyType(EnumPropertyType.Value)]
		public string GptNotification
		{
		    get { return _GptNotification.GetValue();}
		    set { _GptNotification.SetValue(value);}
		}

		/// <summary>
		///  Reference to the GptClockReferencePoint from which the channel
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Reference to the GptClockReferencePoint from which the channel")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string GptChannelClkSrcRef
		{
		    get { return _GptChannelClkSrcRef.GetValue();}
		    set { _GptChannelClkSrcRef.SetValue(value);}
		}

		/// <summary>
		///  Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
		/// </summary>
		[CategoryAttribute("GptChannelConfiguration")]
		[DescriptionAttribute("Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
		[DefaultValue("")]		
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
		[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("GptChannelEcucPartitionRef [0...inf]")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> GptChannelEcucPartitionRef
		{
		    get { return _GptChannelEcucPartitionRef;}
		}

		/// <summary>
		///  Function pointer to callback function (for wakeup notification).
		/// </summary>
		[CategoryAttribute("GptWakeupConfiguration")]
		[DescriptionAttribute("Function pointer to callback function (for wakeup notification).")]
		[UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
		[ShortNameAttribute("GptWakeupConfiguration")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<IGptWakeupConfiguration> GptWakeupConfiguration
		{
			get { return _GptWakeupConfiguration;}
		}
		#endregion

		#region Private operations
		private void _init()
		{
			_GptChannelId = new Parameter<long>(this, "GptChannelId");
			_GptChannelMode = new Parameter<EnumGptChannelMode>(this, "GptChannelMode");
			_GptChannelTickFrequency = new Parameter<double>(this, "GptChannelTickFrequency");
			_GptChannelTickValueMax = new Parameter<long>(this, "GptChannelTickValueMax");
			_GptEnableWakeup = new Parameter<bool>(this, "GptEnableWakeup");
			_GptNotification = new Parameter<string>(this, "GptNotification");
			_GptChannelClkSrcRef = new Parameter<string>(this, "GptChannelClkSrcRef");
			_GptChannelEcucPartitionRef = new Parameters<string>(this, "GptChannelEcucPartitionRef", false);
			_GptWakeupConfiguration = new Containers<GptWakeupConfiguration, IGptWakeupConfiguration>(this, false);
		}
		#endregion

		#region Internal
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("GptChannelId", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId"}),
			new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode"}),
			new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency"}),
			new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax"}),
			new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup"}),
			new ContainerPropertyInformation("GptNotification", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification"}),
			new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef"}),
			new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef"}),
			new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration"})};
		#endregion

		#region Explicit interface implementations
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
			get { return base.DefinitionReference;}
		}

		string IModuleContainer.Description
		{
			get { return base.Description;}
			set { base.Description = value;}
		}
		#endregion
	}
}
