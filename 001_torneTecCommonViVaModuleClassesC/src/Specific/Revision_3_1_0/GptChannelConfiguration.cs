namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    #region Usings

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    #endregion

    #region XDoc

    /// <summary>
    /// Configuration of an individual GPT channel.
    /// </summary>
    #endregion
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptChannelConfiguration")]
    [Description("Configuration of an individual GPT channel.")]
    [UUIDAttribute("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
    [ShortNameAttribute("GptChannelConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.EcucParamConfContainerDef)]
    public class GptChannelConfiguration : ContainerBase, IGptChannelConfiguration, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Constructors

        #region XDoc
        /// <summary>
        /// Constructor
        /// </summary>
        #endregion
        public GptChannelConfiguration()
        {
            _init();
        }

        #region XDoc
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Reference to parent container.</param>
        /// <param name="name">Short name of object.</param>
        #endregion
        public GptChannelConfiguration(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Attributes

		#region XDoc
		/// <summary>
		/// Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
		[PropertyType(EnumPropertyType.Attribute)]
		[ParameterType(EnumParameterType.INTEGER)]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(true)]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Specifies the behavior of the timer channel after the target time is reached.
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Specifies the behavior of the timer channel after the target time is reached.")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
		[PropertyType(EnumPropertyType.Attribute)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Specifies the tick frequency of the timer channel in Hz.
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Specifies the tick frequency of the timer channel in Hz.")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
		[PropertyType(EnumPropertyType.Attribute)]
		[ParameterType(EnumParameterType.FLOAT)]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
		[PropertyType(EnumPropertyType.Attribute)]
		[ParameterType(EnumParameterType.INTEGER)]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Enables wakeup capability of MCU for a channel.
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Enables wakeup capability of MCU for a channel.")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
		[PropertyType(EnumPropertyType.Attribute)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Function pointer to callback function (for non-wakeup notification)
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Function pointer to callback function (for non-wakeup notification)")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
		[PropertyType(EnumPropertyType.Attribute)]
		[ParameterType(EnumParameterType.FUNCTION_NAME)]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Reference to the GptClockReferencePoint from which the channel
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Reference to the GptClockReferencePoint from which the channel")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
		[PropertyType(EnumPropertyType.ReferenceParameter)]
		[ParameterType(EnumParameterType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[Origin("AUTOSAR_ECUC")]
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

		#region XDoc
		/// <summary>
		/// Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group.
		/// The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
		/// </summary>
		#endregion
		[Category("GptChannelConfiguration")]
		[Description("Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
		[DefaultValue("")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
		[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("GptChannelEcucPartitionRef [0...inf]")]
		[PropertyType(EnumPropertyType.ReferenceParameter)]
		[ParameterType(EnumParameterType.REFERENCE)]
		[DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[Origin("AUTOSAR_ECUC")]
		public IParameters<string> GptChannelEcucPartitionRef
		{
			get
			{
				return _GptChannelEcucPartitionRef;
			}
		}

		#endregion

		#region Descendants

		#region XDoc
		/// <summary>
		/// Function pointer to callback function (for wakeup notification).
		/// </summary>
		#endregion
		[Category("GptWakeupConfiguration")]
		[Description("Function pointer to callback function (for wakeup notification).")]
		[UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
		[ShortNameAttribute("GptWakeupConfiguration")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
		[PropertyType(EnumPropertyType.Element)]
		[System.ComponentModel.Browsable(false)]
		public IContainers<IGptWakeupConfiguration> GptWakeupConfiguration
		{
			get
			{
				return _GptWakeupConfiguration;
			}
		}
		#endregion

		#region Fields
		Parameter<long> _GptChannelId;
		Parameter<EnumGptChannelMode> _GptChannelMode;
		Parameter<double> _GptChannelTickFrequency;
		Parameter<long> _GptChannelTickValueMax;
		Parameter<bool> _GptEnableWakeup;
		Parameter<string> _GptNotification;
		Parameter<string> _GptChannelClkSrcRef;
		Parameters<string> _GptChannelEcucPartitionRef;
		Containers<GptWakeupConfiguration, IGptWakeupConfiguration> _GptWakeupConfiguration;
		#endregion

		#region Methods

        #region Init Method
        /// <summary>
        /// Initalize local fields.
        /// </summary>
        private void _init()
        {
			// Attributes
			this._GptChannelId = new Parameter<long>(this, "GptChannelId");
			this._GptChannelMode = new Parameter<EnumGptChannelMode>(this, "GptChannelMode");
			this._GptChannelTickFrequency = new Parameter<double>(this, "GptChannelTickFrequency");
			this._GptChannelTickValueMax = new Parameter<long>(this, "GptChannelTickValueMax");
			this._GptEnableWakeup = new Parameter<bool>(this, "GptEnableWakeup");
			this._GptNotification = new Parameter<string>(this, "GptNotification");
			this._GptChannelClkSrcRef = new Parameter<string>(this, "GptChannelClkSrcRef");
			this._GptChannelEcucPartitionRef = new Parameters<string>(this, "GptChannelEcucPartitionRef", false);
			// Descendants
			this._GptWakeupConfiguration = new Containers<GptWakeupConfiguration, IGptWakeupConfiguration>(this, false);
		}
		#endregion
		

		#region IModulePart 

		#region GetPropertyInformation
		/// <summary>
		/// Provides information about child properties.
		/// </summary>
		/// <returns>Enumeration of child property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation("GptChannelId", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId"}),
			new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode"}),
			new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency"}),
			new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax"}),
			new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup"}),
			new ContainerPropertyInformation("GptNotification", EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification"}),
			new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.ReferenceParameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef"}),
			new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.ReferenceParameter, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef"}),
			new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.Element, new string[]{"/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration"}),
		};
		#endregion
		#endregion

		#region IModuleContainer
		#region SetName
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		#endregion

		#region CheckSetName
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		#endregion

		#region DefinitionReference
		string IModuleContainer.DefinitionReference
		{
		    get { return base.DefinitionReference; }
		}
		#endregion

		#region Description
		string IModuleContainer.Description
		{
		    get { return base.Description; }
            set { base.Description = value; }
		}
		#endregion

		#endregion

		#endregion
	}
}
