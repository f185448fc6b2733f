using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.Common.ViVaModuleClasses.Classes;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
    /// Configuration of an individual GPT channel.
	/// </summary>
	[GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[Category("GptChannelConfiguration")]
	[Description(@"Configuration of an individual GPT channel.")]
	[UUID("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
	[ShortName("GptChannelConfiguration")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
	[Browsable(false)]
    [ContainerType(EnumContainerType.Owned)]
	public class GptChannelConfiguration : ContainerBase, IGptChannelConfiguration
	{            
		#region fields

		Parameter<long> _GptChannelId;
		Parameter<EnumGptChannelMode> _GptChannelMode;
		Parameter<double> _GptChannelTickFrequency;
		Parameter<long> _GptChannelTickValueMax;
		Parameter<bool> _GptEnableWakeup;
		Parameter<string> _GptNotification;
		Parameter<string> _GptChannelClkSrcRef;
		Parameters<string> _GptChannelEcucPartitionRef;
		Containers <GptWakeupConfiguration, IGptWakeupConfiguration> _GptWakeupConfiguration;

		#endregion

		#region constructors

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public GptChannelConfiguration()
		{
			_init();
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="parent">Owner of this parameter.</param>
		/// <param name="name">Name of the parameter.</param>
		public GptChannelConfiguration(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region properties

		/// <summary>
        /// Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
		[MinValue("0")]
		[MaxValue("4294967295")]
        [SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
		public long GptChannelId
		{
			get
			{ 
				return _GptChannelId.GetValue();
			}
			set
			{
				_GptChannelId.SetValue(value);
			}
		}
		/// <summary>
		/// Specifies the behavior of the timer channel after the target time is reached.
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Specifies the behavior of the timer channel after the target time is reached.")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enum)]
        [PropertyType(EnumPropertyType.Parameter)]
		public EnumGptChannelMode GptChannelMode
		{
			get
			{ 
				return _GptChannelMode.GetValue();
			}
			set
			{
				_GptChannelMode.SetValue(value);
			}
		}
		/// <summary>
		/// Specifies the tick frequency of the timer channel in Hz.
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Specifies the tick frequency of the timer channel in Hz.")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
		[MinValue("0")]
        [SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Parameter)]
		public double GptChannelTickFrequency
		{
			get
			{ 
				return _GptChannelTickFrequency.GetValue();
			}
			set
			{
				_GptChannelTickFrequency.SetValue(value);
			}
		}
		/// <summary>
		/// Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
		public long GptChannelTickValueMax
		{
			get
			{ 
				return _GptChannelTickValueMax.GetValue();
			}
			set
			{
				_GptChannelTickValueMax.SetValue(value);
			}
		}
		/// <summary>
		/// Enables wakeup capability of MCU for a channel.
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Enables wakeup capability of MCU for a channel.")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
        [SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
		public bool GptEnableWakeup
		{
			get
			{ 
				return _GptEnableWakeup.GetValue();
			}
			set
			{
				_GptEnableWakeup.SetValue(value);
			}
		}
		/// <summary>
		/// Function pointer to callback function (for non-wakeup notification)
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Function pointer to callback function (for non-wakeup notification)")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
        [SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.Parameter)]
		public string GptNotification
		{
			get
			{ 
				return _GptNotification.GetValue();
			}
			set
			{
				_GptNotification.SetValue(value);
			}
		}
		/// <summary>
		/// Reference to the GptClockReferencePoint from which the channel
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Reference to the GptClockReferencePoint from which the channel")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
		[ParameterType(EnumParameterType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyType(EnumPropertyType.ReferenceValue)]
		public string GptChannelClkSrcRef
		{
			get
			{ 
				return _GptChannelClkSrcRef.GetValue();
			}
			set
			{
				_GptChannelClkSrcRef.SetValue(value);
			}
		}
		/// <summary>
        /// Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
		/// </summary>
		[Category("GptChannelConfiguration")]
		[Description(@"Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
		[DefaultValueAttribute(@"")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("GptChannelEcucPartitionRef [0...inf]")]
		[ParameterType(EnumParameterType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[PropertyType(EnumPropertyType.ReferenceValue)]
		public IParameters<string> GptChannelEcucPartitionRef
		{
			get
			{ 
				return _GptChannelEcucPartitionRef;
			}
		}
		/// <summary>
		/// Function pointer to callback function (for wakeup notification).
		/// </summary>
		[Category("GptWakeupConfiguration")]
		[Description(@"Function pointer to callback function (for wakeup notification).")]
		[UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
		[ShortName("GptWakeupConfiguration")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IGptWakeupConfiguration> GptWakeupConfiguration
		{
			get
			{ 
				return _GptWakeupConfiguration;
			}
		}
		#endregion

		#region private methods



		/// <summary>
		/// Initialization of subcontainers and Parameters, Parameters and ReferenceValues.
        /// This is required in case of the container is constructed by the default-constructor.
		/// </summary>
		void _init()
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

        #region Property Information

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation =
        {
			new ContainerPropertyInformation("GptChannelId", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId"}),
			new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode"}),
			new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency"}),
			new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax"}),
			new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup"}),
			new ContainerPropertyInformation("GptNotification", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification"}),
			new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.ReferenceValue, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef"}),
			new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.ReferenceValue, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef"}),
			new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration"}),
		};
        #endregion Property Information
        
        

		#region explicit IModuleContainer-Implementation

		/// <summary>
		/// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

        /// <summary>
        /// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// <see cref="torneTec.CmnEcuConfigBaseServices.IModuleContainer"/>
        /// </summary>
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
