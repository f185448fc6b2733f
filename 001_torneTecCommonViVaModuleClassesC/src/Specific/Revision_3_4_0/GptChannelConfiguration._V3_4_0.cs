using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("GptChannelConfiguration")]
    [Description(@"Configuration of an individual GPT channel.")]
    [UUID("DSECUC:dffaf20e-7619-439f-b746-e45383835551")]
    [ShortName("GptChannelConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    public class GptChannelConfiguration : ContainerBase, IGptChannelConfiguration
    {
        #region constructors
        public GptChannelConfiguration() : base() 
        {
            _init();
        }
        
        public GptChannelConfiguration(IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }
        #endregion
        #region members
        #region parameter members
        private Parameter<long> _GptChannelId;
        [Category("GptChannelConfiguration")]
        [Description(@"Channel Id of the GPT channel. This value will be assigned to the symbolic name derived of the GptChannelConfiguration container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.pt_integer)]
        [PropertyType(EnumPropertyType.pt_Value)]
        public long GptChannelId
        {
            get
            {
                return this._GptChannelId.GetValue();
            }
            set
            {
                this._GptChannelId.SetValue(value);
            }
        }
        private Parameter<EnumGptChannelMode> _GptChannelMode;
        [Category("GptChannelConfiguration")]
        [Description(@"Specifies the behavior of the timer channel after the target time is reached.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.pt_enumeration)]
        [PropertyType(EnumPropertyType.pt_Value)]
        public EnumGptChannelMode GptChannelMode
        {
            get
            {
                return this._GptChannelMode.GetValue();
            }
            set
            {
                this._GptChannelMode.SetValue(value);
            }
        }
        private Parameter<double> _GptChannelTickFrequency;
        [Category("GptChannelConfiguration")]
        [Description(@"Specifies the tick frequency of the timer channel in Hz.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.pt_float)]
        [PropertyType(EnumPropertyType.pt_Value)]
        public double GptChannelTickFrequency
        {
            get
            {
                return this._GptChannelTickFrequency.GetValue();
            }
            set
            {
                this._GptChannelTickFrequency.SetValue(value);
            }
        }
        private Parameter<long> _GptChannelTickValueMax;
        [Category("GptChannelConfiguration")]
        [Description(@"Maximum value in ticks, the timer channel is able to count. With the next tick, the timer rolls over to zero.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax")]
        [MinValue("0")]
        [MaxValue("18446744073709551615")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.pt_integer)]
        [PropertyType(EnumPropertyType.pt_Value)]
        public long GptChannelTickValueMax
        {
            get
            {
                return this._GptChannelTickValueMax.GetValue();
            }
            set
            {
                this._GptChannelTickValueMax.SetValue(value);
            }
        }
        private Parameter<bool> _GptEnableWakeup;
        [Category("GptChannelConfiguration")]
        [Description(@"Enables wakeup capability of MCU for a channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.pt_boolean)]
        [PropertyType(EnumPropertyType.pt_Value)]
        public bool GptEnableWakeup
        {
            get
            {
                return this._GptEnableWakeup.GetValue();
            }
            set
            {
                this._GptEnableWakeup.SetValue(value);
            }
        }
        private Parameter<string> _GptNotification;
        [Category("GptChannelConfiguration")]
        [Description(@"Function pointer to callback function (for non-wakeup notification)")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.pt_function)]
        [PropertyType(EnumPropertyType.pt_Value)]
        public string GptNotification
        {
            get
            {
                return this._GptNotification.GetValue();
            }
            set
            {
                this._GptNotification.SetValue(value);
            }
        }
        private Parameter<string> _GptChannelClkSrcRef;
        [Category("GptChannelConfiguration")]
        [Description(@"Reference to the GptClockReferencePoint from which the channel")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef")]
        [ParameterType(EnumParameterType.pt_symbolicNameReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Gpt/GptDriverConfiguration/GptClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.pt_Reference)]
        public string GptChannelClkSrcRef
        {
            get
            {
                return this._GptChannelClkSrcRef.GetValue();
            }
            set
            {
                this._GptChannelClkSrcRef.SetValue(value);
            }
        }
        private Parameters<string> _GptChannelEcucPartitionRef;
        [Category("GptChannelConfiguration")]
        [Description(@"Maps a GPT channel to zero or multiple ECUC partitions to limit the access to this channel group. The ECUC partitions referenced are a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("GptChannelEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.pt_symbolicNameReference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyType(EnumPropertyType.pt_Reference)]
        public IParameters<string> GptChannelEcucPartitionRef
        {
            get { return this._GptChannelEcucPartitionRef; }
        }
        #endregion
        #region container members
        private Containers<GptWakeupConfiguration, IGptWakeupConfiguration> _GptWakeupConfiguration;
        [Category("GptWakeupConfiguration")]
        [Description(@"Function pointer to callback function (for wakeup notification).")]
        [UUID("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
        [ShortName("GptWakeupConfiguration")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
        [PropertyType(EnumPropertyType.pt_Container)]
        [Browsable(false)]
        public IContainers<IGptWakeupConfiguration> GptWakeupConfiguration
        {
            get { return this._GptWakeupConfiguration; }
        }
        #endregion
        #endregion
        #region initalization
        private void _init()
        {
            this._GptChannelId = new Parameter<long>(this, "GptChannelId");
            this._GptChannelMode = new Parameter<EnumGptChannelMode>(this, "GptChannelMode");
            this._GptChannelTickFrequency = new Parameter<double>(this, "GptChannelTickFrequency");
            this._GptChannelTickValueMax = new Parameter<long>(this, "GptChannelTickValueMax");
            this._GptEnableWakeup = new Parameter<bool>(this, "GptEnableWakeup");
            this._GptNotification = new Parameter<string>(this, "GptNotification");
            this._GptChannelClkSrcRef = new Parameter<string>(this, "GptChannelClkSrcRef");
            this._GptChannelEcucPartitionRef = new Parameters<string>(this, "GptChannelEcucPartitionRef", false);
            this._GptWakeupConfiguration = new Containers<GptWakeupConfiguration, IGptWakeupConfiguration>(this, false);
        }
        #endregion

        #region methods

        #region private members
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("GptChannelId", EnumPropertyType.pt_Value, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelId" }),
            new ContainerPropertyInformation("GptChannelMode", EnumPropertyType.pt_Value, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelMode" }),
            new ContainerPropertyInformation("GptChannelTickFrequency", EnumPropertyType.pt_Value, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickFrequency" }),
            new ContainerPropertyInformation("GptChannelTickValueMax", EnumPropertyType.pt_Value, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelTickValueMax" }),
            new ContainerPropertyInformation("GptEnableWakeup", EnumPropertyType.pt_Value, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptEnableWakeup" }),
            new ContainerPropertyInformation("GptNotification", EnumPropertyType.pt_Value, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptNotification" }),
            new ContainerPropertyInformation("GptChannelClkSrcRef", EnumPropertyType.pt_Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelClkSrcRef" }),
            new ContainerPropertyInformation("GptChannelEcucPartitionRef", EnumPropertyType.pt_Reference, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptChannelEcucPartitionRef" }),
            new ContainerPropertyInformation("GptWakeupConfiguration", EnumPropertyType.pt_Container, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration" }),
        };
        #region method GetPropertyInformation()
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        #endregion
        #region Explicit Methods
        #region method SetName
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        #endregion
        #region method CheckSetName
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        #endregion
        #region method DefinitionReference
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        #endregion
        #region method Description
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
        #endregion
        #endregion
    }
}
