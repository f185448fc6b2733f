namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioConfig")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [ShortName("DioConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class DioConfig : ContainerBase, IDioConfig
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DioConfig"/> class.
        /// </summary>
        /// <returns>
        /// No value returned.
        /// </returns>
        public DioConfig()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioConfig"/> class.
        /// </summary>
        /// <param name="parent"> Parent container.</param>
        /// <param name="name"> Name of the container.</param>
        /// <returns>
        /// No value returned.
        /// </returns>
        public DioConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private Containers<DioPort, IDioPort> _DioPort;
        
        /// <summary>
        /// Configuration of individual DIO ports, consisting of channels and possible channel groups.
        /// </summary>
        [Category("DioPort")]
        [Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
        [UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [ShortName("DioPort")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IDioPort> DioPort
        {
            get
            {
                return this._DioPort;
            }
        }
        
        private void _init()
        {
            this._DioPort = new Containers<DioPort, IDioPort>(this, false);
        }
        
        /// <summary>
        /// Method to get all property informations. This method is used by the framework and not for the end user.
        /// </summary>
        /// <returns>
        /// List of <see cref="ContainerPropertyInformation"/> classes.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Static array of container information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioPort", EnumPropertyType.Container, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort"})};
        
        /// <summary>Set name is only used by GUI.
        /// Name validation is done by interface already. 
        /// </summary>
        /// <param name="name">New name.</param>
        /// <returns>Nothing is returned.</returns>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        /// <summary>
        /// CheckSetName is only used by GUI.
        /// Name validation is done by interface already. 
        /// </summary>
        /// <param name="name">Name to validate.</param>
        /// <returns>Result.</returns>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// DefinitionReference is only used by GUI.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description is only used by GUI.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
    
    /// <summary>
    /// Configuration of individual DIO ports, consisting of channels and possible channel groups.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioPort")]
    [Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [ShortName("DioPort")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class DioPort : ContainerBase, IDioPort
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DioPort"/> class.
        /// </summary>
        /// <returns>
        /// No value returned.
        /// </returns>
        public DioPort()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioPort"/> class.
        /// </summary>
        /// <param name="parent"> Parent container.</param>
        /// <param name="name"> Name of the container.</param>
        /// <returns>
        /// No value returned.
        /// </returns>
        public DioPort(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private Parameter<long> _DioPortId;
        
        /// <summary>
        /// Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be
        /// </summary>
        [Category("DioPort")]
        [Description("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Attribute)]
        public long DioPortId
        {
            get
            {
                return this._DioPortId.GetValue();
            }
            set
            {
                this._DioPortId.SetValue(value);
            }
        }
        
        private Containers<DioChannel, IDioChannel> _DioChannel;
        
        /// <summary>
        /// Configuration of an individual DIO channel.
        /// </summary>
        [Category("DioChannel")]
        [Description("Configuration of an individual DIO channel.")]
        [UUID("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [ShortName("DioChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IDioChannel> DioChannel
        {
            get
            {
                return this._DioChannel;
            }
        }
        
        private Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;
        
        /// <summary>
        /// Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.
        /// </summary>
        [Category("DioChannelGroup")]
        [Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
        [UUID("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [ShortName("DioChannelGroup")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IDioChannelGroup> DioChannelGroup
        {
            get
            {
                return this._DioChannelGroup;
            }
        }
        
        private void _init()
        {
            this._DioPortId = new Parameter<long>(this, "DioPortId");
            this._DioChannel = new Containers<DioChannel, IDioChannel>(this, false);
            this._DioChannelGroup = new Containers<DioChannelGroup, IDioChannelGroup>(this, false);
        }
        
        /// <summary>
        /// Method to get all property informations. This method is used by the framework and not for the end user.
        /// </summary>
        /// <returns>
        /// List of <see cref="ContainerPropertyInformation"/> classes.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Static array of container information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioPortId", EnumPropertyType.Attribute, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId"}),
                new ContainerPropertyInformation("DioChannel", EnumPropertyType.Container, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel"}),
                new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.Container, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"})};
        
        /// <summary>Set name is only used by GUI.
        /// Name validation is done by interface already. 
        /// </summary>
        /// <param name="name">New name.</param>
        /// <returns>Nothing is returned.</returns>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        /// <summary>
        /// CheckSetName is only used by GUI.
        /// Name validation is done by interface already. 
        /// </summary>
        /// <param name="name">Name to validate.</param>
        /// <returns>Result.</returns>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// DefinitionReference is only used by GUI.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description is only used by GUI.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
    
    /// <summary>
    /// Configuration of an individual DIO channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioChannel")]
    [Description("Configuration of an individual DIO channel.")]
    [UUID("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [ShortName("DioChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class DioChannel : ContainerBase, IDioChannel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DioChannel"/> class.
        /// </summary>
        /// <returns>
        /// No value returned.
        /// </returns>
        public DioChannel()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DioChannel"/> class.
        /// </summary>
        /// <param name="parent"> Parent container.</param>
        /// <param name="name"> Name of the container.</param>
        /// <returns>
        /// No value returned.
        /// </returns>
        public DioChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private Parameter<long> _DioChannelId;
        
        /// <summary>
        /// Channel Id of the DIO channel. This value will be assigned to the symbolic names.
        /// </summary>
        [Category("DioChannel")]
        [Description("Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Attribute)]
        public long DioChannelId
        {
            get
            {
                return this._DioChannelId.GetValue();
            }
            set
            {
                this._DioChannelId.SetValue(value);
            }
        }
        
        private Parameter<EnumDioDirection> _DioDirection;
        
        /// <summary>
        /// Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output
        /// </summary>
        [Category("DioChannel")]
        [Description("Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Attribute)]
        public EnumDioDirection DioDirection
        {
            get
            {
                return this._DioDirection.GetValue();
            }
            set
            {
                this._DioDirection.SetValue(value);
            }
        }
        
        private Parameter<EnumDioInitValue> _DioInitValue;
        
        /// <summary>
        /// Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW 
        /// </summary>
        [Category("DioChannel")]
        [Description("Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Attribute)]
        public EnumDioInitValue DioInitValue
        {
            get
            {
                return this._DioInitValue.GetValue();
            }
            set
            {
                this._DioInitValue.SetValue(value);
            }
        }
        
        private Parameter<string> _DioRefDapSignal;
        
        /// <summary>
        /// Reference to the Dap signal for the creation of the in- and outports of the V-ECU  
        /// </summary>
        [Category("DioChannel")]
        [Description("Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DioRefDapSignal
        {
            get
            {
                return this._DioRefDapSignal.GetValue();
            }
            set
            {
                this._DioRefDapSignal.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._DioChannelId = new Parameter<long>(this, "DioChannelId");
            this._DioDirection = new Parameter<EnumDioDirection>(this, "DioDirection");
            this._DioInitValue = new Parameter<EnumDioInitValue>(this, "DioInitValue");
            this._DioRefDapSignal = new Parameter<string>(this, "DioRefDapSignal");
        }
        
        /// <summary>
        /// Method to get all property informations. This method is used by the framework and not for the end user.
        /// </summary>
        /// <returns>
        /// List of <see cref="ContainerPropertyInformation"/> classes.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Static array of container information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelId", EnumPropertyType.Attribute, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId"}),
                new ContainerPropertyInformation("DioDirection", EnumPropertyType.Attribute, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection"}),
                new ContainerPropertyInformation("DioInitValue", EnumPropertyType.Attribute, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue"}),
                new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.Reference, new string[] {
                                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal"})};
        
        /// <summary>Set name is only used by GUI.
        /// Name validation is done by interface already. 
        /// </summary>
        /// <param name="name">New name.</param>
        /// <returns>Nothing is returned.</returns>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        /// <summary>
        /// CheckSetName is only used by GUI.
        /// Name validation is done by interface already. 
        /// </summary>
        /// <param name="name">Name to validate.</param>
        /// <returns>Result.</returns>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// DefinitionReference is only used by GUI.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description is only used by GUI.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
